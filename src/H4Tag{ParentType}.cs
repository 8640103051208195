/*
 * Builds an h4 heading as a control in an ASP.NET control tree, typed with the control that holds
 * it, so a fluent chain can nest inline elements inside the heading. Each inline element kind has
 * up to five overloads: an empty new child, a caller-built child, a string, a Control, or an
 * object turned into text by SafeString. Methods that create a child add it to the heading's
 * Controls, place any content inside it, and return that child so the chain goes on inside it.
 * Methods that take a caller-built child or add plain text return the heading itself. The only
 * state is the Controls collection, appended to in call order, so the order of calls is the order
 * of rendered content.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace FluentTags
{
	/// <summary>
	/// ParentType must be an HtmlGenericControl, and every child created here is typed with
	/// H4Tag&lt;ParentType&gt; as its own parent type, so the chain's type records each level of
	/// nesting: A() on an H4Tag&lt;P&gt; yields ATag&lt;H4Tag&lt;P&gt;&gt;.
	/// </summary>
	public class H4Tag<ParentType> : ChildTag<H4Tag<ParentType>, ParentType>
		where ParentType : HtmlGenericControl
	{
		/// <summary>
		/// Hands the element name "h4" and the parent to the base; this body adds nothing to the
		/// parent's Controls.
		/// </summary>
		public H4Tag(ParentType parent)
				: base("h4", parent)
		{
		}

		/// <summary>
		/// Creates an empty anchor at the end of the heading and returns it, so the following calls
		/// work on the anchor rather than the heading.
		/// </summary>
		public ATag<H4Tag<ParentType>> A()
		{
			var tag = new ATag<H4Tag<ParentType>>(this);
			this.Controls.Add(tag);
			return tag;
		}

		/// <summary>
		/// Appends a caller-built anchor unchanged and returns the heading, which keeps the chain
		/// at heading level.
		/// </summary>
		public H4Tag<ParentType> A(ATag child)
		{
			this.Controls.Add(child);
			return this;
		}

		/// <summary>
		/// Example: A("Home") leaves the heading's Controls ending in one anchor, and that anchor's
		/// Controls hold one LiteralControl with "Home". LiteralControl writes its text to the
		/// output unchanged, so any markup in text is rendered as markup.
		/// </summary>
		public ATag<H4Tag<ParentType>> A(string text)
		{
			var tag = new ATag<H4Tag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(tag);
			tag.Controls.Add(literal);
			return tag;
		}

		/// <summary>
		/// The anchor is attached to the heading first, and the given control then becomes its only
		/// child.
		/// </summary>
		public ATag<H4Tag<ParentType>> A(Control control)
		{
			var tag = new ATag<H4Tag<ParentType>>(this);
			this.Controls.Add(tag);
			tag.Controls.Add(control);
			return tag;
		}

		/// <summary>
		/// Same steps as A(string), but the text comes from SafeString(value). The body repeats
		/// those steps instead of calling A(string), so a change to either one must be made in the
		/// other as well.
		/// </summary>
		public ATag<H4Tag<ParentType>> A(object value)
		{
			var tag = new ATag<H4Tag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(tag);
			tag.Controls.Add(literal);
			return tag;
		}

		/// <summary>
		/// B, EM, I, Span, Strong, Sub and Sup below repeat the five overload shapes of A, with
		/// only the element type changed.
		/// </summary>
		public BTag<H4Tag<ParentType>> B()
		{
			var tag = new BTag<H4Tag<ParentType>>(this);
			this.Controls.Add(tag);
			return tag;
		}

		public H4Tag<ParentType> B(BTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public BTag<H4Tag<ParentType>> B(string text)
		{
			var tag = new BTag<H4Tag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(tag);
			tag.Controls.Add(literal);
			return tag;
		}

		public BTag<H4Tag<ParentType>> B(Control control)
		{
			var tag = new BTag<H4Tag<ParentType>>(this);
			this.Controls.Add(tag);
			tag.Controls.Add(control);
			return tag;
		}

		public BTag<H4Tag<ParentType>> B(object value)
		{
			var tag = new BTag<H4Tag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(tag);
			tag.Controls.Add(literal);
			return tag;
		}

		/// <summary>
		/// BR has only the empty and caller-built forms; no overload puts content inside it.
		/// </summary>
		public BRTag<H4Tag<ParentType>> BR()
		{
			var tag = new BRTag<H4Tag<ParentType>>(this);
			this.Controls.Add(tag);
			return tag;
		}

		public H4Tag<ParentType> BR(BRTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public EMTag<H4Tag<ParentType>> EM()
		{
			var tag = new EMTag<H4Tag<ParentType>>(this);
			this.Controls.Add(tag);
			return tag;
		}

		public H4Tag<ParentType> EM(EMTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public EMTag<H4Tag<ParentType>> EM(string text)
		{
			var tag = new EMTag<H4Tag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(tag);
			tag.Controls.Add(literal);
			return tag;
		}

		public EMTag<H4Tag<ParentType>> EM(Control control)
		{
			var tag = new EMTag<H4Tag<ParentType>>(this);
			this.Controls.Add(tag);
			tag.Controls.Add(control);
			return tag;
		}

		public EMTag<H4Tag<ParentType>> EM(object value)
		{
			var tag = new EMTag<H4Tag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(tag);
			tag.Controls.Add(literal);
			return tag;
		}

		public ITag<H4Tag<ParentType>> I()
		{
			var tag = new ITag<H4Tag<ParentType>>(this);
			this.Controls.Add(tag);
			return tag;
		}

		public H4Tag<ParentType> I(ITag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public ITag<H4Tag<ParentType>> I(string text)
		{
			var tag = new ITag<H4Tag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(tag);
			tag.Controls.Add(literal);
			return tag;
		}

		public ITag<H4Tag<ParentType>> I(Control control)
		{
			var tag = new ITag<H4Tag<ParentType>>(this);
			this.Controls.Add(tag);
			tag.Controls.Add(control);
			return tag;
		}

		public ITag<H4Tag<ParentType>> I(object value)
		{
			var tag = new ITag<H4Tag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(tag);
			tag.Controls.Add(literal);
			return tag;
		}

		/// <summary>
		/// Like BR, the image has only the empty and caller-built forms.
		/// </summary>
		public ImgTag<H4Tag<ParentType>> Img()
		{
			var tag = new ImgTag<H4Tag<ParentType>>(this);
			this.Controls.Add(tag);
			return tag;
		}

		public H4Tag<ParentType> Img(ImgTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public SpanTag<H4Tag<ParentType>> Span()
		{
			var tag = new SpanTag<H4Tag<ParentType>>(this);
			this.Controls.Add(tag);
			return tag;
		}

		public H4Tag<ParentType> Span(SpanTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public SpanTag<H4Tag<ParentType>> Span(string text)
		{
			var tag = new SpanTag<H4Tag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(tag);
			tag.Controls.Add(literal);
			return tag;
		}

		public SpanTag<H4Tag<ParentType>> Span(Control control)
		{
			var tag = new SpanTag<H4Tag<ParentType>>(this);
			this.Controls.Add(tag);
			tag.Controls.Add(control);
			return tag;
		}

		public SpanTag<H4Tag<ParentType>> Span(object value)
		{
			var tag = new SpanTag<H4Tag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(tag);
			tag.Controls.Add(literal);
			return tag;
		}

		/// <summary>
		/// Strong(), like the other empty forms, returns the new element with nothing in it,
		/// leaving its content to later calls on the returned tag.
		/// </summary>
		public StrongTag<H4Tag<ParentType>> Strong()
		{
			var tag = new StrongTag<H4Tag<ParentType>>(this);
			this.Controls.Add(tag);
			return tag;
		}

		public H4Tag<ParentType> Strong(StrongTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public StrongTag<H4Tag<ParentType>> Strong(string text)
		{
			var tag = new StrongTag<H4Tag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(tag);
			tag.Controls.Add(literal);
			return tag;
		}

		public StrongTag<H4Tag<ParentType>> Strong(Control control)
		{
			var tag = new StrongTag<H4Tag<ParentType>>(this);
			this.Controls.Add(tag);
			tag.Controls.Add(control);
			return tag;
		}

		public StrongTag<H4Tag<ParentType>> Strong(object value)
		{
			var tag = new StrongTag<H4Tag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(tag);
			tag.Controls.Add(literal);
			return tag;
		}

		/// <summary>
		/// Each call adds a new element at the end of the heading's content, so calling Sub() twice
		/// gives two separate sub elements rather than reusing one.
		/// </summary>
		public SubTag<H4Tag<ParentType>> Sub()
		{
			var tag = new SubTag<H4Tag<ParentType>>(this);
			this.Controls.Add(tag);
			return tag;
		}

		public H4Tag<ParentType> Sub(SubTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public SubTag<H4Tag<ParentType>> Sub(string text)
		{
			var tag = new SubTag<H4Tag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(tag);
			tag.Controls.Add(literal);
			return tag;
		}

		public SubTag<H4Tag<ParentType>> Sub(Control control)
		{
			var tag = new SubTag<H4Tag<ParentType>>(this);
			this.Controls.Add(tag);
			tag.Controls.Add(control);
			return tag;
		}

		public SubTag<H4Tag<ParentType>> Sub(object value)
		{
			var tag = new SubTag<H4Tag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(tag);
			tag.Controls.Add(literal);
			return tag;
		}

		/// <summary>
		/// Sup follows the same order as Sub: attach to the heading, then fill, then return the new
		/// element.
		/// </summary>
		public SupTag<H4Tag<ParentType>> Sup()
		{
			var tag = new SupTag<H4Tag<ParentType>>(this);
			this.Controls.Add(tag);
			return tag;
		}

		public H4Tag<ParentType> Sup(SupTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public SupTag<H4Tag<ParentType>> Sup(string text)
		{
			var tag = new SupTag<H4Tag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(tag);
			tag.Controls.Add(literal);
			return tag;
		}

		public SupTag<H4Tag<ParentType>> Sup(Control control)
		{
			var tag = new SupTag<H4Tag<ParentType>>(this);
			this.Controls.Add(tag);
			tag.Controls.Add(control);
			return tag;
		}

		public SupTag<H4Tag<ParentType>> Sup(object value)
		{
			var tag = new SupTag<H4Tag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(tag);
			tag.Controls.Add(literal);
			return tag;
		}

		/// <summary>
		/// Adds the text straight to the heading with no wrapping element, so h4.Text("a").B("b")
		/// renders "a" and then the b element inside the heading.
		/// </summary>
		public H4Tag<ParentType> Text(string text)
		{
			var literal = new LiteralControl(text);
			this.Controls.Add(literal);
			return this;
		}

		/// <summary>
		/// The return type is the heading, which keeps the chain on this type.
		/// </summary>
		public H4Tag<ParentType> Text(object value)
		{
			// SafeString supplies the text for the value, and the literal goes directly into the
			// heading, as in Text(string).
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(literal);
			return this;
		}
	}
}
