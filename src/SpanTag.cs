/*
 * Builds a top-level HTML span as a Web Forms control tree using chained calls, with the same
 * method set as the paragraph builder. Each method appends to Controls when it is called, so
 * children render in call order. For each inline element, the no-argument, string, Control and
 * object forms create a child with this span as its parent and return it, so further chained calls
 * act on that child. The prebuilt-tag forms and Text return the span itself. Spans can nest:
 * Span() creates a SpanTag<SpanTag>, which compiles only because SpanTag satisfies the
 * HtmlGenericControl constraint of the generic span.
 */
namespace FluentTags {
    
    using System.Web.UI;
    
    public class SpanTag : Tag<SpanTag> {
        
        /// <summary>
        /// Hands the element name span to the base; the content constructors chain here before
        /// appending anything.
        /// </summary>
        public SpanTag() : 
                base("span") {
        }
        
        /// <summary>
        /// The text goes into a LiteralControl, which emits it unencoded, so any markup in the
        /// string is output as markup.
        /// </summary>
        public SpanTag(string text) : 
                this() {
            Controls.Add(new LiteralControl(text));
        }
        
        /// <summary>
        /// SafeString converts the value before it is wrapped as the span's first child.
        /// </summary>
        public SpanTag(object value) : 
                this() {
            Controls.Add(new LiteralControl(base.SafeString(value)));
        }
        
        /// <summary>
        /// Appends the given control directly as the span's first child.
        /// </summary>
        public SpanTag(Control control) : 
                this() {
            Controls.Add(control);
        }
        
        /// <summary>
        /// The returned ATag&lt;SpanTag&gt; carries this span as its parent argument; calls chained
        /// after A() therefore apply to the link.
        /// </summary>
        public ATag<SpanTag> A() {
            var child = new ATag<SpanTag>(this);
            Controls.Add(child);
            return child;
        }
        
        /// <summary>
        /// Appends a non-generic ATag made elsewhere and returns the span, keeping the chain at
        /// span level.
        /// </summary>
        public SpanTag A(ATag child) {
            Controls.Add(child);
            return this;
        }
        
        /// <summary>
        /// Appends the link before filling it, so the link sits after any earlier children of this
        /// span, and the text is the link's only child when it is returned.
        /// </summary>
        public ATag<SpanTag> A(string text) {
            var child = new ATag<SpanTag>(this);
            Controls.Add(child);
            LiteralControl literal = new LiteralControl(text);
            child.Controls.Add(literal);
            return child;
        }
        
        public ATag<SpanTag> A(Control control) {
            var child = new ATag<SpanTag>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        
        /// <summary>
        /// Routes through SafeString to the string overload; every object form in this class does
        /// the same, so each shares its string form's ordering and return type.
        /// </summary>
        public ATag<SpanTag> A(object value) {
            return A(base.SafeString(value));
        }
        
        public BTag<SpanTag> B() {
            var child = new BTag<SpanTag>(this);
            Controls.Add(child);
            return child;
        }
        
        public SpanTag B(BTag child) {
            Controls.Add(child);
            return this;
        }
        
        public BTag<SpanTag> B(string text) {
            var child = new BTag<SpanTag>(this);
            Controls.Add(child);
            LiteralControl literal = new LiteralControl(text);
            child.Controls.Add(literal);
            return child;
        }
        
        public BTag<SpanTag> B(Control control) {
            var child = new BTag<SpanTag>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        
        public BTag<SpanTag> B(object value) {
            return B(base.SafeString(value));
        }
        
        /// <summary>
        /// Like Img, BR has just the empty and prebuilt forms; content cannot be placed in either
        /// through these methods.
        /// </summary>
        public BRTag<SpanTag> BR() {
            var child = new BRTag<SpanTag>(this);
            Controls.Add(child);
            return child;
        }
        
        public SpanTag BR(BRTag child) {
            Controls.Add(child);
            return this;
        }
        
        public EMTag<SpanTag> EM() {
            var child = new EMTag<SpanTag>(this);
            Controls.Add(child);
            return child;
        }
        
        public SpanTag EM(EMTag child) {
            Controls.Add(child);
            return this;
        }
        
        public EMTag<SpanTag> EM(string text) {
            var child = new EMTag<SpanTag>(this);
            Controls.Add(child);
            LiteralControl literal = new LiteralControl(text);
            child.Controls.Add(literal);
            return child;
        }
        
        public EMTag<SpanTag> EM(Control control) {
            var child = new EMTag<SpanTag>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        
        public EMTag<SpanTag> EM(object value) {
            return EM(base.SafeString(value));
        }
        
        public ITag<SpanTag> I() {
            var child = new ITag<SpanTag>(this);
            Controls.Add(child);
            return child;
        }
        
        public SpanTag I(ITag child) {
            Controls.Add(child);
            return this;
        }
        
        public ITag<SpanTag> I(string text) {
            var child = new ITag<SpanTag>(this);
            Controls.Add(child);
            LiteralControl literal = new LiteralControl(text);
            child.Controls.Add(literal);
            return child;
        }
        
        public ITag<SpanTag> I(Control control) {
            var child = new ITag<SpanTag>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        
        public ITag<SpanTag> I(object value) {
            return I(base.SafeString(value));
        }
        
        public ImgTag<SpanTag> Img() {
            var child = new ImgTag<SpanTag>(this);
            Controls.Add(child);
            return child;
        }
        
        public SpanTag Img(ImgTag child) {
            Controls.Add(child);
            return this;
        }
        
        /// <summary>
        /// Creates a nested span typed SpanTag&lt;SpanTag&gt;, whose own Span() in turn returns
        /// SpanTag&lt;SpanTag&lt;SpanTag&gt;&gt;; each level adds one wrap to the type.
        /// </summary>
        public SpanTag<SpanTag> Span() {
            var child = new SpanTag<SpanTag>(this);
            Controls.Add(child);
            return child;
        }
        
        /// <summary>
        /// Only a non-generic SpanTag is accepted here and appended as a child span; the method
        /// returns this span, not the argument.
        /// </summary>
        public SpanTag Span(SpanTag child) {
            Controls.Add(child);
            return this;
        }
        
        /// <summary>
        /// Example: new SpanTag("a").Span("b") gives an outer span whose children are the literal a
        /// and an inner span holding b, and it returns the inner span.
        /// </summary>
        public SpanTag<SpanTag> Span(string text) {
            var child = new SpanTag<SpanTag>(this);
            Controls.Add(child);
            LiteralControl literal = new LiteralControl(text);
            child.Controls.Add(literal);
            return child;
        }
        
        public SpanTag<SpanTag> Span(Control control) {
            var child = new SpanTag<SpanTag>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        
        public SpanTag<SpanTag> Span(object value) {
            return Span(base.SafeString(value));
        }
        
        public StrongTag<SpanTag> Strong() {
            var child = new StrongTag<SpanTag>(this);
            Controls.Add(child);
            return child;
        }
        
        public SpanTag Strong(StrongTag child) {
            Controls.Add(child);
            return this;
        }
        
        public StrongTag<SpanTag> Strong(string text) {
            var child = new StrongTag<SpanTag>(this);
            Controls.Add(child);
            LiteralControl literal = new LiteralControl(text);
            child.Controls.Add(literal);
            return child;
        }
        
        public StrongTag<SpanTag> Strong(Control control) {
            var child = new StrongTag<SpanTag>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        
        public StrongTag<SpanTag> Strong(object value) {
            return Strong(base.SafeString(value));
        }
        
        /// <summary>
        /// Sub and Sup copy the pattern of the A, B, EM, I, Span and Strong groups; only the child
        /// type changes.
        /// </summary>
        public SubTag<SpanTag> Sub() {
            var child = new SubTag<SpanTag>(this);
            Controls.Add(child);
            return child;
        }
        
        public SpanTag Sub(SubTag child) {
            Controls.Add(child);
            return this;
        }
        
        public SubTag<SpanTag> Sub(string text) {
            var child = new SubTag<SpanTag>(this);
            Controls.Add(child);
            LiteralControl literal = new LiteralControl(text);
            child.Controls.Add(literal);
            return child;
        }
        
        public SubTag<SpanTag> Sub(Control control) {
            var child = new SubTag<SpanTag>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        
        public SubTag<SpanTag> Sub(object value) {
            return Sub(base.SafeString(value));
        }
        
        public SupTag<SpanTag> Sup() {
            var child = new SupTag<SpanTag>(this);
            Controls.Add(child);
            return child;
        }
        
        public SpanTag Sup(SupTag child) {
            Controls.Add(child);
            return this;
        }
        
        public SupTag<SpanTag> Sup(string text) {
            var child = new SupTag<SpanTag>(this);
            Controls.Add(child);
            LiteralControl literal = new LiteralControl(text);
            child.Controls.Add(literal);
            return child;
        }
        
        public SupTag<SpanTag> Sup(Control control) {
            var child = new SupTag<SpanTag>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        
        public SupTag<SpanTag> Sup(object value) {
            return Sup(base.SafeString(value));
        }
        
        /// <summary>
        /// Returns this span, so a chain like Text("x").B("y") stays anchored here until an element
        /// method hands back a child; repeated calls append separate literals in order.
        /// </summary>
        public SpanTag Text(string text) {
            Controls.Add(new LiteralControl(text));
            return this;
        }
        
        /// <summary>
        /// SafeString converts the value, then the result is appended exactly as Text(string) would
        /// append it.
        /// </summary>
        public SpanTag Text(object value) {
            Controls.Add(new LiteralControl(base.SafeString(value)));
            return this;
        }
    }
}
