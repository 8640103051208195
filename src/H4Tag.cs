/*
 * Builds an `h4` heading as a tree of ASP.NET server controls through chained method calls. Each
 * inline element (A, B, BR, EM, I, Img, Span, Strong, Sub, Sup) and Text appends its control to
 * this heading's `Controls` collection, so the rendered order is the call order. Methods that
 * build a new child return that child, typed with `H4Tag` as its parent type, so the following
 * calls configure the child. Methods that take an existing child or text return the heading
 * itself. String text is wrapped in `LiteralControl`, which writes it without HTML encoding.
 * Object values first pass through `SafeString`.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace FluentTags
{
    /// <summary>
    /// Most elements come in five forms: create empty, attach an existing instance, wrap a string,
    /// wrap a control, and wrap an object. BR and Img offer only the first two.
    /// </summary>
    public class H4Tag
        : Tag<H4Tag>
    {
        /// <summary>
        /// Passes the element name "h4" to the base, which every other constructor reaches through
        /// `this()`.
        /// </summary>
        public H4Tag()
            : base("h4")
        {
        }

        /// <summary>
        /// `this()` runs first so the element exists before its first child is added. The text
        /// becomes a single literal child and is not encoded, so any markup inside it renders as
        /// markup.
        /// </summary>
        public H4Tag(string text)
            : this()
        {
            this.Controls.Add(new LiteralControl(text));
        }

        /// <summary>
        /// The value is turned into a string by `SafeString` before it is wrapped. Any handling of
        /// null or special values happens there, not here.
        /// </summary>
        public H4Tag(object value)
            : this()
        {
            this.Controls.Add(new LiteralControl(SafeString(value)));
        }

        /// <summary>
        /// The given control instance itself becomes the heading's first child. It is not wrapped
        /// in any other element.
        /// </summary>
        public H4Tag(Control control)
            : this()
        {
            this.Controls.Add(control);
        }

        /// <summary>
        /// The new link is attached to the heading before it is returned. Calls on the returned tag
        /// therefore change a control that is already in the tree.
        /// </summary>
        public ATag<H4Tag> A()
        {
            ATag<H4Tag> tag = new ATag<H4Tag>(this);
            this.Controls.Add(tag);
            return tag;
        }

        /// <summary>
        /// Takes an already built non-generic `ATag` and returns the heading rather than the link,
        /// so the chain stays on the heading. For example, `h.A(link).Text("x")` puts "x" after the
        /// link.
        /// </summary>
        public H4Tag A(ATag child)
        {
            this.Controls.Add(child);
            return this;
        }

        /// <summary>
        /// The link is attached to the heading first, then the literal goes inside the link. For
        /// example, `A("Home")` yields h4 &gt; a &gt; "Home" and returns the a tag, so further
        /// calls continue on the link.
        /// </summary>
        public ATag<H4Tag> A(string text)
        {
            ATag<H4Tag> tag = new ATag<H4Tag>(this);
            this.Controls.Add(tag);
            LiteralControl literal = new LiteralControl(text);
            tag.Controls.Add(literal);
            return tag;
        }

        /// <summary>
        /// Nests the given control inside a new link and returns the link, not the heading.
        /// </summary>
        public ATag<H4Tag> A(Control control)
        {
            ATag<H4Tag> tag = new ATag<H4Tag>(this);
            this.Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        /// <summary>
        /// Converts the value with `SafeString`, then reuses the string overload, so both paths
        /// build the same structure.
        /// </summary>
        public ATag<H4Tag> A(object value)
        {
            return A(SafeString(value));
        }

        public BTag<H4Tag> B()
        {
            BTag<H4Tag> tag = new BTag<H4Tag>(this);
            this.Controls.Add(tag);
            return tag;
        }

        public H4Tag B(BTag child)
        {
            this.Controls.Add(child);
            return this;
        }

        public BTag<H4Tag> B(string text)
        {
            BTag<H4Tag> tag = new BTag<H4Tag>(this);
            this.Controls.Add(tag);
            LiteralControl literal = new LiteralControl(text);
            tag.Controls.Add(literal);
            return tag;
        }

        public BTag<H4Tag> B(Control control)
        {
            BTag<H4Tag> tag = new BTag<H4Tag>(this);
            this.Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        public BTag<H4Tag> B(object value)
        {
            return B(SafeString(value));
        }

        /// <summary>
        /// BR has no text or control overloads. It can only be created empty or attached
        /// ready-made.
        /// </summary>
        public BRTag<H4Tag> BR()
        {
            BRTag<H4Tag> tag = new BRTag<H4Tag>(this);
            this.Controls.Add(tag);
            return tag;
        }

        public H4Tag BR(BRTag child)
        {
            this.Controls.Add(child);
            return this;
        }

        public EMTag<H4Tag> EM()
        {
            EMTag<H4Tag> tag = new EMTag<H4Tag>(this);
            this.Controls.Add(tag);
            return tag;
        }

        public H4Tag EM(EMTag child)
        {
            this.Controls.Add(child);
            return this;
        }

        public EMTag<H4Tag> EM(string text)
        {
            EMTag<H4Tag> tag = new EMTag<H4Tag>(this);
            this.Controls.Add(tag);
            LiteralControl literal = new LiteralControl(text);
            tag.Controls.Add(literal);
            return tag;
        }

        public EMTag<H4Tag> EM(Control control)
        {
            EMTag<H4Tag> tag = new EMTag<H4Tag>(this);
            this.Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        public EMTag<H4Tag> EM(object value)
        {
            return EM(SafeString(value));
        }

        public ITag<H4Tag> I()
        {
            ITag<H4Tag> tag = new ITag<H4Tag>(this);
            this.Controls.Add(tag);
            return tag;
        }

        public H4Tag I(ITag child)
        {
            this.Controls.Add(child);
            return this;
        }

        public ITag<H4Tag> I(string text)
        {
            ITag<H4Tag> tag = new ITag<H4Tag>(this);
            this.Controls.Add(tag);
            LiteralControl literal = new LiteralControl(text);
            tag.Controls.Add(literal);
            return tag;
        }

        public ITag<H4Tag> I(Control control)
        {
            ITag<H4Tag> tag = new ITag<H4Tag>(this);
            this.Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        public ITag<H4Tag> I(object value)
        {
            return I(SafeString(value));
        }

        /// <summary>
        /// Like BR, Img is only created empty or attached as an existing instance. It cannot be
        /// given text content here.
        /// </summary>
        public ImgTag<H4Tag> Img()
        {
            ImgTag<H4Tag> tag = new ImgTag<H4Tag>(this);
            this.Controls.Add(tag);
            return tag;
        }

        public H4Tag Img(ImgTag child)
        {
            this.Controls.Add(child);
            return this;
        }

        public SpanTag<H4Tag> Span()
        {
            SpanTag<H4Tag> tag = new SpanTag<H4Tag>(this);
            this.Controls.Add(tag);
            return tag;
        }

        public H4Tag Span(SpanTag child)
        {
            this.Controls.Add(child);
            return this;
        }

        public SpanTag<H4Tag> Span(string text)
        {
            SpanTag<H4Tag> tag = new SpanTag<H4Tag>(this);
            this.Controls.Add(tag);
            LiteralControl literal = new LiteralControl(text);
            tag.Controls.Add(literal);
            return tag;
        }

        public SpanTag<H4Tag> Span(Control control)
        {
            SpanTag<H4Tag> tag = new SpanTag<H4Tag>(this);
            this.Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        public SpanTag<H4Tag> Span(object value)
        {
            return Span(SafeString(value));
        }

        public StrongTag<H4Tag> Strong()
        {
            StrongTag<H4Tag> tag = new StrongTag<H4Tag>(this);
            this.Controls.Add(tag);
            return tag;
        }

        public H4Tag Strong(StrongTag child)
        {
            this.Controls.Add(child);
            return this;
        }

        public StrongTag<H4Tag> Strong(string text)
        {
            StrongTag<H4Tag> tag = new StrongTag<H4Tag>(this);
            this.Controls.Add(tag);
            LiteralControl literal = new LiteralControl(text);
            tag.Controls.Add(literal);
            return tag;
        }

        public StrongTag<H4Tag> Strong(Control control)
        {
            StrongTag<H4Tag> tag = new StrongTag<H4Tag>(this);
            this.Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        public StrongTag<H4Tag> Strong(object value)
        {
            return Strong(SafeString(value));
        }

        public SubTag<H4Tag> Sub()
        {
            SubTag<H4Tag> tag = new SubTag<H4Tag>(this);
            this.Controls.Add(tag);
            return tag;
        }

        public H4Tag Sub(SubTag child)
        {
            this.Controls.Add(child);
            return this;
        }

        public SubTag<H4Tag> Sub(string text)
        {
            SubTag<H4Tag> tag = new SubTag<H4Tag>(this);
            this.Controls.Add(tag);
            LiteralControl literal = new LiteralControl(text);
            tag.Controls.Add(literal);
            return tag;
        }

        public SubTag<H4Tag> Sub(Control control)
        {
            SubTag<H4Tag> tag = new SubTag<H4Tag>(this);
            this.Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        public SubTag<H4Tag> Sub(object value)
        {
            return Sub(SafeString(value));
        }

        public SupTag<H4Tag> Sup()
        {
            SupTag<H4Tag> tag = new SupTag<H4Tag>(this);
            this.Controls.Add(tag);
            return tag;
        }

        public H4Tag Sup(SupTag child)
        {
            this.Controls.Add(child);
            return this;
        }

        public SupTag<H4Tag> Sup(string text)
        {
            SupTag<H4Tag> tag = new SupTag<H4Tag>(this);
            this.Controls.Add(tag);
            LiteralControl literal = new LiteralControl(text);
            tag.Controls.Add(literal);
            return tag;
        }

        public SupTag<H4Tag> Sup(Control control)
        {
            SupTag<H4Tag> tag = new SupTag<H4Tag>(this);
            this.Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        public SupTag<H4Tag> Sup(object value)
        {
            return Sup(SafeString(value));
        }

        /// <summary>
        /// Appends text directly to the heading instead of wrapping it in a child element, and
        /// returns the heading. Each call adds another literal after the existing children, so
        /// `Text("a").Text("b")` renders "ab".
        /// </summary>
        public H4Tag Text(string text)
        {
            this.Controls.Add(new LiteralControl(text));
            return this;
        }

        /// <summary>
        /// Same as `Text(string)`, after converting the value with `SafeString`.
        /// </summary>
        public H4Tag Text(object value)
        {
            this.Controls.Add(new LiteralControl(SafeString(value)));
            return this;
        }
    }
}
