/*
 * Builds an HTML anchor element as an ASP.NET server control through a fluent API. Attribute
 * setters write into the control's Attributes collection and return the same anchor so calls can
 * be chained, and matching read-only properties read those entries back. Child methods append
 * inline elements or literal text to the anchor's Controls collection in call order, so rendered
 * order follows the order of calls. The forms that create a new child return that child, typed
 * with this anchor as its parent, so the chain continues inside it; the forms that take an
 * existing tag, and the Text methods, return the anchor itself.
 */
namespace FluentTags
{
	using System;
	using System.Web.UI;
	using System.Web.UI.HtmlControls;

	/// <summary>
	/// The constraint lets an anchor sit under any HtmlGenericControl, and passing
	/// ATag&lt;ParentType&gt; as the first type argument gives ChildTag the concrete anchor type.
	/// </summary>
	public class ATag<ParentType> : ChildTag<ATag<ParentType>, ParentType> where ParentType : HtmlGenericControl
	{
		/// <summary>
		/// The element name is fixed to "a" here; the parent is handed to ChildTag unchanged.
		/// </summary>
		public ATag(ParentType parent) : base("a", parent)
		{
		}

		public ATag<ParentType> Charset(string value)
		{
			// Calling ToString on a null value throws, so every setter needs a non-null string;
			// the text is stored without any checking or escaping.
			this.Attributes.Add("charset", value.ToString());
			return this;
		}

		public ATag<ParentType> Coords(string value)
		{
			this.Attributes.Add("coords", value.ToString());
			return this;
		}

		public ATag<ParentType> Href(string value)
		{
			// A fragment link such as "#top" is stored exactly as written, while any other value,
			// for example "~/home.aspx", is first passed through Control.ResolveUrl. A null value
			// throws at StartsWith.
			if (!value.StartsWith("#")) {
				value = this.ResolveUrl(value);
			}
			this.Attributes.Add("href", value.ToString());
			return this;
		}

		public ATag<ParentType> Hreflang(string value)
		{
			this.Attributes.Add("hreflang", value.ToString());
			return this;
		}

		public ATag<ParentType> Name(string value)
		{
			this.Attributes.Add("name", value.ToString());
			return this;
		}

		public ATag<ParentType> Rel(string value)
		{
			this.Attributes.Add("rel", value.ToString());
			return this;
		}

		public ATag<ParentType> Rev(string value)
		{
			this.Attributes.Add("rev", value.ToString());
			return this;
		}

		public ATag<ParentType> Shape(string value)
		{
			this.Attributes.Add("shape", value.ToString());
			return this;
		}

		public ATag<ParentType> Type(string value)
		{
			this.Attributes.Add("type", value.ToString());
			return this;
		}

		public string CharsetAttribute
		{
			get
			{
				// Each getter returns the stored string, or null when its setter was never called.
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

		public string HrefAttribute
		{
			get
			{
				// For a non-fragment link this returns the value after ResolveUrl, not the string
				// the caller passed to Href.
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
		/// The new b element is appended after any existing children and returned empty, so later
		/// calls in the chain fill it rather than the anchor.
		/// </summary>
		public BTag<ATag<ParentType>> B()
		{
			BTag<ATag<ParentType>> child = new BTag<ATag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		/// <summary>
		/// Adds a caller-built BTag as the next child and returns the anchor, not the child, so the
		/// chain stays at anchor level.
		/// </summary>
		public ATag<ParentType> B(BTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		/// <summary>
		/// The text goes into a LiteralControl, which writes it out without HTML encoding, so
		/// markup in the string reaches the page as markup.
		/// </summary>
		public BTag<ATag<ParentType>> B(string text)
		{
			BTag<ATag<ParentType>> child = new BTag<ATag<ParentType>>(this);
			LiteralControl literalControl = new LiteralControl(text);
			// The child is attached to the anchor before the literal is attached to the child,
			// leaving the text nested inside the b element.
			this.Controls.Add(child);
			child.Controls.Add(literalControl);
			return child;
		}

		public BTag<ATag<ParentType>> B(Control control)
		{
			BTag<ATag<ParentType>> child = new BTag<ATag<ParentType>>(this);
			this.Controls.Add(child);
			// The supplied control becomes the content of the new b element.
			child.Controls.Add(control);
			return child;
		}

		public BTag<ATag<ParentType>> B(object value)
		{
			BTag<ATag<ParentType>> child = new BTag<ATag<ParentType>>(this);
			// Only arguments whose compile-time type is not string or Control reach this overload;
			// they are converted by SafeString before being wrapped in a literal.
			LiteralControl literalControl = new LiteralControl(this.SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literalControl);
			return child;
		}

		/// <summary>
		/// BR offers only the empty form and the existing-tag form, because a line break takes no
		/// content.
		/// </summary>
		public BRTag<ATag<ParentType>> BR()
		{
			BRTag<ATag<ParentType>> child = new BRTag<ATag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public ATag<ParentType> BR(BRTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		/// <summary>
		/// EM follows the same five forms as B; the returned EMTag&lt;ATag&lt;ParentType&gt;&gt; is
		/// a different type from the non-generic EMTag taken by the next overload.
		/// </summary>
		public EMTag<ATag<ParentType>> EM()
		{
			EMTag<ATag<ParentType>> child = new EMTag<ATag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public ATag<ParentType> EM(EMTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public EMTag<ATag<ParentType>> EM(string text)
		{
			EMTag<ATag<ParentType>> child = new EMTag<ATag<ParentType>>(this);
			LiteralControl literalControl = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literalControl);
			return child;
		}

		public EMTag<ATag<ParentType>> EM(Control control)
		{
			EMTag<ATag<ParentType>> child = new EMTag<ATag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public EMTag<ATag<ParentType>> EM(object value)
		{
			EMTag<ATag<ParentType>> child = new EMTag<ATag<ParentType>>(this);
			LiteralControl literalControl = new LiteralControl(this.SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literalControl);
			return child;
		}

		public ITag<ATag<ParentType>> I()
		{
			ITag<ATag<ParentType>> child = new ITag<ATag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public ATag<ParentType> I(ITag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public ITag<ATag<ParentType>> I(string text)
		{
			ITag<ATag<ParentType>> child = new ITag<ATag<ParentType>>(this);
			LiteralControl literalControl = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literalControl);
			return child;
		}

		public ITag<ATag<ParentType>> I(Control control)
		{
			ITag<ATag<ParentType>> child = new ITag<ATag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public ITag<ATag<ParentType>> I(object value)
		{
			ITag<ATag<ParentType>> child = new ITag<ATag<ParentType>>(this);
			LiteralControl literalControl = new LiteralControl(this.SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literalControl);
			return child;
		}

		/// <summary>
		/// Img, like BR, has no text or control overloads; image attributes are set on the returned
		/// child.
		/// </summary>
		public ImgTag<ATag<ParentType>> Img()
		{
			ImgTag<ATag<ParentType>> child = new ImgTag<ATag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public ATag<ParentType> Img(ImgTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		/// <summary>
		/// Span follows the same five forms; a span is the neutral wrapper when no b, em, i or
		/// strong meaning is wanted.
		/// </summary>
		public SpanTag<ATag<ParentType>> Span()
		{
			SpanTag<ATag<ParentType>> child = new SpanTag<ATag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public ATag<ParentType> Span(SpanTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public SpanTag<ATag<ParentType>> Span(string text)
		{
			SpanTag<ATag<ParentType>> child = new SpanTag<ATag<ParentType>>(this);
			LiteralControl literalControl = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literalControl);
			return child;
		}

		public SpanTag<ATag<ParentType>> Span(Control control)
		{
			SpanTag<ATag<ParentType>> child = new SpanTag<ATag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public SpanTag<ATag<ParentType>> Span(object value)
		{
			SpanTag<ATag<ParentType>> child = new SpanTag<ATag<ParentType>>(this);
			LiteralControl literalControl = new LiteralControl(this.SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literalControl);
			return child;
		}

		/// <summary>
		/// Strong follows the same five forms, producing strong elements.
		/// </summary>
		public StrongTag<ATag<ParentType>> Strong()
		{
			StrongTag<ATag<ParentType>> child = new StrongTag<ATag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public ATag<ParentType> Strong(StrongTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public StrongTag<ATag<ParentType>> Strong(string text)
		{
			StrongTag<ATag<ParentType>> child = new StrongTag<ATag<ParentType>>(this);
			LiteralControl literalControl = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literalControl);
			return child;
		}

		public StrongTag<ATag<ParentType>> Strong(Control control)
		{
			StrongTag<ATag<ParentType>> child = new StrongTag<ATag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public StrongTag<ATag<ParentType>> Strong(object value)
		{
			StrongTag<ATag<ParentType>> child = new StrongTag<ATag<ParentType>>(this);
			LiteralControl literalControl = new LiteralControl(this.SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literalControl);
			return child;
		}

		/// <summary>
		/// Sub follows the same five forms, producing subscript elements.
		/// </summary>
		public SubTag<ATag<ParentType>> Sub()
		{
			SubTag<ATag<ParentType>> child = new SubTag<ATag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public ATag<ParentType> Sub(SubTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public SubTag<ATag<ParentType>> Sub(string text)
		{
			SubTag<ATag<ParentType>> child = new SubTag<ATag<ParentType>>(this);
			LiteralControl literalControl = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literalControl);
			return child;
		}

		public SubTag<ATag<ParentType>> Sub(Control control)
		{
			SubTag<ATag<ParentType>> child = new SubTag<ATag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public SubTag<ATag<ParentType>> Sub(object value)
		{
			SubTag<ATag<ParentType>> child = new SubTag<ATag<ParentType>>(this);
			LiteralControl literalControl = new LiteralControl(this.SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literalControl);
			return child;
		}

		/// <summary>
		/// Sup follows the same five forms, producing superscript elements.
		/// </summary>
		public SupTag<ATag<ParentType>> Sup()
		{
			SupTag<ATag<ParentType>> child = new SupTag<ATag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public ATag<ParentType> Sup(SupTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public SupTag<ATag<ParentType>> Sup(string text)
		{
			SupTag<ATag<ParentType>> child = new SupTag<ATag<ParentType>>(this);
			LiteralControl literalControl = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literalControl);
			return child;
		}

		public SupTag<ATag<ParentType>> Sup(Control control)
		{
			SupTag<ATag<ParentType>> child = new SupTag<ATag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public SupTag<ATag<ParentType>> Sup(object value)
		{
			SupTag<ATag<ParentType>> child = new SupTag<ATag<ParentType>>(this);
			LiteralControl literalControl = new LiteralControl(this.SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literalControl);
			return child;
		}

		/// <summary>
		/// Adds the text straight into the anchor with no wrapping element, again unencoded, and
		/// returns the anchor so text and child calls can alternate.
		/// </summary>
		public ATag<ParentType> Text(string text)
		{
			this.Controls.Add(new LiteralControl(text));
			return this;
		}

		public ATag<ParentType> Text(object value)
		{
			// The object form converts through SafeString first; a plain string argument selects
			// the string overload above instead.
			this.Controls.Add(new LiteralControl(this.SafeString(value)));
			return this;
		}

	}

}
