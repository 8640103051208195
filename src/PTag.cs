/*
 * Builds an HTML paragraph as a Web Forms control tree through chained calls. Every method appends
 * to Controls at the moment it runs, so the rendered children follow call order. For each inline
 * element, the no-argument, string, Control and object forms create a child constructed with this
 * paragraph as its parent and return that child, so the next chained call works inside it. The
 * form taking a prebuilt tag appends it and returns the paragraph. Text also returns the
 * paragraph, which is how a chain stays at paragraph level between elements.
 */
namespace FluentTags {
    
    using System.Web.UI;
    
    public class PTag : Tag<PTag> {
        
        /// <summary>
        /// Passes the element name p to the base; each other constructor chains here first, so
        /// content is added only after the base constructor has run.
        /// </summary>
        public PTag() : 
                base("p") {
        }
        
        /// <summary>
        /// LiteralControl renders its text as given, without HTML encoding, so angle brackets in
        /// the text reach the output as markup.
        /// </summary>
        public PTag(string text) : 
                this() {
            Controls.Add(new LiteralControl(text));
        }
        
        /// <summary>
        /// The value goes through SafeString first; the paragraph starts with that one literal as
        /// its only child.
        /// </summary>
        public PTag(object value) : 
                this() {
            Controls.Add(new LiteralControl(base.SafeString(value)));
        }
        
        /// <summary>
        /// The given control becomes the paragraph's first child, with no wrapper around it.
        /// </summary>
        public PTag(Control control) : 
                this() {
            Controls.Add(control);
        }
        
        /// <summary>
        /// The new link is built with this paragraph as its parent argument and returned, so calls
        /// chained after A() configure the link rather than the paragraph.
        /// </summary>
        public ATag<PTag> A() {
            var child = new ATag<PTag>(this);
            Controls.Add(child);
            return child;
        }
        
        /// <summary>
        /// Accepts a non-generic ATag built elsewhere, appends it, and returns the paragraph so the
        /// chain continues at this level; the child gets no parent argument here.
        /// </summary>
        public PTag A(ATag child) {
            Controls.Add(child);
            return this;
        }
        
        /// <summary>
        /// The link is appended to the paragraph first, and the literal is then placed inside it.
        /// Example: new PTag().Text("See ").A("docs") leaves two children, the literal "See " and a
        /// link holding docs, and returns the link, not the paragraph.
        /// </summary>
        public ATag<PTag> A(string text) {
            var child = new ATag<PTag>(this);
            Controls.Add(child);
            LiteralControl literal = new LiteralControl(text);
            child.Controls.Add(literal);
            return child;
        }
        
        public ATag<PTag> A(Control control) {
            var child = new ATag<PTag>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        
        /// <summary>
        /// Converts through SafeString and delegates to the string overload, so ordering and return
        /// value match it; the object forms of B, EM, I, Span, Strong, Sub and Sup use the same
        /// delegation.
        /// </summary>
        public ATag<PTag> A(object value) {
            return A(base.SafeString(value));
        }
        
        public BTag<PTag> B() {
            var child = new BTag<PTag>(this);
            Controls.Add(child);
            return child;
        }
        
        public PTag B(BTag child) {
            Controls.Add(child);
            return this;
        }
        
        public BTag<PTag> B(string text) {
            var child = new BTag<PTag>(this);
            Controls.Add(child);
            LiteralControl literal = new LiteralControl(text);
            child.Controls.Add(literal);
            return child;
        }
        
        public BTag<PTag> B(Control control) {
            var child = new BTag<PTag>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        
        public BTag<PTag> B(object value) {
            return B(base.SafeString(value));
        }
        
        /// <summary>
        /// BR and Img have only the empty and prebuilt forms, so the paragraph offers no way to
        /// place text or controls inside them.
        /// </summary>
        public BRTag<PTag> BR() {
            var child = new BRTag<PTag>(this);
            Controls.Add(child);
            return child;
        }
        
        public PTag BR(BRTag child) {
            Controls.Add(child);
            return this;
        }
        
        public EMTag<PTag> EM() {
            var child = new EMTag<PTag>(this);
            Controls.Add(child);
            return child;
        }
        
        public PTag EM(EMTag child) {
            Controls.Add(child);
            return this;
        }
        
        public EMTag<PTag> EM(string text) {
            var child = new EMTag<PTag>(this);
            Controls.Add(child);
            LiteralControl literal = new LiteralControl(text);
            child.Controls.Add(literal);
            return child;
        }
        
        public EMTag<PTag> EM(Control control) {
            var child = new EMTag<PTag>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        
        public EMTag<PTag> EM(object value) {
            return EM(base.SafeString(value));
        }
        
        public ITag<PTag> I() {
            var child = new ITag<PTag>(this);
            Controls.Add(child);
            return child;
        }
        
        public PTag I(ITag child) {
            Controls.Add(child);
            return this;
        }
        
        public ITag<PTag> I(string text) {
            var child = new ITag<PTag>(this);
            Controls.Add(child);
            LiteralControl literal = new LiteralControl(text);
            child.Controls.Add(literal);
            return child;
        }
        
        public ITag<PTag> I(Control control) {
            var child = new ITag<PTag>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        
        public ITag<PTag> I(object value) {
            return I(base.SafeString(value));
        }
        
        public ImgTag<PTag> Img() {
            var child = new ImgTag<PTag>(this);
            Controls.Add(child);
            return child;
        }
        
        public PTag Img(ImgTag child) {
            Controls.Add(child);
            return this;
        }
        
        /// <summary>
        /// Returns SpanTag&lt;PTag&gt;; chaining deeper wraps the type again, so Span().Strong()
        /// yields StrongTag&lt;SpanTag&lt;PTag&gt;&gt; and the static type records the whole
        /// nesting path.
        /// </summary>
        public SpanTag<PTag> Span() {
            var child = new SpanTag<PTag>(this);
            Controls.Add(child);
            return child;
        }
        
        public PTag Span(SpanTag child) {
            Controls.Add(child);
            return this;
        }
        
        public SpanTag<PTag> Span(string text) {
            var child = new SpanTag<PTag>(this);
            Controls.Add(child);
            LiteralControl literal = new LiteralControl(text);
            child.Controls.Add(literal);
            return child;
        }
        
        public SpanTag<PTag> Span(Control control) {
            var child = new SpanTag<PTag>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        
        public SpanTag<PTag> Span(object value) {
            return Span(base.SafeString(value));
        }
        
        public StrongTag<PTag> Strong() {
            var child = new StrongTag<PTag>(this);
            Controls.Add(child);
            return child;
        }
        
        public PTag Strong(StrongTag child) {
            Controls.Add(child);
            return this;
        }
        
        public StrongTag<PTag> Strong(string text) {
            var child = new StrongTag<PTag>(this);
            Controls.Add(child);
            LiteralControl literal = new LiteralControl(text);
            child.Controls.Add(literal);
            return child;
        }
        
        public StrongTag<PTag> Strong(Control control) {
            var child = new StrongTag<PTag>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        
        public StrongTag<PTag> Strong(object value) {
            return Strong(base.SafeString(value));
        }
        
        /// <summary>
        /// Sub and Sup repeat the five-form pattern of A, B, EM, I, Span and Strong; only the child
        /// type differs.
        /// </summary>
        public SubTag<PTag> Sub() {
            var child = new SubTag<PTag>(this);
            Controls.Add(child);
            return child;
        }
        
        public PTag Sub(SubTag child) {
            Controls.Add(child);
            return this;
        }
        
        public SubTag<PTag> Sub(string text) {
            var child = new SubTag<PTag>(this);
            Controls.Add(child);
            LiteralControl literal = new LiteralControl(text);
            child.Controls.Add(literal);
            return child;
        }
        
        public SubTag<PTag> Sub(Control control) {
            var child = new SubTag<PTag>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        
        public SubTag<PTag> Sub(object value) {
            return Sub(base.SafeString(value));
        }
        
        public SupTag<PTag> Sup() {
            var child = new SupTag<PTag>(this);
            Controls.Add(child);
            return child;
        }
        
        public PTag Sup(SupTag child) {
            Controls.Add(child);
            return this;
        }
        
        public SupTag<PTag> Sup(string text) {
            var child = new SupTag<PTag>(this);
            Controls.Add(child);
            LiteralControl literal = new LiteralControl(text);
            child.Controls.Add(literal);
            return child;
        }
        
        public SupTag<PTag> Sup(Control control) {
            var child = new SupTag<PTag>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        
        public SupTag<PTag> Sup(object value) {
            return Sup(base.SafeString(value));
        }
        
        /// <summary>
        /// Returns the paragraph, unlike the element methods, so text and elements can alternate;
        /// Text("a").Text("b") appends two literals that render as ab with nothing between them.
        /// </summary>
        public PTag Text(string text) {
            Controls.Add(new LiteralControl(text));
            return this;
        }
        
        /// <summary>
        /// Same as Text(string) once SafeString has turned the value into text.
        /// </summary>
        public PTag Text(object value) {
            Controls.Add(new LiteralControl(base.SafeString(value)));
            return this;
        }
    }
}
