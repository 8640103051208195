/*
 * Builds a bold element as a tree of ASP.NET controls that can be filled through chained calls.
 * The constructors pass "b" to the base Tag<BTag> and can seed the element with text, a converted
 * object or a control. Each group of methods appends one kind of child element to this tag's
 * Controls collection. Overloads that create a new child return that child, typed with BTag as its
 * parent, so later calls fill the child. Overloads that take a finished child, and the Text
 * methods, return this tag so calls continue at this level. All state lives in the inherited
 * Controls collection, and children render in the order they were added.
 */
namespace FluentTags
{
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    
    using FluentTags;
    
    /// <summary>
    /// The non-generic form, which takes no parent type; other tags accept it as a finished child
    /// through their B(BTag) overloads.
    /// </summary>
    public class BTag : Tag<BTag>
    {
        /// <summary>
        /// Creates an empty element; each other constructor chains here first, so the element name
        /// is set before any content is added.
        /// </summary>
        public BTag() : base("b")
        { }
        
        /// <summary>
        /// The text goes into a LiteralControl, which writes its string to the output exactly as
        /// given.
        /// </summary>
        public BTag(string text) : this()
        {
            Controls.Add(new LiteralControl(text));            
        }

        /// <summary>
        /// The value is turned into a string by SafeString before it is wrapped, which is the same
        /// conversion the object overloads below use.
        /// </summary>
        public BTag(object value) : this()
        {
            Controls.Add(new LiteralControl(SafeString(value)));            
        }

        /// <summary>
        /// The given control is appended as-is and becomes the element's first child.
        /// </summary>
        public BTag(Control control) : this()
        {
            Controls.Add(control);
        }
            
        #region Tag methods

        #region A

        /// <summary>
        /// Creates an empty link typed with BTag as its parent and appends it after any existing
        /// children. It returns the link, so the caller's next calls configure the link rather than
        /// this tag.
        /// </summary>
        public ATag<BTag> A() {
            var child = new ATag<BTag>(this);
            Controls.Add(child);
            return child;
        }
        
        /// <summary>
        /// Appends a link built elsewhere, the same instance rather than a wrapper, and returns
        /// this tag so the chain can keep adding siblings.
        /// </summary>
        public BTag A(ATag child) {
            Controls.Add(child);
            return this;
        }
            
        /// <summary>
        /// Example: on a tag holding one literal, A("home") leaves this tag with two children, the
        /// literal and then a new link. The link holds one literal "home" and is the value
        /// returned.
        /// </summary>
        public ATag<BTag> A(string text) {
            var child = new ATag<BTag>(this);
            Controls.Add(child);
            var childContent = new LiteralControl(text);
            
            // The content goes into the child, not into this tag. The child is already appended,
            // but the tree is the same either way because both collections are only appended to.
            child.Controls.Add(childContent);

            return child;
        }
        
        /// <summary>
        /// The given control becomes the only child of the new link.
        /// </summary>
        public ATag<BTag> A(Control control) {
            var child = new ATag<BTag>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        
        /// <summary>
        /// Delegates to the string overload after SafeString, so both overloads produce the same
        /// tree.
        /// </summary>
        public ATag<BTag> A(object value) {
            return A(SafeString(value));
        }

        #endregion
        
        #region B

        /// <summary>
        /// Nests a bold child inside this bold element. The child is the generic BTag&lt;BTag&gt;,
        /// a different type from this class.
        /// </summary>
        public BTag<BTag> B() {
            var child = new BTag<BTag>(this);
            Controls.Add(child);
            return child;
        }
        
        public BTag B(BTag child) {
            Controls.Add(child);
            return this;
        }
            
        public BTag<BTag> B(string text) {
            var child = new BTag<BTag>(this);
            Controls.Add(child);
            var childContent = new LiteralControl(text);
            
            child.Controls.Add(childContent);

            return child;
        }
        
        public BTag<BTag> B(Control control) {
            var child = new BTag<BTag>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        
        public BTag<BTag> B(object value) {
            return B(SafeString(value));
        }

        #endregion
        
        #region Br

        /// <summary>
        /// Br, like Img below, has only the empty and the finished-child overloads, so these
        /// methods give no way to put text or a control inside it.
        /// </summary>
        public BRTag<BTag> BR() {
            var child = new BRTag<BTag>(this);
            Controls.Add(child);
            return child;
        }
        
        public BTag BR(BRTag child) {
            Controls.Add(child);
            return this;
        }

        #endregion

        #region Em

        public EMTag<BTag> EM() {
            var child = new EMTag<BTag>(this);
            Controls.Add(child);
            return child;
        }
        
        public BTag EM(EMTag child) {
            Controls.Add(child);
            return this;
        }
            
        public EMTag<BTag> EM(string text) {
            var child = new EMTag<BTag>(this);
            Controls.Add(child);
            var childContent = new LiteralControl(text);
            
            child.Controls.Add(childContent);

            return child;
        }
        
        public EMTag<BTag> EM(Control control) {
            var child = new EMTag<BTag>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        
        public EMTag<BTag> EM(object value) {
            return EM(SafeString(value));
        }

        #endregion
        
        #region I

        /// <summary>
        /// Follows the same five-overload pattern as the A group; only the child type differs.
        /// </summary>
        public ITag<BTag> I() {
            var child = new ITag<BTag>(this);
            Controls.Add(child);
            return child;
        }
        
        public BTag I(ITag child) {
            Controls.Add(child);
            return this;
        }
            
        public ITag<BTag> I(string text) {
            var child = new ITag<BTag>(this);
            Controls.Add(child);
            var childContent = new LiteralControl(text);
            
            child.Controls.Add(childContent);

            return child;
        }
        
        public ITag<BTag> I(Control control) {
            var child = new ITag<BTag>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        
        public ITag<BTag> I(object value) {
            return I(SafeString(value));
        }

        #endregion

        #region Img

        public ImgTag<BTag> Img() {
            var child = new ImgTag<BTag>(this);
            Controls.Add(child);
            return child;
        }
        
        public BTag Img(ImgTag child) {
            Controls.Add(child);
            return this;
        }

        #endregion
        
        #region Span

        public SpanTag<BTag> Span() {
            var child = new SpanTag<BTag>(this);
            Controls.Add(child);
            return child;
        }
        
        public BTag Span(SpanTag child) {
            Controls.Add(child);
            return this;
        }
            
        public SpanTag<BTag> Span(string text) {
            var child = new SpanTag<BTag>(this);
            Controls.Add(child);
            var childContent = new LiteralControl(text);
            
            child.Controls.Add(childContent);

            return child;
        }
        
        public SpanTag<BTag> Span(Control control) {
            var child = new SpanTag<BTag>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        
        public SpanTag<BTag> Span(object value) {
            return Span(SafeString(value));
        }

        #endregion

        #region Strong

        public StrongTag<BTag> Strong() {
            var child = new StrongTag<BTag>(this);
            Controls.Add(child);
            return child;
        }
        
        public BTag Strong(StrongTag child) {
            Controls.Add(child);
            return this;
        }
            
        public StrongTag<BTag> Strong(string text) {
            var child = new StrongTag<BTag>(this);
            Controls.Add(child);
            var childContent = new LiteralControl(text);
            
            child.Controls.Add(childContent);

            return child;
        }
        
        public StrongTag<BTag> Strong(Control control) {
            var child = new StrongTag<BTag>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        
        public StrongTag<BTag> Strong(object value) {
            return Strong(SafeString(value));
        }

        #endregion

        #region Sub

        public SubTag<BTag> Sub() {
            var child = new SubTag<BTag>(this);
            Controls.Add(child);
            return child;
        }
        
        public BTag Sub(SubTag child) {
            Controls.Add(child);
            return this;
        }
            
        public SubTag<BTag> Sub(string text) {
            var child = new SubTag<BTag>(this);
            Controls.Add(child);
            var childContent = new LiteralControl(text);
            
            child.Controls.Add(childContent);

            return child;
        }
        
        public SubTag<BTag> Sub(Control control) {
            var child = new SubTag<BTag>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        
        public SubTag<BTag> Sub(object value) {
            return Sub(SafeString(value));
        }

        #endregion
        
        #region Sup

        public SupTag<BTag> Sup() {
            var child = new SupTag<BTag>(this);
            Controls.Add(child);
            return child;
        }
        
        public BTag Sup(SupTag child) {
            Controls.Add(child);
            return this;
        }
            
        public SupTag<BTag> Sup(string text) {
            var child = new SupTag<BTag>(this);
            Controls.Add(child);
            var childContent = new LiteralControl(text);
            
            child.Controls.Add(childContent);

            return child;
        }
        
        public SupTag<BTag> Sup(Control control) {
            var child = new SupTag<BTag>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        
        public SupTag<BTag> Sup(object value) {
            return Sup(SafeString(value));
        }

        #endregion

        #region Text

        /// <summary>
        /// Adds a literal directly to this tag instead of a new element and returns this tag. For
        /// example, Text("a").B("b") gives this tag a literal "a" followed by a bold child
        /// containing "b".
        /// </summary>
        public BTag Text(string text) {
            var controlContent = new LiteralControl(text);
            Controls.Add(controlContent);

            return this;
        }
        /// <summary>
        /// Runs the value through SafeString first and otherwise matches the string form.
        /// </summary>
        public BTag Text(object value) {
            var controlContent = new LiteralControl(SafeString(value));
            Controls.Add(controlContent);

            return this;
        }

        #endregion

        #endregion
    }
}
