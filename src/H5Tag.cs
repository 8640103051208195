/*
 * Builds an `h5` heading as a tree of ASP.NET server controls through chained calls. It mirrors
 * the `h4` builder: each element method appends a child to `Controls` in call order. Creating
 * methods return the new child, typed with `H5Tag` as its parent type, so later calls configure
 * that child. Methods that take an existing child or text return the heading so chaining continues
 * at this level. Strings are wrapped in `LiteralControl` and written without encoding, while
 * objects go through `SafeString` first.
 */
namespace FluentTags
{
	using System;
	using System.Web.UI;
	using System.Web.UI.HtmlControls;

	/// <summary>
	/// Because `H5Tag` is the type argument of the children it creates, a child built here can be
	/// typed back to this heading.
	/// </summary>
	public class H5Tag : Tag<H5Tag>
	{
		/// <summary>
		/// Every other constructor chains to this one, so the "h5" element name is always set
		/// before any child is added.
		/// </summary>
		public H5Tag() : base("h5")
		{
		}

		/// <summary>
		/// The text becomes one unencoded literal child, added after `this()` has run.
		/// </summary>
		public H5Tag(string text) : this()
		{
			this.Controls.Add(new LiteralControl(text));
		}

		/// <summary>
		/// `SafeString` decides how the value, including null, becomes text; this constructor only
		/// wraps the result.
		/// </summary>
		public H5Tag(object value) : this()
		{
			this.Controls.Add(new LiteralControl(this.SafeString(value)));
		}

		/// <summary>
		/// Adds the caller's control instance as-is as the sole initial child.
		/// </summary>
		public H5Tag(Control control) : this()
		{
			this.Controls.Add(control);
		}

		/// <summary>
		/// The link is already in the tree when it is returned, so attributes or children set on it
		/// later still appear in the output.
		/// </summary>
		public ATag<H5Tag> A()
		{
			ATag<H5Tag> child = new ATag<H5Tag>(this);
			this.Controls.Add(child);
			return child;
		}

		/// <summary>
		/// Returns the heading, not the link, so the chain stays on the heading. The argument uses
		/// the non-generic `ATag` type, so a link built elsewhere can be attached.
		/// </summary>
		public H5Tag A(ATag child)
		{
			this.Controls.Add(child);
			return this;
		}

		/// <summary>
		/// The order is: attach the link to the heading, then put the literal inside the link.
		/// `A("x")` therefore renders the text inside the link, not beside it.
		/// </summary>
		public ATag<H5Tag> A(string text)
		{
			ATag<H5Tag> child = new ATag<H5Tag>(this);
			this.Controls.Add(child);
			LiteralControl literalControl = new LiteralControl(text);
			child.Controls.Add(literalControl);
			return child;
		}

		public ATag<H5Tag> A(Control control)
		{
			ATag<H5Tag> child = new ATag<H5Tag>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		/// <summary>
		/// Converts the value with `SafeString` and reuses the string overload, so fixes there
		/// apply here too.
		/// </summary>
		public ATag<H5Tag> A(object value)
		{
			return this.A(this.SafeString(value));
		}

		public BTag<H5Tag> B()
		{
			BTag<H5Tag> child = new BTag<H5Tag>(this);
			this.Controls.Add(child);
			return child;
		}

		public H5Tag B(BTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public BTag<H5Tag> B(string text)
		{
			BTag<H5Tag> child = new BTag<H5Tag>(this);
			this.Controls.Add(child);
			LiteralControl literalControl = new LiteralControl(text);
			child.Controls.Add(literalControl);
			return child;
		}

		public BTag<H5Tag> B(Control control)
		{
			BTag<H5Tag> child = new BTag<H5Tag>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public BTag<H5Tag> B(object value)
		{
			return this.B(this.SafeString(value));
		}

		/// <summary>
		/// BR offers only this empty form and the attach form; there is no overload that puts
		/// content inside it.
		/// </summary>
		public BRTag<H5Tag> BR()
		{
			BRTag<H5Tag> child = new BRTag<H5Tag>(this);
			this.Controls.Add(child);
			return child;
		}

		public H5Tag BR(BRTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public EMTag<H5Tag> EM()
		{
			EMTag<H5Tag> child = new EMTag<H5Tag>(this);
			this.Controls.Add(child);
			return child;
		}

		public H5Tag EM(EMTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public EMTag<H5Tag> EM(string text)
		{
			EMTag<H5Tag> child = new EMTag<H5Tag>(this);
			this.Controls.Add(child);
			LiteralControl literalControl = new LiteralControl(text);
			child.Controls.Add(literalControl);
			return child;
		}

		public EMTag<H5Tag> EM(Control control)
		{
			EMTag<H5Tag> child = new EMTag<H5Tag>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public EMTag<H5Tag> EM(object value)
		{
			return this.EM(this.SafeString(value));
		}

		public ITag<H5Tag> I()
		{
			ITag<H5Tag> child = new ITag<H5Tag>(this);
			this.Controls.Add(child);
			return child;
		}

		public H5Tag I(ITag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public ITag<H5Tag> I(string text)
		{
			ITag<H5Tag> child = new ITag<H5Tag>(this);
			this.Controls.Add(child);
			LiteralControl literalControl = new LiteralControl(text);
			child.Controls.Add(literalControl);
			return child;
		}

		public ITag<H5Tag> I(Control control)
		{
			ITag<H5Tag> child = new ITag<H5Tag>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public ITag<H5Tag> I(object value)
		{
			return this.I(this.SafeString(value));
		}

		/// <summary>
		/// Img, like BR, can only be created empty or attached ready-made.
		/// </summary>
		public ImgTag<H5Tag> Img()
		{
			ImgTag<H5Tag> child = new ImgTag<H5Tag>(this);
			this.Controls.Add(child);
			return child;
		}

		public H5Tag Img(ImgTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public SpanTag<H5Tag> Span()
		{
			SpanTag<H5Tag> child = new SpanTag<H5Tag>(this);
			this.Controls.Add(child);
			return child;
		}

		public H5Tag Span(SpanTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public SpanTag<H5Tag> Span(string text)
		{
			SpanTag<H5Tag> child = new SpanTag<H5Tag>(this);
			this.Controls.Add(child);
			LiteralControl literalControl = new LiteralControl(text);
			child.Controls.Add(literalControl);
			return child;
		}

		public SpanTag<H5Tag> Span(Control control)
		{
			SpanTag<H5Tag> child = new SpanTag<H5Tag>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public SpanTag<H5Tag> Span(object value)
		{
			return this.Span(this.SafeString(value));
		}

		public StrongTag<H5Tag> Strong()
		{
			StrongTag<H5Tag> child = new StrongTag<H5Tag>(this);
			this.Controls.Add(child);
			return child;
		}

		public H5Tag Strong(StrongTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public StrongTag<H5Tag> Strong(string text)
		{
			StrongTag<H5Tag> child = new StrongTag<H5Tag>(this);
			this.Controls.Add(child);
			LiteralControl literalControl = new LiteralControl(text);
			child.Controls.Add(literalControl);
			return child;
		}

		public StrongTag<H5Tag> Strong(Control control)
		{
			StrongTag<H5Tag> child = new StrongTag<H5Tag>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public StrongTag<H5Tag> Strong(object value)
		{
			return this.Strong(this.SafeString(value));
		}

		public SubTag<H5Tag> Sub()
		{
			SubTag<H5Tag> child = new SubTag<H5Tag>(this);
			this.Controls.Add(child);
			return child;
		}

		public H5Tag Sub(SubTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public SubTag<H5Tag> Sub(string text)
		{
			SubTag<H5Tag> child = new SubTag<H5Tag>(this);
			this.Controls.Add(child);
			LiteralControl literalControl = new LiteralControl(text);
			child.Controls.Add(literalControl);
			return child;
		}

		public SubTag<H5Tag> Sub(Control control)
		{
			SubTag<H5Tag> child = new SubTag<H5Tag>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public SubTag<H5Tag> Sub(object value)
		{
			return this.Sub(this.SafeString(value));
		}

		public SupTag<H5Tag> Sup()
		{
			SupTag<H5Tag> child = new SupTag<H5Tag>(this);
			this.Controls.Add(child);
			return child;
		}

		public H5Tag Sup(SupTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public SupTag<H5Tag> Sup(string text)
		{
			SupTag<H5Tag> child = new SupTag<H5Tag>(this);
			this.Controls.Add(child);
			LiteralControl literalControl = new LiteralControl(text);
			child.Controls.Add(literalControl);
			return child;
		}

		public SupTag<H5Tag> Sup(Control control)
		{
			SupTag<H5Tag> child = new SupTag<H5Tag>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public SupTag<H5Tag> Sup(object value)
		{
			return this.Sup(this.SafeString(value));
		}

		/// <summary>
		/// Adds bare text to the heading itself and returns the heading. Repeated calls append
		/// literals in order, so `Text("1").Text("2")` renders "12".
		/// </summary>
		public H5Tag Text(string text)
		{
			this.Controls.Add(new LiteralControl(text));
			return this;
		}

		/// <summary>
		/// Converts the value with `SafeString`, then adds it the same way as `Text(string)`.
		/// </summary>
		public H5Tag Text(object value)
		{
			this.Controls.Add(new LiteralControl(this.SafeString(value)));
			return this;
		}

	}

}
