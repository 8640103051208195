/*
 * Builds an HTML anchor element as a server control through chained calls. Setter methods write
 * attributes into Attributes and return the same ATag, and matching read-only properties read them
 * back. Element methods append inline children in call order. Overloads with no argument, or with
 * a text, control or object argument, create a typed child bound to this anchor and return it, so
 * later calls in the chain act on that child. Overloads taking an already built non-generic tag
 * append it and return the anchor. Text and objects become LiteralControl children, objects first
 * passing through SafeString.
 */
#region Using

using System;
using System.Web.UI;

#endregion

namespace FluentTags
{
    /// <summary>
    /// Derives from Tag&lt;ATag&gt; so inherited fluent members can return ATag. It is used as the
    /// ParentType of BTag&lt;ATag&gt;, whose constraint makes it an HtmlGenericControl.
    /// </summary>
    public class ATag : Tag<ATag>
    {
        /// <summary>
        /// Every other constructor chains here, so each anchor starts with the element name "a"
        /// before any content is added.
        /// </summary>
        public ATag() : base("a")
        { }
        public ATag(string text) : this()
        {
            // LiteralControl renders its text verbatim, so markup inside text is emitted as markup
            // rather than escaped.
            Controls.Add(new LiteralControl(text));
        }
        public ATag(object value) : this()
        {
            // The object is turned into text by SafeString and then wrapped as the anchor's first
            // literal child.
            Controls.Add(new LiteralControl(SafeString(value)));
        }
        public ATag(Control control) : this()
        {
            // The given control becomes the first child and renders between the opening and
            // closing a tags.
            Controls.Add(control);
        }
        public ATag Charset(string value)
        {
            // ToString on a string yields the same string. A null value throws
            // NullReferenceException here, before any attribute is written; the other plain
            // setters behave the same way.
            Attributes.Add("charset", value.ToString());
            return this;
        }
        public ATag Coords(string value)
        {
            Attributes.Add("coords", value.ToString());
            return this;
        }
        /// <summary>
        /// Fragment links such as "#top" are stored unchanged. Any other value goes through
        /// Control.ResolveUrl, so an app-relative "~/page.aspx" becomes a path under the
        /// application root, while absolute URLs pass through. A null value throws at StartsWith.
        /// </summary>
        public ATag Href(string value)
        {
            if (!value.StartsWith("#"))
            {
                value = this.ResolveUrl(value);
            }
            Attributes.Add("href", value.ToString());
            return this;
        }
        public ATag Hreflang(string value)
        {
            Attributes.Add("hreflang", value.ToString());
            return this;
        }
        public ATag Name(string value)
        {
            Attributes.Add("name", value.ToString());
            return this;
        }
        public ATag Rel(string value)
        {
            Attributes.Add("rel", value.ToString());
            return this;
        }
        public ATag Rev(string value)
        {
            Attributes.Add("rev", value.ToString());
            return this;
        }
        public ATag Shape(string value)
        {
            Attributes.Add("shape", value.ToString());
            return this;
        }
        public ATag Type(string value)
        {
            Attributes.Add("type", value.ToString());
            return this;
        }
		/// <summary>
		/// Each getter returns the stored attribute text, or null when the matching setter was
		/// never called.
		/// </summary>
		public string CharsetAttribute {
			get { return Attributes["charset"]; }
		}

		public string CoordsAttribute {
			get { return Attributes["coords"]; }
		}

		/// <summary>
		/// Returns the value after Href resolved it, so "~/page.aspx" reads back as the resolved
		/// path, not in its "~" form.
		/// </summary>
		public string HrefAttribute {
			get { return Attributes["href"]; }
		}

		public string HreflangAttribute {
			get { return Attributes["hreflang"]; }
		}

		public string NameAttribute {
			get { return Attributes["name"]; }
		}

		public string RelAttribute {
			get { return Attributes["rel"]; }
		}

		public string RevAttribute {
			get { return Attributes["rev"]; }
		}

		public string ShapeAttribute {
			get { return Attributes["shape"]; }
		}

		public string TypeAttribute {
			get { return Attributes["type"]; }
		}


        /// <summary>
        /// Opens a b child parented to this anchor and returns it, so further chained calls add
        /// content inside the b element rather than the anchor.
        /// </summary>
        public BTag<ATag> B()
        {
            var child = new BTag<ATag>(this);
            Controls.Add(child);
            return child;
        }
        /// <summary>
        /// Appends a prebuilt non-generic BTag and returns the anchor, keeping the chain at the
        /// anchor level.
        /// </summary>
        public ATag B(BTag child)
        {
            Controls.Add(child);
            return this;
        }
        /// <summary>
        /// The b element is appended to the anchor first, and the literal goes into the b element's
        /// own Controls. B("x") therefore renders &lt;a&gt;&lt;b&gt;x&lt;/b&gt;&lt;/a&gt; and
        /// returns the b.
        /// </summary>
        public BTag<ATag> B(string text)
        {
            var child = new BTag<ATag>(this);
            var lit = new LiteralControl(text);
            Controls.Add(child);
            child.Controls.Add(lit);
            return child;
        }

        /// <summary>
        /// The control renders inside the new b element, not directly inside the anchor.
        /// </summary>
        public BTag<ATag> B(Control control)
        {
            var child = new BTag<ATag>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        /// <summary>
        /// Delegates to B(string) after SafeString, so object and string content build the same
        /// structure.
        /// </summary>
        public BTag<ATag> B(object value)
        {
            return B(SafeString(value));
        }
        /// <summary>
        /// BR and Img offer only the empty and prebuilt overloads; no text or control variants are
        /// defined for them.
        /// </summary>
        public BRTag<ATag> BR()
        {
            var child = new BRTag<ATag>(this);
            Controls.Add(child);
            return child;
        }
        public ATag BR(BRTag child)
        {
            Controls.Add(child);
            return this;
        }
        /// <summary>
        /// EM, I, Span, Strong, Sub and Sup repeat the five-overload pattern of B and differ only
        /// in the child tag type.
        /// </summary>
        public EMTag<ATag> EM()
        {
            var child = new EMTag<ATag>(this);
            Controls.Add(child);
            return child;
        }
        public ATag EM(EMTag child)
        {
            Controls.Add(child);
            return this;
        }
        public EMTag<ATag> EM(string text)
        {
            var child = new EMTag<ATag>(this);
            var lit = new LiteralControl(text);
            Controls.Add(child);
            child.Controls.Add(lit);
            return child;
        }

        public EMTag<ATag> EM(Control control)
        {
            var child = new EMTag<ATag>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        public EMTag<ATag> EM(object value)
        {
            return EM(SafeString(value));
        }
        public ITag<ATag> I()
        {
            var child = new ITag<ATag>(this);
            Controls.Add(child);
            return child;
        }
        public ATag I(ITag child)
        {
            Controls.Add(child);
            return this;
        }
        public ITag<ATag> I(string text)
        {
            var child = new ITag<ATag>(this);
            var lit = new LiteralControl(text);
            Controls.Add(child);
            child.Controls.Add(lit);
            return child;
        }

        public ITag<ATag> I(Control control)
        {
            var child = new ITag<ATag>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        public ITag<ATag> I(object value)
        {
            return I(SafeString(value));
        }
        public ImgTag<ATag> Img()
        {
            var child = new ImgTag<ATag>(this); 
            Controls.Add(child);
            return child;
        }
        public ATag Img(ImgTag child)
        {
            Controls.Add(child);
            return this;
        }
        public SpanTag<ATag> Span()
        {
            var child = new SpanTag<ATag>(this); 
            Controls.Add(child);
            return child;
        }
        public ATag Span(SpanTag child)
        {
            Controls.Add(child);
            return this;
        }
        public SpanTag<ATag> Span(string text)
        {
            var child = new SpanTag<ATag>(this);
            var lit = new LiteralControl(text);
            Controls.Add(child);
            child.Controls.Add(lit);
            return child;
        }

        public SpanTag<ATag> Span(Control control)
        {
            var child = new SpanTag<ATag>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        public SpanTag<ATag> Span(object value)
        {
            return Span(SafeString(value));
        }
        public StrongTag<ATag> Strong()
        {
            var child = new StrongTag<ATag>(this);
            Controls.Add(child);
            return child;
        }
        public ATag Strong(StrongTag child)
        {
            Controls.Add(child);
            return this;
        }
        public StrongTag<ATag> Strong(string text)
        {
            var child = new StrongTag<ATag>(this);
            var lit = new LiteralControl(text);
            Controls.Add(child);
            child.Controls.Add(lit);
            return child;
        }

        public StrongTag<ATag> Strong(Control control)
        {
            var child = new StrongTag<ATag>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        public StrongTag<ATag> Strong(object value)
        {
            return Strong(SafeString(value));
        }
        public SubTag<ATag> Sub()
        {
            var child = new SubTag<ATag>(this);
            Controls.Add(child);
            return child;
        }
        public ATag Sub(SubTag child)
        {
            Controls.Add(child);
            return this;
        }
        public SubTag<ATag> Sub(string text)
        {
            var child = new SubTag<ATag>(this);
            var lit = new LiteralControl(text);
            Controls.Add(child);
            child.Controls.Add(lit);
            return child;
        }

        public SubTag<ATag> Sub(Control control)
        {
            var child = new SubTag<ATag>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        public SubTag<ATag> Sub(object value)
        {
            return Sub(SafeString(value));
        }
        public SupTag<ATag> Sup()
        {
            var child = new SupTag<ATag>(this);
            Controls.Add(child);
            return child;
        }
        public ATag Sup(SupTag child)
        {
            Controls.Add(child);
            return this;
        }
        public SupTag<ATag> Sup(string text)
        {
            var child = new SupTag<ATag>(this);
            var lit = new LiteralControl(text);
            Controls.Add(child);
            child.Controls.Add(lit);
            return child;
        }

        public SupTag<ATag> Sup(Control control)
        {
            var child = new SupTag<ATag>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        public SupTag<ATag> Sup(object value)
        {
            return Sup(SafeString(value));
        }
        /// <summary>
        /// Appends a literal directly to the anchor and returns the anchor. Successive calls render
        /// side by side, so Text("a").Text("b") produces "ab".
        /// </summary>
        public ATag Text(string text)
        {
            var lit = new LiteralControl(text);
            Controls.Add(lit);
            return this;
        }
        /// <summary>
        /// Object variant of Text, converting the value through SafeString before wrapping it in a
        /// literal.
        /// </summary>
        public ATag Text(object value)
        {
            var lit = new LiteralControl(SafeString(value));
            Controls.Add(lit);
            return this;
        }
    }
}
