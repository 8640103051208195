/*
 * Builds a strong element whose inline children are appended through chained calls. Each content
 * method either returns the new child tag, so following calls nest inside it, or returns this
 * StrongTag to keep appending siblings. The object overloads route through SafeString into the
 * string overloads, so a change to a string overload also affects the object overload beside it.
 * Children that can be nested get this instance as their parent.
 */
using System.Web.UI;
namespace FluentTags
{
    /// <summary>
    /// A standalone, non-generic tag: it extends Tag&lt;StrongTag&gt; and has no parent passed to
    /// it. Instances can be handed to the Strong(StrongTag) overloads elsewhere.
    /// </summary>
    public class StrongTag : Tag<StrongTag>
    {
        /// <summary>
        /// Only this constructor reaches the base with the element name "strong". The other
        /// constructors chain to it first and then add content.
        /// </summary>
        public StrongTag() : base("strong") { }
        /// <summary>
        /// Adds the text as a single LiteralControl child. For example, new StrongTag("Warning")
        /// renders as a strong element containing Warning.
        /// </summary>
        public StrongTag(string text) : this() { var t = new LiteralControl(text); Controls.Add(t); }
        /// <summary>
        /// Converts the value with SafeString and stores it as a literal child, the same way the
        /// text constructor does.
        /// </summary>
        public StrongTag(object value) : this() { var t = new LiteralControl(SafeString(value)); Controls.Add(t); }
        /// <summary>
        /// The supplied control becomes the first and only child of the new element.
        /// </summary>
        public StrongTag(Control control) : this() { Controls.Add(control); }
        /// <summary>
        /// Returns the new a tag, not this instance, so following calls build inside the link. It
        /// is created with this StrongTag as its parent.
        /// </summary>
        public ATag<StrongTag> A() { var tag = new ATag<StrongTag>(this); Controls.Add(tag); return tag; }
        public StrongTag A(ATag child) { Controls.Add(child); return this; }
        public ATag<StrongTag> A(string text) { var tag = new ATag<StrongTag>(this); Controls.Add(tag); var t = new LiteralControl(text); tag.Controls.Add(t); return tag; }
        public ATag<StrongTag> A(Control control) { var tag = new ATag<StrongTag>(this); Controls.Add(tag); tag.Controls.Add(control); return tag; }
        /// <summary>
        /// Delegates to A(string) after SafeString conversion, rather than building the tag itself.
        /// B, EM, I, Span, Strong, Sub and Sup follow the same delegation.
        /// </summary>
        public ATag<StrongTag> A(object value) { return A(SafeString(value)); }
        public BTag<StrongTag> B() { var tag = new BTag<StrongTag>(this); Controls.Add(tag); return tag; }
        public StrongTag B(BTag child) { Controls.Add(child); return this; }
        public BTag<StrongTag> B(string text) { var tag = new BTag<StrongTag>(this); Controls.Add(tag); var t = new LiteralControl(text); tag.Controls.Add(t); return tag; }
        public BTag<StrongTag> B(Control control) { var tag = new BTag<StrongTag>(this); Controls.Add(tag); tag.Controls.Add(control); return tag; }
        public BTag<StrongTag> B(object value) { return B(SafeString(value)); }
        public BRTag<StrongTag> BR() { var tag = new BRTag<StrongTag>(this); Controls.Add(tag); return tag; }
        public StrongTag BR(BRTag child) { Controls.Add(child); return this; }
        public EMTag<StrongTag> EM() { var tag = new EMTag<StrongTag>(this); Controls.Add(tag); return tag; }
        public StrongTag EM(EMTag child) { Controls.Add(child); return this; }
        public EMTag<StrongTag> EM(string text) { var tag = new EMTag<StrongTag>(this); Controls.Add(tag); var t = new LiteralControl(text); tag.Controls.Add(t); return tag; }
        public EMTag<StrongTag> EM(Control control) { var tag = new EMTag<StrongTag>(this); Controls.Add(tag); tag.Controls.Add(control); return tag; }
        public EMTag<StrongTag> EM(object value) { return EM(SafeString(value)); }
        public ITag<StrongTag> I() { var tag = new ITag<StrongTag>(this); Controls.Add(tag); return tag; }
        public StrongTag I(ITag child) { Controls.Add(child); return this; }
        public ITag<StrongTag> I(string text) { var tag = new ITag<StrongTag>(this); Controls.Add(tag); var t = new LiteralControl(text); tag.Controls.Add(t); return tag; }
        public ITag<StrongTag> I(Control control) { var tag = new ITag<StrongTag>(this); Controls.Add(tag); tag.Controls.Add(control); return tag; }
        public ITag<StrongTag> I(object value) { return I(SafeString(value)); }
        /// <summary>
        /// Img, like BR, has only the empty and prebuilt-child overloads.
        /// </summary>
        public ImgTag<StrongTag> Img() { var tag = new ImgTag<StrongTag>(this); Controls.Add(tag); return tag; }
        public StrongTag Img(ImgTag child) { Controls.Add(child); return this; }
        public SpanTag<StrongTag> Span() { var tag = new SpanTag<StrongTag>(this); Controls.Add(tag); return tag; }
        public StrongTag Span(SpanTag child) { Controls.Add(child); return this; }
        public SpanTag<StrongTag> Span(string text) { var tag = new SpanTag<StrongTag>(this); Controls.Add(tag); var t = new LiteralControl(text); tag.Controls.Add(t); return tag; }
        public SpanTag<StrongTag> Span(Control control) { var tag = new SpanTag<StrongTag>(this); Controls.Add(tag); tag.Controls.Add(control); return tag; }
        public SpanTag<StrongTag> Span(object value) { return Span(SafeString(value)); }
        /// <summary>
        /// Returns the generic StrongTag&lt;StrongTag&gt;, which is a different type from this
        /// non-generic class. It nests a strong element inside this one, with this instance as its
        /// parent.
        /// </summary>
        public StrongTag<StrongTag> Strong() { var tag = new StrongTag<StrongTag>(this); Controls.Add(tag); return tag; }
        public StrongTag Strong(StrongTag child) { Controls.Add(child); return this; }
        public StrongTag<StrongTag> Strong(string text) { var tag = new StrongTag<StrongTag>(this); Controls.Add(tag); var t = new LiteralControl(text); tag.Controls.Add(t); return tag; }
        public StrongTag<StrongTag> Strong(Control control) { var tag = new StrongTag<StrongTag>(this); Controls.Add(tag); tag.Controls.Add(control); return tag; }
        public StrongTag<StrongTag> Strong(object value) { return Strong(SafeString(value)); }
        public SubTag<StrongTag> Sub() { var tag = new SubTag<StrongTag>(this); Controls.Add(tag); return tag; }
        public StrongTag Sub(SubTag child) { Controls.Add(child); return this; }
        public SubTag<StrongTag> Sub(string text) { var tag = new SubTag<StrongTag>(this); Controls.Add(tag); var t = new LiteralControl(text); tag.Controls.Add(t); return tag; }
        public SubTag<StrongTag> Sub(Control control) { var tag = new SubTag<StrongTag>(this); Controls.Add(tag); tag.Controls.Add(control); return tag; }
        public SubTag<StrongTag> Sub(object value) { return Sub(SafeString(value)); }
        public SupTag<StrongTag> Sup() { var tag = new SupTag<StrongTag>(this); Controls.Add(tag); return tag; }
        public StrongTag Sup(SupTag child) { Controls.Add(child); return this; }
        public SupTag<StrongTag> Sup(string text) { var tag = new SupTag<StrongTag>(this); Controls.Add(tag); var t = new LiteralControl(text); tag.Controls.Add(t); return tag; }
        public SupTag<StrongTag> Sup(Control control) { var tag = new SupTag<StrongTag>(this); Controls.Add(tag); tag.Controls.Add(control); return tag; }
        public SupTag<StrongTag> Sup(object value) { return Sup(SafeString(value)); }
        /// <summary>
        /// Appends unwrapped text beside any earlier children and returns this tag, so further
        /// siblings can follow in the same chain.
        /// </summary>
        public StrongTag Text(string text) { var t = new LiteralControl(text); Controls.Add(t); return this; }
        public StrongTag Text(object value) { var t = new LiteralControl(SafeString(value)); Controls.Add(t); return this; }
    }
}
