/*
 * Builds a span that sits inside another element, with the parent's type kept as a type argument
 * so chained calls carry the full nesting path in their static types. The constructor passes the
 * element name and the parent to ChildTag. Each inline-element method appends a new child built
 * with this span as its parent and, except for the prebuilt-tag forms, returns that child, so a
 * chain moves one level deeper per call. The prebuilt-tag forms and Text return this span instead.
 * The object forms build their literal inline rather than delegating to the string forms, with the
 * same result.
 */
namespace FluentTags {
    
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    
    /// <summary>
    /// ParentType must be an HtmlGenericControl, which lets this class sit under PTag, SpanTag or
    /// another SpanTag&lt;T&gt;; because SpanTag&lt;SpanTag&lt;ParentType&gt;&gt; is used below,
    /// this class must itself satisfy that constraint through its base.
    /// </summary>
    public class SpanTag<ParentType> : ChildTag<SpanTag<ParentType>, ParentType> where ParentType : HtmlGenericControl {
        /// <summary>
        /// Receives the parent instead of creating one; the element name span and the parent go to
        /// ChildTag together.
        /// </summary>
        public SpanTag(ParentType parent) : 
                base("span", parent) {
        }
        
        /// <summary>
        /// Returns ATag&lt;SpanTag&lt;ParentType&gt;&gt;; for a span under a paragraph that is
        /// ATag&lt;SpanTag&lt;PTag&gt;&gt;, one more wrap than the span's own type.
        /// </summary>
        public ATag<SpanTag<ParentType>> A() {
            var child = new ATag<SpanTag<ParentType>>(this);
            Controls.Add(child);
            return child;
        }
        
        /// <summary>
        /// Appends a prebuilt non-generic ATag and stays on this span; no parent is passed to that
        /// tag.
        /// </summary>
        public SpanTag<ParentType> A(ATag child) {
            Controls.Add(child);
            return this;
        }
        
        /// <summary>
        /// The literal is created before the link is appended but added to the link afterwards,
        /// leaving the link after earlier siblings and holding only the text. Example:
        /// p.Span("x").A("go") gives a span whose children are x and a link holding go, and it
        /// returns the link.
        /// </summary>
        public ATag<SpanTag<ParentType>> A(string text) {
            var child = new ATag<SpanTag<ParentType>>(this);
            LiteralControl literal = new LiteralControl(text);
            Controls.Add(child);
            child.Controls.Add(literal);
            return child;
        }
        
        /// <summary>
        /// The given control goes inside the new link after the link is appended to this span.
        /// </summary>
        public ATag<SpanTag<ParentType>> A(Control control) {
            var child = new ATag<SpanTag<ParentType>>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        
        /// <summary>
        /// Converts with SafeString and repeats the string overload's steps inline, so the result
        /// matches A(string) for the converted text; the object forms of B, EM, I, Span, Strong,
        /// Sub and Sup work the same way.
        /// </summary>
        public ATag<SpanTag<ParentType>> A(object value) {
            var child = new ATag<SpanTag<ParentType>>(this);
            LiteralControl literal = new LiteralControl(base.SafeString(value));
            Controls.Add(child);
            child.Controls.Add(literal);
            return child;
        }
        
        public BTag<SpanTag<ParentType>> B() {
            var child = new BTag<SpanTag<ParentType>>(this);
            Controls.Add(child);
            return child;
        }
        
        public SpanTag<ParentType> B(BTag child) {
            Controls.Add(child);
            return this;
        }
        
        public BTag<SpanTag<ParentType>> B(string text) {
            var child = new BTag<SpanTag<ParentType>>(this);
            LiteralControl literal = new LiteralControl(text);
            Controls.Add(child);
            child.Controls.Add(literal);
            return child;
        }
        
        public BTag<SpanTag<ParentType>> B(Control control) {
            var child = new BTag<SpanTag<ParentType>>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        
        public BTag<SpanTag<ParentType>> B(object value) {
            var child = new BTag<SpanTag<ParentType>>(this);
            LiteralControl literal = new LiteralControl(base.SafeString(value));
            Controls.Add(child);
            child.Controls.Add(literal);
            return child;
        }
        
        /// <summary>
        /// BR and Img have only the empty and prebuilt forms, with no overload that places text or
        /// controls inside them.
        /// </summary>
        public BRTag<SpanTag<ParentType>> BR() {
            var child = new BRTag<SpanTag<ParentType>>(this);
            Controls.Add(child);
            return child;
        }
        
        public SpanTag<ParentType> BR(BRTag child) {
            Controls.Add(child);
            return this;
        }
        
        public EMTag<SpanTag<ParentType>> EM() {
            var child = new EMTag<SpanTag<ParentType>>(this);
            Controls.Add(child);
            return child;
        }
        
        public SpanTag<ParentType> EM(EMTag child) {
            Controls.Add(child);
            return this;
        }
        
        public EMTag<SpanTag<ParentType>> EM(string text) {
            var child = new EMTag<SpanTag<ParentType>>(this);
            LiteralControl literal = new LiteralControl(text);
            Controls.Add(child);
            child.Controls.Add(literal);
            return child;
        }
        
        public EMTag<SpanTag<ParentType>> EM(Control control) {
            var child = new EMTag<SpanTag<ParentType>>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        
        public EMTag<SpanTag<ParentType>> EM(object value) {
            var child = new EMTag<SpanTag<ParentType>>(this);
            LiteralControl literal = new LiteralControl(base.SafeString(value));
            Controls.Add(child);
            child.Controls.Add(literal);
            return child;
        }
        
        public ITag<SpanTag<ParentType>> I() {
            var child = new ITag<SpanTag<ParentType>>(this);
            Controls.Add(child);
            return child;
        }
        
        public SpanTag<ParentType> I(ITag child) {
            Controls.Add(child);
            return this;
        }
        
        public ITag<SpanTag<ParentType>> I(string text) {
            var child = new ITag<SpanTag<ParentType>>(this);
            LiteralControl literal = new LiteralControl(text);
            Controls.Add(child);
            child.Controls.Add(literal);
            return child;
        }
        
        public ITag<SpanTag<ParentType>> I(Control control) {
            var child = new ITag<SpanTag<ParentType>>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        
        public ITag<SpanTag<ParentType>> I(object value) {
            var child = new ITag<SpanTag<ParentType>>(this);
            LiteralControl literal = new LiteralControl(base.SafeString(value));
            Controls.Add(child);
            child.Controls.Add(literal);
            return child;
        }
        
        /// <summary>
        /// Returns the new image child so its settings can be chained; nothing can be put inside it
        /// from here.
        /// </summary>
        public ImgTag<SpanTag<ParentType>> Img() {
            var child = new ImgTag<SpanTag<ParentType>>(this);
            Controls.Add(child);
            return child;
        }
        
        public SpanTag<ParentType> Img(ImgTag child) {
            Controls.Add(child);
            return this;
        }
        
        /// <summary>
        /// Nests another span; the type grows by one wrap per level, so from a top-level SpanTag,
        /// two calls to Span() produce SpanTag&lt;SpanTag&lt;SpanTag&gt;&gt;.
        /// </summary>
        public SpanTag<SpanTag<ParentType>> Span() {
            var child = new SpanTag<SpanTag<ParentType>>(this);
            Controls.Add(child);
            return child;
        }
        
        /// <summary>
        /// Accepts only the non-generic SpanTag, so a prebuilt span appended here carries no parent
        /// argument; the method returns this span.
        /// </summary>
        public SpanTag<ParentType> Span(SpanTag child) {
            Controls.Add(child);
            return this;
        }
        
        /// <summary>
        /// The steps run literal, append, fill, as in the other string forms; the inner span's only
        /// child is the text.
        /// </summary>
        public SpanTag<SpanTag<ParentType>> Span(string text) {
            var child = new SpanTag<SpanTag<ParentType>>(this);
            LiteralControl literal = new LiteralControl(text);
            Controls.Add(child);
            child.Controls.Add(literal);
            return child;
        }
        
        public SpanTag<SpanTag<ParentType>> Span(Control control) {
            var child = new SpanTag<SpanTag<ParentType>>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        
        public SpanTag<SpanTag<ParentType>> Span(object value) {
            var child = new SpanTag<SpanTag<ParentType>>(this);
            LiteralControl literal = new LiteralControl(base.SafeString(value));
            Controls.Add(child);
            child.Controls.Add(literal);
            return child;
        }
        
        public StrongTag<SpanTag<ParentType>> Strong() {
            var child = new StrongTag<SpanTag<ParentType>>(this);
            Controls.Add(child);
            return child;
        }
        
        public SpanTag<ParentType> Strong(StrongTag child) {
            Controls.Add(child);
            return this;
        }
        
        public StrongTag<SpanTag<ParentType>> Strong(string text) {
            var child = new StrongTag<SpanTag<ParentType>>(this);
            LiteralControl literal = new LiteralControl(text);
            Controls.Add(child);
            child.Controls.Add(literal);
            return child;
        }
        
        public StrongTag<SpanTag<ParentType>> Strong(Control control) {
            var child = new StrongTag<SpanTag<ParentType>>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        
        public StrongTag<SpanTag<ParentType>> Strong(object value) {
            var child = new StrongTag<SpanTag<ParentType>>(this);
            LiteralControl literal = new LiteralControl(base.SafeString(value));
            Controls.Add(child);
            child.Controls.Add(literal);
            return child;
        }
        
        /// <summary>
        /// Sub and Sup follow the same five overloads as the A, B, EM, I, Span and Strong groups,
        /// differing only in the child type.
        /// </summary>
        public SubTag<SpanTag<ParentType>> Sub() {
            var child = new SubTag<SpanTag<ParentType>>(this);
            Controls.Add(child);
            return child;
        }
        
        public SpanTag<ParentType> Sub(SubTag child) {
            Controls.Add(child);
            return this;
        }
        
        public SubTag<SpanTag<ParentType>> Sub(string text) {
            var child = new SubTag<SpanTag<ParentType>>(this);
            LiteralControl literal = new LiteralControl(text);
            Controls.Add(child);
            child.Controls.Add(literal);
            return child;
        }
        
        public SubTag<SpanTag<ParentType>> Sub(Control control) {
            var child = new SubTag<SpanTag<ParentType>>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        
        /// <summary>
        /// Takes the same inline SafeString path as A(object), ending with the subscript holding
        /// only the converted text.
        /// </summary>
        public SubTag<SpanTag<ParentType>> Sub(object value) {
            var child = new SubTag<SpanTag<ParentType>>(this);
            LiteralControl literal = new LiteralControl(base.SafeString(value));
            Controls.Add(child);
            child.Controls.Add(literal);
            return child;
        }
        
        public SupTag<SpanTag<ParentType>> Sup() {
            var child = new SupTag<SpanTag<ParentType>>(this);
            Controls.Add(child);
            return child;
        }
        
        public SpanTag<ParentType> Sup(SupTag child) {
            Controls.Add(child);
            return this;
        }
        
        public SupTag<SpanTag<ParentType>> Sup(string text) {
            var child = new SupTag<SpanTag<ParentType>>(this);
            LiteralControl literal = new LiteralControl(text);
            Controls.Add(child);
            child.Controls.Add(literal);
            return child;
        }
        
        public SupTag<SpanTag<ParentType>> Sup(Control control) {
            var child = new SupTag<SpanTag<ParentType>>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        
        /// <summary>
        /// As in the other object forms, the child is appended to this span before it receives the
        /// converted text.
        /// </summary>
        public SupTag<SpanTag<ParentType>> Sup(object value) {
            var child = new SupTag<SpanTag<ParentType>>(this);
            LiteralControl literal = new LiteralControl(base.SafeString(value));
            Controls.Add(child);
            child.Controls.Add(literal);
            return child;
        }
        
        /// <summary>
        /// Returns this span, not its parent, so text calls keep the chain at this level; each call
        /// appends its own literal after any children added so far.
        /// </summary>
        public SpanTag<ParentType> Text(string text) {
            Controls.Add(new LiteralControl(text));
            return this;
        }
        
        /// <summary>
        /// SafeString converts the value, and the literal is appended just as in Text(string).
        /// </summary>
        public SpanTag<ParentType> Text(object value) {
            Controls.Add(new LiteralControl(base.SafeString(value)));
            return this;
        }
    }
}
