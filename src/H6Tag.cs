/*
 * Builds a stand-alone h6 heading as an ASP.NET control, with constructors that can fill it at
 * creation and fluent methods that nest inline elements inside it. It takes no parent type, and
 * each child it creates is typed with H6Tag as its parent, so the chain can go on inside that
 * child. Methods that take content attach the new child to the heading first and then put the
 * literal or control inside it. The object overloads convert their value with SafeString and hand
 * off to the matching string overload. All state lives in the Controls collection, which is filled
 * in call order.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace FluentTags
{
	public class H6Tag : Tag<H6Tag>
	{
		public H6Tag()
			: base("h6")
		{
		}

		/// <summary>
		/// Each content constructor runs this() first, so the base gets the element name "h6"
		/// before any content goes in, and the content becomes the heading's first child.
		/// </summary>
		public H6Tag(string text)
			: this()
		{
			var literal = new LiteralControl(text);
			this.Controls.Add(literal);
		}

		/// <summary>
		/// Example: new H6Tag(value) holds one literal whose text is whatever SafeString returns
		/// for value.
		/// </summary>
		public H6Tag(object value)
			: this()
		{
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(literal);
		}

		/// <summary>
		/// The control is added as given, with no wrapping element.
		/// </summary>
		public H6Tag(Control control)
			: this()
		{
			this.Controls.Add(control);
		}

		public ATag<H6Tag> A()
		{
			var tag = new ATag<H6Tag>(this);
			this.Controls.Add(tag);
			return tag;
		}

		public H6Tag A(ATag child)
		{
			this.Controls.Add(child);
			return this;
		}

		/// <summary>
		/// Here the anchor joins the heading before the literal is created, and the literal ends up
		/// as the anchor's only child.
		/// </summary>
		public ATag<H6Tag> A(string text)
		{
			var tag = new ATag<H6Tag>(this);
			this.Controls.Add(tag);
			var literal = new LiteralControl(text);
			tag.Controls.Add(literal);
			return tag;
		}

		public ATag<H6Tag> A(Control control)
		{
			var tag = new ATag<H6Tag>(this);
			this.Controls.Add(tag);
			tag.Controls.Add(control);
			return tag;
		}

		/// <summary>
		/// Delegates to A(string), so the object and string forms share one code path and return
		/// the anchor that A(string) created.
		/// </summary>
		public ATag<H6Tag> A(object value)
		{
			return this.A(SafeString(value));
		}

		/// <summary>
		/// B through Sup below follow the shapes of A. BR and Img keep only the empty and
		/// caller-built forms.
		/// </summary>
		public BTag<H6Tag> B()
		{
			var tag = new BTag<H6Tag>(this);
			this.Controls.Add(tag);
			return tag;
		}

		public H6Tag B(BTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public BTag<H6Tag> B(string text)
		{
			var tag = new BTag<H6Tag>(this);
			this.Controls.Add(tag);
			var literal = new LiteralControl(text);
			tag.Controls.Add(literal);
			return tag;
		}

		public BTag<H6Tag> B(Control control)
		{
			var tag = new BTag<H6Tag>(this);
			this.Controls.Add(tag);
			tag.Controls.Add(control);
			return tag;
		}

		public BTag<H6Tag> B(object value)
		{
			return this.B(SafeString(value));
		}

		public BRTag<H6Tag> BR()
		{
			var tag = new BRTag<H6Tag>(this);
			this.Controls.Add(tag);
			return tag;
		}

		public H6Tag BR(BRTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public EMTag<H6Tag> EM()
		{
			var tag = new EMTag<H6Tag>(this);
			this.Controls.Add(tag);
			return tag;
		}

		public H6Tag EM(EMTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public EMTag<H6Tag> EM(string text)
		{
			var tag = new EMTag<H6Tag>(this);
			this.Controls.Add(tag);
			var literal = new LiteralControl(text);
			tag.Controls.Add(literal);
			return tag;
		}

		public EMTag<H6Tag> EM(Control control)
		{
			var tag = new EMTag<H6Tag>(this);
			this.Controls.Add(tag);
			tag.Controls.Add(control);
			return tag;
		}

		public EMTag<H6Tag> EM(object value)
		{
			return this.EM(SafeString(value));
		}

		public ITag<H6Tag> I()
		{
			var tag = new ITag<H6Tag>(this);
			this.Controls.Add(tag);
			return tag;
		}

		public H6Tag I(ITag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public ITag<H6Tag> I(string text)
		{
			var tag = new ITag<H6Tag>(this);
			this.Controls.Add(tag);
			var literal = new LiteralControl(text);
			tag.Controls.Add(literal);
			return tag;
		}

		public ITag<H6Tag> I(Control control)
		{
			var tag = new ITag<H6Tag>(this);
			this.Controls.Add(tag);
			tag.Controls.Add(control);
			return tag;
		}

		public ITag<H6Tag> I(object value)
		{
			return this.I(SafeString(value));
		}

		/// <summary>
		/// The image has no content overloads, only the empty and caller-built forms.
		/// </summary>
		public ImgTag<H6Tag> Img()
		{
			var tag = new ImgTag<H6Tag>(this);
			this.Controls.Add(tag);
			return tag;
		}

		public H6Tag Img(ImgTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public SpanTag<H6Tag> Span()
		{
			var tag = new SpanTag<H6Tag>(this);
			this.Controls.Add(tag);
			return tag;
		}

		public H6Tag Span(SpanTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public SpanTag<H6Tag> Span(string text)
		{
			var tag = new SpanTag<H6Tag>(this);
			this.Controls.Add(tag);
			var literal = new LiteralControl(text);
			tag.Controls.Add(literal);
			return tag;
		}

		public SpanTag<H6Tag> Span(Control control)
		{
			var tag = new SpanTag<H6Tag>(this);
			this.Controls.Add(tag);
			tag.Controls.Add(control);
			return tag;
		}

		/// <summary>
		/// The result is exactly what Span(string) gives for SafeString(value).
		/// </summary>
		public SpanTag<H6Tag> Span(object value)
		{
			return this.Span(SafeString(value));
		}

		public StrongTag<H6Tag> Strong()
		{
			var tag = new StrongTag<H6Tag>(this);
			this.Controls.Add(tag);
			return tag;
		}

		public H6Tag Strong(StrongTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public StrongTag<H6Tag> Strong(string text)
		{
			var tag = new StrongTag<H6Tag>(this);
			this.Controls.Add(tag);
			var literal = new LiteralControl(text);
			tag.Controls.Add(literal);
			return tag;
		}

		public StrongTag<H6Tag> Strong(Control control)
		{
			var tag = new StrongTag<H6Tag>(this);
			this.Controls.Add(tag);
			tag.Controls.Add(control);
			return tag;
		}

		public StrongTag<H6Tag> Strong(object value)
		{
			return this.Strong(SafeString(value));
		}

		public SubTag<H6Tag> Sub()
		{
			var tag = new SubTag<H6Tag>(this);
			this.Controls.Add(tag);
			return tag;
		}

		public H6Tag Sub(SubTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public SubTag<H6Tag> Sub(string text)
		{
			var tag = new SubTag<H6Tag>(this);
			this.Controls.Add(tag);
			var literal = new LiteralControl(text);
			tag.Controls.Add(literal);
			return tag;
		}

		public SubTag<H6Tag> Sub(Control control)
		{
			var tag = new SubTag<H6Tag>(this);
			this.Controls.Add(tag);
			tag.Controls.Add(control);
			return tag;
		}

		/// <summary>
		/// As with the other object overloads, any change to Sub(string) applies here too.
		/// </summary>
		public SubTag<H6Tag> Sub(object value)
		{
			return this.Sub(SafeString(value));
		}

		public SupTag<H6Tag> Sup()
		{
			var tag = new SupTag<H6Tag>(this);
			this.Controls.Add(tag);
			return tag;
		}

		public H6Tag Sup(SupTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public SupTag<H6Tag> Sup(string text)
		{
			var tag = new SupTag<H6Tag>(this);
			this.Controls.Add(tag);
			var literal = new LiteralControl(text);
			tag.Controls.Add(literal);
			return tag;
		}

		public SupTag<H6Tag> Sup(Control control)
		{
			var tag = new SupTag<H6Tag>(this);
			this.Controls.Add(tag);
			tag.Controls.Add(control);
			return tag;
		}

		public SupTag<H6Tag> Sup(object value)
		{
			return this.Sup(SafeString(value));
		}

		/// <summary>
		/// Plain text goes straight into the heading and the heading is returned, so text and
		/// elements can be mixed: Text("x").Sup("2") gives "x" followed by a sup element.
		/// </summary>
		public H6Tag Text(string text)
		{
			var literal = new LiteralControl(text);
			this.Controls.Add(literal);
			return this;
		}

		/// <summary>
		/// Adds the value, converted by SafeString, as text and returns the heading for chaining.
		/// </summary>
		public H6Tag Text(object value)
		{
			// This builds its own literal instead of calling Text(string), but the resulting
			// content is the same as Text(SafeString(value)).
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(literal);
			return this;
		}
	}
}
