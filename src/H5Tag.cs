namespace FluentTags
{
	using System;
	using System.Web.UI;
	using System.Web.UI.HtmlControls;

	/// <summary>
	/// A top-level h5 element with no parent type, so it can be used on its own or added to any
	/// control tree. Its child methods pass the heading itself as the parent, so a nested tag can
	/// tell which heading it belongs to.
	/// </summary>
	public class H5Tag : FluentTags.Tag<H5Tag>
	{
		public H5Tag() : base("h5")
		{
		}

		/// <summary>
		/// Starts the heading with one literal child. LiteralControl does not encode the text.
		/// </summary>
		public H5Tag(string text) : this()
		{
			this.Controls.Add(new LiteralControl(text));
		}

		/// <summary>
		/// The value goes through SafeString before it becomes the first literal child.
		/// </summary>
		public H5Tag(object value) : this()
		{
			this.Controls.Add(new LiteralControl((this.SafeString(value))));
		}

		/// <summary>
		/// The control becomes the first child of the heading and is taken out of any parent it had
		/// before.
		/// </summary>
		public H5Tag(System.Web.UI.Control control) : this()
		{
			this.Controls.Add(control);
		}

		/// <summary>
		/// Creates an empty anchor typed with this heading as its parent, appends it, and returns
		/// it so attributes such as Href can be chained next.
		/// </summary>
		public FluentTags.ATag<FluentTags.H5Tag> A()
		{
			FluentTags.ATag<FluentTags.H5Tag> child = new FluentTags.ATag<FluentTags.H5Tag>(this);
			this.Controls.Add(child);
			return child;
		}

		public FluentTags.H5Tag A(FluentTags.ATag child)
		{
			this.Controls.Add(child);
			return this;
		}

		/// <summary>
		/// The anchor is added to the heading first and then gets its text. Both steps happen
		/// before the caller can chain attribute setters on it.
		/// </summary>
		public FluentTags.ATag<FluentTags.H5Tag> A(string text)
		{
			FluentTags.ATag<FluentTags.H5Tag> child = new FluentTags.ATag<FluentTags.H5Tag>(this);
			this.Controls.Add(child);
			LiteralControl literalControl = new LiteralControl(text);
			child.Controls.Add(literalControl);
			return child;
		}

		public FluentTags.ATag<FluentTags.H5Tag> A(System.Web.UI.Control control)
		{
			FluentTags.ATag<FluentTags.H5Tag> child = new FluentTags.ATag<FluentTags.H5Tag>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		/// <summary>
		/// Passes the value through SafeString and then uses the string overload, so it builds the
		/// same structure. The other object overloads in this class work the same way.
		/// </summary>
		public FluentTags.ATag<FluentTags.H5Tag> A(object value)
		{
			return this.A((this.SafeString(value)));
		}

		public FluentTags.BTag<FluentTags.H5Tag> B()
		{
			FluentTags.BTag<FluentTags.H5Tag> child = new FluentTags.BTag<FluentTags.H5Tag>(this);
			this.Controls.Add(child);
			return child;
		}

		public FluentTags.H5Tag B(FluentTags.BTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public FluentTags.BTag<FluentTags.H5Tag> B(string text)
		{
			FluentTags.BTag<FluentTags.H5Tag> child = new FluentTags.BTag<FluentTags.H5Tag>(this);
			this.Controls.Add(child);
			LiteralControl literalControl = new LiteralControl(text);
			child.Controls.Add(literalControl);
			return child;
		}

		public FluentTags.BTag<FluentTags.H5Tag> B(System.Web.UI.Control control)
		{
			FluentTags.BTag<FluentTags.H5Tag> child = new FluentTags.BTag<FluentTags.H5Tag>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public FluentTags.BTag<FluentTags.H5Tag> B(object value)
		{
			return this.B((this.SafeString(value)));
		}

		public FluentTags.BRTag<FluentTags.H5Tag> BR()
		{
			FluentTags.BRTag<FluentTags.H5Tag> child = new FluentTags.BRTag<FluentTags.H5Tag>(this);
			this.Controls.Add(child);
			return child;
		}

		public FluentTags.H5Tag BR(FluentTags.BRTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public FluentTags.EMTag<FluentTags.H5Tag> EM()
		{
			FluentTags.EMTag<FluentTags.H5Tag> child = new FluentTags.EMTag<FluentTags.H5Tag>(this);
			this.Controls.Add(child);
			return child;
		}

		public FluentTags.H5Tag EM(FluentTags.EMTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public FluentTags.EMTag<FluentTags.H5Tag> EM(string text)
		{
			FluentTags.EMTag<FluentTags.H5Tag> child = new FluentTags.EMTag<FluentTags.H5Tag>(this);
			this.Controls.Add(child);
			LiteralControl literalControl = new LiteralControl(text);
			child.Controls.Add(literalControl);
			return child;
		}

		public FluentTags.EMTag<FluentTags.H5Tag> EM(System.Web.UI.Control control)
		{
			FluentTags.EMTag<FluentTags.H5Tag> child = new FluentTags.EMTag<FluentTags.H5Tag>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public FluentTags.EMTag<FluentTags.H5Tag> EM(object value)
		{
			return this.EM((this.SafeString(value)));
		}

		public FluentTags.ITag<FluentTags.H5Tag> I()
		{
			FluentTags.ITag<FluentTags.H5Tag> child = new FluentTags.ITag<FluentTags.H5Tag>(this);
			this.Controls.Add(child);
			return child;
		}

		public FluentTags.H5Tag I(FluentTags.ITag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public FluentTags.ITag<FluentTags.H5Tag> I(string text)
		{
			FluentTags.ITag<FluentTags.H5Tag> child = new FluentTags.ITag<FluentTags.H5Tag>(this);
			this.Controls.Add(child);
			LiteralControl literalControl = new LiteralControl(text);
			child.Controls.Add(literalControl);
			return child;
		}

		public FluentTags.ITag<FluentTags.H5Tag> I(System.Web.UI.Control control)
		{
			FluentTags.ITag<FluentTags.H5Tag> child = new FluentTags.ITag<FluentTags.H5Tag>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public FluentTags.ITag<FluentTags.H5Tag> I(object value)
		{
			return this.I((this.SafeString(value)));
		}

		public FluentTags.ImgTag<FluentTags.H5Tag> Img()
		{
			FluentTags.ImgTag<FluentTags.H5Tag> child = new FluentTags.ImgTag<FluentTags.H5Tag>(this);
			this.Controls.Add(child);
			return child;
		}

		public FluentTags.H5Tag Img(FluentTags.ImgTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public FluentTags.SpanTag<FluentTags.H5Tag> Span()
		{
			FluentTags.SpanTag<FluentTags.H5Tag> child = new FluentTags.SpanTag<FluentTags.H5Tag>(this);
			this.Controls.Add(child);
			return child;
		}

		public FluentTags.H5Tag Span(FluentTags.SpanTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public FluentTags.SpanTag<FluentTags.H5Tag> Span(string text)
		{
			FluentTags.SpanTag<FluentTags.H5Tag> child = new FluentTags.SpanTag<FluentTags.H5Tag>(this);
			this.Controls.Add(child);
			LiteralControl literalControl = new LiteralControl(text);
			child.Controls.Add(literalControl);
			return child;
		}

		public FluentTags.SpanTag<FluentTags.H5Tag> Span(System.Web.UI.Control control)
		{
			FluentTags.SpanTag<FluentTags.H5Tag> child = new FluentTags.SpanTag<FluentTags.H5Tag>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public FluentTags.SpanTag<FluentTags.H5Tag> Span(object value)
		{
			return this.Span((this.SafeString(value)));
		}

		public FluentTags.StrongTag<FluentTags.H5Tag> Strong()
		{
			FluentTags.StrongTag<FluentTags.H5Tag> child = new FluentTags.StrongTag<FluentTags.H5Tag>(this);
			this.Controls.Add(child);
			return child;
		}

		public FluentTags.H5Tag Strong(FluentTags.StrongTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public FluentTags.StrongTag<FluentTags.H5Tag> Strong(string text)
		{
			FluentTags.StrongTag<FluentTags.H5Tag> child = new FluentTags.StrongTag<FluentTags.H5Tag>(this);
			this.Controls.Add(child);
			LiteralControl literalControl = new LiteralControl(text);
			child.Controls.Add(literalControl);
			return child;
		}

		public FluentTags.StrongTag<FluentTags.H5Tag> Strong(System.Web.UI.Control control)
		{
			FluentTags.StrongTag<FluentTags.H5Tag> child = new FluentTags.StrongTag<FluentTags.H5Tag>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public FluentTags.StrongTag<FluentTags.H5Tag> Strong(object value)
		{
			return this.Strong((this.SafeString(value)));
		}

		public FluentTags.SubTag<FluentTags.H5Tag> Sub()
		{
			FluentTags.SubTag<FluentTags.H5Tag> child = new FluentTags.SubTag<FluentTags.H5Tag>(this);
			this.Controls.Add(child);
			return child;
		}

		public FluentTags.H5Tag Sub(FluentTags.SubTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public FluentTags.SubTag<FluentTags.H5Tag> Sub(string text)
		{
			FluentTags.SubTag<FluentTags.H5Tag> child = new FluentTags.SubTag<FluentTags.H5Tag>(this);
			this.Controls.Add(child);
			LiteralControl literalControl = new LiteralControl(text);
			child.Controls.Add(literalControl);
			return child;
		}

		public FluentTags.SubTag<FluentTags.H5Tag> Sub(System.Web.UI.Control control)
		{
			FluentTags.SubTag<FluentTags.H5Tag> child = new FluentTags.SubTag<FluentTags.H5Tag>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public FluentTags.SubTag<FluentTags.H5Tag> Sub(object value)
		{
			return this.Sub((this.SafeString(value)));
		}

		public FluentTags.SupTag<FluentTags.H5Tag> Sup()
		{
			FluentTags.SupTag<FluentTags.H5Tag> child = new FluentTags.SupTag<FluentTags.H5Tag>(this);
			this.Controls.Add(child);
			return child;
		}

		public FluentTags.H5Tag Sup(FluentTags.SupTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public FluentTags.SupTag<FluentTags.H5Tag> Sup(string text)
		{
			FluentTags.SupTag<FluentTags.H5Tag> child = new FluentTags.SupTag<FluentTags.H5Tag>(this);
			this.Controls.Add(child);
			LiteralControl literalControl = new LiteralControl(text);
			child.Controls.Add(literalControl);
			return child;
		}

		public FluentTags.SupTag<FluentTags.H5Tag> Sup(System.Web.UI.Control control)
		{
			FluentTags.SupTag<FluentTags.H5Tag> child = new FluentTags.SupTag<FluentTags.H5Tag>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public FluentTags.SupTag<FluentTags.H5Tag> Sup(object value)
		{
			return this.Sup((this.SafeString(value)));
		}

		/// <summary>
		/// Adds unencoded text directly under the heading, after any children that are already
		/// there.
		/// </summary>
		public FluentTags.H5Tag Text(string text)
		{
			this.Controls.Add(new LiteralControl(text));
			return this;
		}

		public FluentTags.H5Tag Text(object value)
		{
			this.Controls.Add(new LiteralControl((this.SafeString(value))));
			return this;
		}

	}

}
