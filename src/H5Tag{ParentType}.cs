/*
 * Builds an `h5` heading nested under a typed parent in a chained control tree. The constructor
 * hands the element name and the parent to `ChildTag`. Each element method then appends a child to
 * this heading's `Controls` in call order. Creating methods return the new child typed with
 * `H5Tag<ParentType>` as its parent, so the full nesting path is kept in the types. Attach methods
 * and Text return the heading. Strings become unencoded `LiteralControl` children; objects pass
 * through `SafeString` first.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace FluentTags
{
    /// <summary>
    /// `ParentType` must be an `HtmlGenericControl`. For a heading created under parent type P,
    /// each child type names `H5Tag&lt;P&gt;`, so nesting depth shows up in the generic type.
    /// </summary>
    public class H5Tag<ParentType>
        : ChildTag<H5Tag<ParentType>, ParentType>
        where ParentType : HtmlGenericControl
    {
        /// <summary>
        /// The only constructor takes just the parent. Unlike the top-level heading builders, it
        /// has no text or control constructors, so initial content is added through the methods
        /// below.
        /// </summary>
        public H5Tag(ParentType parent)
            : base("h5", parent)
        {
        }

        /// <summary>
        /// Passes `this` as the link's parent, so its type is
        /// `ATag&lt;H5Tag&lt;ParentType&gt;&gt;`. The link is attached before it is returned.
        /// </summary>
        public ATag<H5Tag<ParentType>> A()
        {
            ATag<H5Tag<ParentType>> tag = new ATag<H5Tag<ParentType>>(this);
            this.Controls.Add(tag);
            return tag;
        }

        /// <summary>
        /// Accepts a non-generic `ATag` built elsewhere and returns the heading, so calls after it
        /// still act on the heading.
        /// </summary>
        public H5Tag<ParentType> A(ATag child)
        {
            this.Controls.Add(child);
            return this;
        }

        /// <summary>
        /// The literal is created before the link is attached, but it is added to the link only
        /// after the link is in the heading. The resulting tree is h5 &gt; a &gt; text, and the
        /// link is returned.
        /// </summary>
        public ATag<H5Tag<ParentType>> A(string text)
        {
            ATag<H5Tag<ParentType>> tag = new ATag<H5Tag<ParentType>>(this);
            LiteralControl literal = new LiteralControl(text);
            this.Controls.Add(tag);
            tag.Controls.Add(literal);
            return tag;
        }

        /// <summary>
        /// The given control is nested inside the new link, not added next to it.
        /// </summary>
        public ATag<H5Tag<ParentType>> A(Control control)
        {
            ATag<H5Tag<ParentType>> tag = new ATag<H5Tag<ParentType>>(this);
            this.Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        /// <summary>
        /// Unlike the `h4` builder, this builds the structure inline instead of calling
        /// `A(string)`. A change to one of these two overloads has to be repeated in the other to
        /// keep them the same.
        /// </summary>
        public ATag<H5Tag<ParentType>> A(object value)
        {
            ATag<H5Tag<ParentType>> tag = new ATag<H5Tag<ParentType>>(this);
            LiteralControl literal = new LiteralControl(SafeString(value));
            this.Controls.Add(tag);
            tag.Controls.Add(literal);
            return tag;
        }

        public BTag<H5Tag<ParentType>> B()
        {
            BTag<H5Tag<ParentType>> tag = new BTag<H5Tag<ParentType>>(this);
            this.Controls.Add(tag);
            return tag;
        }

        public H5Tag<ParentType> B(BTag child)
        {
            this.Controls.Add(child);
            return this;
        }

        public BTag<H5Tag<ParentType>> B(string text)
        {
            BTag<H5Tag<ParentType>> tag = new BTag<H5Tag<ParentType>>(this);
            LiteralControl literal = new LiteralControl(text);
            this.Controls.Add(tag);
            tag.Controls.Add(literal);
            return tag;
        }

        public BTag<H5Tag<ParentType>> B(Control control)
        {
            BTag<H5Tag<ParentType>> tag = new BTag<H5Tag<ParentType>>(this);
            this.Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        public BTag<H5Tag<ParentType>> B(object value)
        {
            BTag<H5Tag<ParentType>> tag = new BTag<H5Tag<ParentType>>(this);
            LiteralControl literal = new LiteralControl(SafeString(value));
            this.Controls.Add(tag);
            tag.Controls.Add(literal);
            return tag;
        }

        /// <summary>
        /// BR can only be created empty or attached as an existing instance; it has no content
        /// overloads.
        /// </summary>
        public BRTag<H5Tag<ParentType>> BR()
        {
            BRTag<H5Tag<ParentType>> tag = new BRTag<H5Tag<ParentType>>(this);
            this.Controls.Add(tag);
            return tag;
        }

        public H5Tag<ParentType> BR(BRTag child)
        {
            this.Controls.Add(child);
            return this;
        }

        public EMTag<H5Tag<ParentType>> EM()
        {
            EMTag<H5Tag<ParentType>> tag = new EMTag<H5Tag<ParentType>>(this);
            this.Controls.Add(tag);
            return tag;
        }

        public H5Tag<ParentType> EM(EMTag child)
        {
            this.Controls.Add(child);
            return this;
        }

        public EMTag<H5Tag<ParentType>> EM(string text)
        {
            EMTag<H5Tag<ParentType>> tag = new EMTag<H5Tag<ParentType>>(this);
            LiteralControl literal = new LiteralControl(text);
            this.Controls.Add(tag);
            tag.Controls.Add(literal);
            return tag;
        }

        public EMTag<H5Tag<ParentType>> EM(Control control)
        {
            EMTag<H5Tag<ParentType>> tag = new EMTag<H5Tag<ParentType>>(this);
            this.Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        public EMTag<H5Tag<ParentType>> EM(object value)
        {
            EMTag<H5Tag<ParentType>> tag = new EMTag<H5Tag<ParentType>>(this);
            LiteralControl literal = new LiteralControl(SafeString(value));
            this.Controls.Add(tag);
            tag.Controls.Add(literal);
            return tag;
        }

        public ITag<H5Tag<ParentType>> I()
        {
            ITag<H5Tag<ParentType>> tag = new ITag<H5Tag<ParentType>>(this);
            this.Controls.Add(tag);
            return tag;
        }

        public H5Tag<ParentType> I(ITag child)
        {
            this.Controls.Add(child);
            return this;
        }

        public ITag<H5Tag<ParentType>> I(string text)
        {
            ITag<H5Tag<ParentType>> tag = new ITag<H5Tag<ParentType>>(this);
            LiteralControl literal = new LiteralControl(text);
            this.Controls.Add(tag);
            tag.Controls.Add(literal);
            return tag;
        }

        public ITag<H5Tag<ParentType>> I(Control control)
        {
            ITag<H5Tag<ParentType>> tag = new ITag<H5Tag<ParentType>>(this);
            this.Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        public ITag<H5Tag<ParentType>> I(object value)
        {
            ITag<H5Tag<ParentType>> tag = new ITag<H5Tag<ParentType>>(this);
            LiteralControl literal = new LiteralControl(SafeString(value));
            this.Controls.Add(tag);
            tag.Controls.Add(literal);
            return tag;
        }

        /// <summary>
        /// Img has the same two forms as BR and takes no text or nested control.
        /// </summary>
        public ImgTag<H5Tag<ParentType>> Img()
        {
            ImgTag<H5Tag<ParentType>> tag = new ImgTag<H5Tag<ParentType>>(this);
            this.Controls.Add(tag);
            return tag;
        }

        public H5Tag<ParentType> Img(ImgTag child)
        {
            this.Controls.Add(child);
            return this;
        }

        public SpanTag<H5Tag<ParentType>> Span()
        {
            SpanTag<H5Tag<ParentType>> tag = new SpanTag<H5Tag<ParentType>>(this);
            this.Controls.Add(tag);
            return tag;
        }

        public H5Tag<ParentType> Span(SpanTag child)
        {
            this.Controls.Add(child);
            return this;
        }

        public SpanTag<H5Tag<ParentType>> Span(string text)
        {
            SpanTag<H5Tag<ParentType>> tag = new SpanTag<H5Tag<ParentType>>(this);
            LiteralControl literal = new LiteralControl(text);
            this.Controls.Add(tag);
            tag.Controls.Add(literal);
            return tag;
        }

        public SpanTag<H5Tag<ParentType>> Span(Control control)
        {
            SpanTag<H5Tag<ParentType>> tag = new SpanTag<H5Tag<ParentType>>(this);
            this.Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        public SpanTag<H5Tag<ParentType>> Span(object value)
        {
            SpanTag<H5Tag<ParentType>> tag = new SpanTag<H5Tag<ParentType>>(this);
            LiteralControl literal = new LiteralControl(SafeString(value));
            this.Controls.Add(tag);
            tag.Controls.Add(literal);
            return tag;
        }

        /// <summary>
        /// Returns the new strong element, already attached, typed with this heading as its parent.
        /// </summary>
        public StrongTag<H5Tag<ParentType>> Strong()
        {
            StrongTag<H5Tag<ParentType>> tag = new StrongTag<H5Tag<ParentType>>(this);
            this.Controls.Add(tag);
            return tag;
        }

        public H5Tag<ParentType> Strong(StrongTag child)
        {
            this.Controls.Add(child);
            return this;
        }

        public StrongTag<H5Tag<ParentType>> Strong(string text)
        {
            StrongTag<H5Tag<ParentType>> tag = new StrongTag<H5Tag<ParentType>>(this);
            LiteralControl literal = new LiteralControl(text);
            this.Controls.Add(tag);
            tag.Controls.Add(literal);
            return tag;
        }

        public StrongTag<H5Tag<ParentType>> Strong(Control control)
        {
            StrongTag<H5Tag<ParentType>> tag = new StrongTag<H5Tag<ParentType>>(this);
            this.Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        public StrongTag<H5Tag<ParentType>> Strong(object value)
        {
            StrongTag<H5Tag<ParentType>> tag = new StrongTag<H5Tag<ParentType>>(this);
            LiteralControl literal = new LiteralControl(SafeString(value));
            this.Controls.Add(tag);
            tag.Controls.Add(literal);
            return tag;
        }

        public SubTag<H5Tag<ParentType>> Sub()
        {
            SubTag<H5Tag<ParentType>> tag = new SubTag<H5Tag<ParentType>>(this);
            this.Controls.Add(tag);
            return tag;
        }

        public H5Tag<ParentType> Sub(SubTag child)
        {
            this.Controls.Add(child);
            return this;
        }

        public SubTag<H5Tag<ParentType>> Sub(string text)
        {
            SubTag<H5Tag<ParentType>> tag = new SubTag<H5Tag<ParentType>>(this);
            LiteralControl literal = new LiteralControl(text);
            this.Controls.Add(tag);
            tag.Controls.Add(literal);
            return tag;
        }

        public SubTag<H5Tag<ParentType>> Sub(Control control)
        {
            SubTag<H5Tag<ParentType>> tag = new SubTag<H5Tag<ParentType>>(this);
            this.Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        /// <summary>
        /// Repeats the `Sub(string)` steps inline after converting with `SafeString`, so it must be
        /// kept in step with that overload by hand.
        /// </summary>
        public SubTag<H5Tag<ParentType>> Sub(object value)
        {
            SubTag<H5Tag<ParentType>> tag = new SubTag<H5Tag<ParentType>>(this);
            LiteralControl literal = new LiteralControl(SafeString(value));
            this.Controls.Add(tag);
            tag.Controls.Add(literal);
            return tag;
        }

        public SupTag<H5Tag<ParentType>> Sup()
        {
            SupTag<H5Tag<ParentType>> tag = new SupTag<H5Tag<ParentType>>(this);
            this.Controls.Add(tag);
            return tag;
        }

        public H5Tag<ParentType> Sup(SupTag child)
        {
            this.Controls.Add(child);
            return this;
        }

        public SupTag<H5Tag<ParentType>> Sup(string text)
        {
            SupTag<H5Tag<ParentType>> tag = new SupTag<H5Tag<ParentType>>(this);
            LiteralControl literal = new LiteralControl(text);
            this.Controls.Add(tag);
            tag.Controls.Add(literal);
            return tag;
        }

        public SupTag<H5Tag<ParentType>> Sup(Control control)
        {
            SupTag<H5Tag<ParentType>> tag = new SupTag<H5Tag<ParentType>>(this);
            this.Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        /// <summary>
        /// Same inline pattern: attach the sup element first, then put the converted text inside
        /// it.
        /// </summary>
        public SupTag<H5Tag<ParentType>> Sup(object value)
        {
            SupTag<H5Tag<ParentType>> tag = new SupTag<H5Tag<ParentType>>(this);
            LiteralControl literal = new LiteralControl(SafeString(value));
            this.Controls.Add(tag);
            tag.Controls.Add(literal);
            return tag;
        }

        /// <summary>
        /// Adds text directly to this heading, not to any child opened earlier, and returns the
        /// heading. For example, `B("x")` followed by `Text("y")` on the heading renders the b
        /// element, then "y".
        /// </summary>
        public H5Tag<ParentType> Text(string text)
        {
            this.Controls.Add(new LiteralControl(text));
            return this;
        }

        /// <summary>
        /// Converts the value with `SafeString` and appends it like `Text(string)`.
        /// </summary>
        public H5Tag<ParentType> Text(object value)
        {
            this.Controls.Add(new LiteralControl(SafeString(value)));
            return this;
        }
    }
}
