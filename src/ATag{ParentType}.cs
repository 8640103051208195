namespace FluentTags
{
	using System;
	using System.Web.UI;
	using System.Web.UI.HtmlControls;

	/// <summary>
	/// An anchor element that sits inside a parent tag of type ParentType. Methods that create a
	/// new child return that child, so the chain goes on inside it. Methods that take a finished
	/// tag, or text, return this anchor instead.
	/// </summary>
	public class ATag<ParentType> : FluentTags.ChildTag<ATag<ParentType>, ParentType> where ParentType : System.Web.UI.HtmlControls.HtmlGenericControl
	{
		public ATag(ParentType parent) : base("a", parent)
		{
		}

		public FluentTags.ATag<ParentType> Charset(string value)
		{
			// The value is added to the rendered attribute collection with no encoding or checks.
			// Calling ToString on the string parameter throws NullReferenceException when the
			// value is null. The same applies to every attribute setter in this class.
			this.Attributes.Add("charset", value.ToString());
			return this;
		}

		public FluentTags.ATag<ParentType> Coords(string value)
		{
			this.Attributes.Add("coords", value.ToString());
			return this;
		}

		public FluentTags.ATag<ParentType> Href(string value)
		{
			// Values that start with "#" are same-page fragment links and are kept as written. Any
			// other value goes through ResolveUrl, so an app-relative path such as "~/help.aspx"
			// becomes a path the browser can use. Both steps need a non-null value, because
			// StartsWith throws on null.
			if (!value.StartsWith("#")) {
				value = this.ResolveUrl(value);
			}
			this.Attributes.Add("href", value.ToString());
			return this;
		}

		public FluentTags.ATag<ParentType> Hreflang(string value)
		{
			this.Attributes.Add("hreflang", value.ToString());
			return this;
		}

		public FluentTags.ATag<ParentType> Name(string value)
		{
			this.Attributes.Add("name", value.ToString());
			return this;
		}

		public FluentTags.ATag<ParentType> Rel(string value)
		{
			this.Attributes.Add("rel", value.ToString());
			return this;
		}

		public FluentTags.ATag<ParentType> Rev(string value)
		{
			this.Attributes.Add("rev", value.ToString());
			return this;
		}

		public FluentTags.ATag<ParentType> Shape(string value)
		{
			this.Attributes.Add("shape", value.ToString());
			return this;
		}

		public FluentTags.ATag<ParentType> Type(string value)
		{
			this.Attributes.Add("type", value.ToString());
			return this;
		}

		/// <summary>
		/// Reads back what the matching setter stored. Returns null when that attribute was never
		/// set, and the same holds for the other attribute getters.
		/// </summary>
		public string CharsetAttribute
		{
			get
			{
				return this.Attributes["charset"];
			}
		}

		public string CoordsAttribute
		{
			get
			{
				return this.Attributes["coords"];
			}
		}

		/// <summary>
		/// Returns the stored href value, which may already have been rewritten by Href, not the
		/// string the caller passed in. Returns null when Href was never called.
		/// </summary>
		public string HrefAttribute
		{
			get
			{
				return this.Attributes["href"];
			}
		}

		public string HreflangAttribute
		{
			get
			{
				return this.Attributes["hreflang"];
			}
		}

		public string NameAttribute
		{
			get
			{
				return this.Attributes["name"];
			}
		}

		public string RelAttribute
		{
			get
			{
				return this.Attributes["rel"];
			}
		}

		public string RevAttribute
		{
			get
			{
				return this.Attributes["rev"];
			}
		}

		public string ShapeAttribute
		{
			get
			{
				return this.Attributes["shape"];
			}
		}

		public string TypeAttribute
		{
			get
			{
				return this.Attributes["type"];
			}
		}

		/// <summary>
		/// Creates an empty b element, appends it as the last child of this anchor, and returns it
		/// so its content can be built next.
		/// </summary>
		public FluentTags.BTag<FluentTags.ATag<ParentType>> B()
		{
			FluentTags.BTag<FluentTags.ATag<ParentType>> child = new FluentTags.BTag<FluentTags.ATag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		/// <summary>
		/// Appends a b tag that was built elsewhere and returns this anchor, not the child. The
		/// overloads for the other element kinds follow the same pattern.
		/// </summary>
		public FluentTags.ATag<ParentType> B(FluentTags.BTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		/// <summary>
		/// The b child is attached to this anchor before the text goes into it, so the text renders
		/// inside the b element. LiteralControl writes text as-is with no HTML encoding, so markup
		/// characters in the text come out as markup.
		/// </summary>
		public FluentTags.BTag<FluentTags.ATag<ParentType>> B(string text)
		{
			FluentTags.BTag<FluentTags.ATag<ParentType>> child = new FluentTags.BTag<FluentTags.ATag<ParentType>>(this);
			LiteralControl literalControl = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literalControl);
			return child;
		}

		/// <summary>
		/// The given control is placed inside the new b element, not next to it. ASP.NET lets a
		/// control have only one parent, so adding it here moves it away from any parent it had
		/// before.
		/// </summary>
		public FluentTags.BTag<FluentTags.ATag<ParentType>> B(System.Web.UI.Control control)
		{
			FluentTags.BTag<FluentTags.ATag<ParentType>> child = new FluentTags.BTag<FluentTags.ATag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		/// <summary>
		/// The value is passed through SafeString before it becomes a literal. Everything else here
		/// matches the string overload.
		/// </summary>
		public FluentTags.BTag<FluentTags.ATag<ParentType>> B(object value)
		{
			FluentTags.BTag<FluentTags.ATag<ParentType>> child = new FluentTags.BTag<FluentTags.ATag<ParentType>>(this);
			LiteralControl literalControl = new LiteralControl((this.SafeString(value)));
			this.Controls.Add(child);
			child.Controls.Add(literalControl);
			return child;
		}

		/// <summary>
		/// A br element holds no content, so it has only the empty form and the prebuilt form.
		/// </summary>
		public FluentTags.BRTag<FluentTags.ATag<ParentType>> BR()
		{
			FluentTags.BRTag<FluentTags.ATag<ParentType>> child = new FluentTags.BRTag<FluentTags.ATag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public FluentTags.ATag<ParentType> BR(FluentTags.BRTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public FluentTags.EMTag<FluentTags.ATag<ParentType>> EM()
		{
			FluentTags.EMTag<FluentTags.ATag<ParentType>> child = new FluentTags.EMTag<FluentTags.ATag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public FluentTags.ATag<ParentType> EM(FluentTags.EMTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public FluentTags.EMTag<FluentTags.ATag<ParentType>> EM(string text)
		{
			FluentTags.EMTag<FluentTags.ATag<ParentType>> child = new FluentTags.EMTag<FluentTags.ATag<ParentType>>(this);
			LiteralControl literalControl = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literalControl);
			return child;
		}

		public FluentTags.EMTag<FluentTags.ATag<ParentType>> EM(System.Web.UI.Control control)
		{
			FluentTags.EMTag<FluentTags.ATag<ParentType>> child = new FluentTags.EMTag<FluentTags.ATag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public FluentTags.EMTag<FluentTags.ATag<ParentType>> EM(object value)
		{
			FluentTags.EMTag<FluentTags.ATag<ParentType>> child = new FluentTags.EMTag<FluentTags.ATag<ParentType>>(this);
			LiteralControl literalControl = new LiteralControl((this.SafeString(value)));
			this.Controls.Add(child);
			child.Controls.Add(literalControl);
			return child;
		}

		public FluentTags.ITag<FluentTags.ATag<ParentType>> I()
		{
			FluentTags.ITag<FluentTags.ATag<ParentType>> child = new FluentTags.ITag<FluentTags.ATag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public FluentTags.ATag<ParentType> I(FluentTags.ITag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public FluentTags.ITag<FluentTags.ATag<ParentType>> I(string text)
		{
			FluentTags.ITag<FluentTags.ATag<ParentType>> child = new FluentTags.ITag<FluentTags.ATag<ParentType>>(this);
			LiteralControl literalControl = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literalControl);
			return child;
		}

		public FluentTags.ITag<FluentTags.ATag<ParentType>> I(System.Web.UI.Control control)
		{
			FluentTags.ITag<FluentTags.ATag<ParentType>> child = new FluentTags.ITag<FluentTags.ATag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public FluentTags.ITag<FluentTags.ATag<ParentType>> I(object value)
		{
			FluentTags.ITag<FluentTags.ATag<ParentType>> child = new FluentTags.ITag<FluentTags.ATag<ParentType>>(this);
			LiteralControl literalControl = new LiteralControl((this.SafeString(value)));
			this.Controls.Add(child);
			child.Controls.Add(literalControl);
			return child;
		}

		/// <summary>
		/// An img element holds no content, so it has no text or control overloads.
		/// </summary>
		public FluentTags.ImgTag<FluentTags.ATag<ParentType>> Img()
		{
			FluentTags.ImgTag<FluentTags.ATag<ParentType>> child = new FluentTags.ImgTag<FluentTags.ATag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public FluentTags.ATag<ParentType> Img(FluentTags.ImgTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public FluentTags.SpanTag<FluentTags.ATag<ParentType>> Span()
		{
			FluentTags.SpanTag<FluentTags.ATag<ParentType>> child = new FluentTags.SpanTag<FluentTags.ATag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public FluentTags.ATag<ParentType> Span(FluentTags.SpanTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public FluentTags.SpanTag<FluentTags.ATag<ParentType>> Span(string text)
		{
			FluentTags.SpanTag<FluentTags.ATag<ParentType>> child = new FluentTags.SpanTag<FluentTags.ATag<ParentType>>(this);
			LiteralControl literalControl = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literalControl);
			return child;
		}

		public FluentTags.SpanTag<FluentTags.ATag<ParentType>> Span(System.Web.UI.Control control)
		{
			FluentTags.SpanTag<FluentTags.ATag<ParentType>> child = new FluentTags.SpanTag<FluentTags.ATag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public FluentTags.SpanTag<FluentTags.ATag<ParentType>> Span(object value)
		{
			FluentTags.SpanTag<FluentTags.ATag<ParentType>> child = new FluentTags.SpanTag<FluentTags.ATag<ParentType>>(this);
			LiteralControl literalControl = new LiteralControl((this.SafeString(value)));
			this.Controls.Add(child);
			child.Controls.Add(literalControl);
			return child;
		}

		public FluentTags.StrongTag<FluentTags.ATag<ParentType>> Strong()
		{
			FluentTags.StrongTag<FluentTags.ATag<ParentType>> child = new FluentTags.StrongTag<FluentTags.ATag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public FluentTags.ATag<ParentType> Strong(FluentTags.StrongTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public FluentTags.StrongTag<FluentTags.ATag<ParentType>> Strong(string text)
		{
			FluentTags.StrongTag<FluentTags.ATag<ParentType>> child = new FluentTags.StrongTag<FluentTags.ATag<ParentType>>(this);
			LiteralControl literalControl = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literalControl);
			return child;
		}

		public FluentTags.StrongTag<FluentTags.ATag<ParentType>> Strong(System.Web.UI.Control control)
		{
			FluentTags.StrongTag<FluentTags.ATag<ParentType>> child = new FluentTags.StrongTag<FluentTags.ATag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public FluentTags.StrongTag<FluentTags.ATag<ParentType>> Strong(object value)
		{
			FluentTags.StrongTag<FluentTags.ATag<ParentType>> child = new FluentTags.StrongTag<FluentTags.ATag<ParentType>>(this);
			LiteralControl literalControl = new LiteralControl((this.SafeString(value)));
			this.Controls.Add(child);
			child.Controls.Add(literalControl);
			return child;
		}

		public FluentTags.SubTag<FluentTags.ATag<ParentType>> Sub()
		{
			FluentTags.SubTag<FluentTags.ATag<ParentType>> child = new FluentTags.SubTag<FluentTags.ATag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public FluentTags.ATag<ParentType> Sub(FluentTags.SubTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public FluentTags.SubTag<FluentTags.ATag<ParentType>> Sub(string text)
		{
			FluentTags.SubTag<FluentTags.ATag<ParentType>> child = new FluentTags.SubTag<FluentTags.ATag<ParentType>>(this);
			LiteralControl literalControl = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literalControl);
			return child;
		}

		public FluentTags.SubTag<FluentTags.ATag<ParentType>> Sub(System.Web.UI.Control control)
		{
			FluentTags.SubTag<FluentTags.ATag<ParentType>> child = new FluentTags.SubTag<FluentTags.ATag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public FluentTags.SubTag<FluentTags.ATag<ParentType>> Sub(object value)
		{
			FluentTags.SubTag<FluentTags.ATag<ParentType>> child = new FluentTags.SubTag<FluentTags.ATag<ParentType>>(this);
			LiteralControl literalControl = new LiteralControl((this.SafeString(value)));
			this.Controls.Add(child);
			child.Controls.Add(literalControl);
			return child;
		}

		public FluentTags.SupTag<FluentTags.ATag<ParentType>> Sup()
		{
			FluentTags.SupTag<FluentTags.ATag<ParentType>> child = new FluentTags.SupTag<FluentTags.ATag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public FluentTags.ATag<ParentType> Sup(FluentTags.SupTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public FluentTags.SupTag<FluentTags.ATag<ParentType>> Sup(string text)
		{
			FluentTags.SupTag<FluentTags.ATag<ParentType>> child = new FluentTags.SupTag<FluentTags.ATag<ParentType>>(this);
			LiteralControl literalControl = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literalControl);
			return child;
		}

		public FluentTags.SupTag<FluentTags.ATag<ParentType>> Sup(System.Web.UI.Control control)
		{
			FluentTags.SupTag<FluentTags.ATag<ParentType>> child = new FluentTags.SupTag<FluentTags.ATag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public FluentTags.SupTag<FluentTags.ATag<ParentType>> Sup(object value)
		{
			FluentTags.SupTag<FluentTags.ATag<ParentType>> child = new FluentTags.SupTag<FluentTags.ATag<ParentType>>(this);
			LiteralControl literalControl = new LiteralControl((this.SafeString(value)));
			this.Controls.Add(child);
			child.Controls.Add(literalControl);
			return child;
		}

		/// <summary>
		/// Adds raw text straight into the anchor, with no wrapping element, at the current end of
		/// its children. Children render in the order they were added, so calls that mix Text and
		/// element methods keep that order.
		/// </summary>
		public FluentTags.ATag<ParentType> Text(string text)
		{
			this.Controls.Add(new LiteralControl(text));
			return this;
		}

		/// <summary>
		/// Goes through SafeString first and then adds the result the same way as Text(string).
		/// </summary>
		public FluentTags.ATag<ParentType> Text(object value)
		{
			this.Controls.Add(new LiteralControl((this.SafeString(value))));
			return this;
		}

	}

}
