/*
 * Builds the children of a strong element through chained calls, each adding an ASP.NET control to
 * this element's Controls collection. Each element family offers up to five overloads. The
 * no-argument form and the text, Control and object forms create a typed child and return it, so
 * the chain continues inside that child. The form taking an existing child appends it and returns
 * this element. Text forms wrap content in a LiteralControl. ControlCollection.Add appends, so
 * children render in call order.
 */
namespace FluentTags {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    
    /// <summary>
    /// The ParentType argument records the type of the element this one was created under, and
    /// every child created here receives StrongTag&lt;ParentType&gt; as its own parent type, so the
    /// full nesting path is carried in the static type.
    /// </summary>
    public class StrongTag<ParentType> : ChildTag<StrongTag<ParentType>, ParentType> where ParentType : HtmlGenericControl {
        /// <summary>
        /// The tag name and parent are handed to ChildTag; this class keeps no state of its own
        /// beyond what the base and the Controls collection hold.
        /// </summary>
        public StrongTag(ParentType parent) : 
                base("strong", parent) {
        }
        
        /// <summary>
        /// Returns the new child rather than this, so following calls in the chain add content
        /// inside the anchor, not beside it.
        /// </summary>
        public ATag<StrongTag<ParentType>> A() {
            ATag<StrongTag<ParentType>> tag = new ATag<StrongTag<ParentType>>(this);
            this.Controls.Add(tag);
            return tag;
        }
        
        /// <summary>
        /// Appends a tag built elsewhere and returns this, so the chain stays at this level; no
        /// wrapper element is created around the given child.
        /// </summary>
        public StrongTag<ParentType> A(ATag child) {
            this.Controls.Add(child);
            return this;
        }
        
        /// <summary>
        /// A string argument picks this overload over the object one, because string is the more
        /// specific type.
        /// </summary>
        public ATag<StrongTag<ParentType>> A(string text) {
            // A LiteralControl binds to the Control overload, so the literal is placed directly
            // inside a new element.
            return this.A(new LiteralControl(text));
        }
        
        /// <summary>
        /// The new tag is appended to this element first and the given control is then placed
        /// inside it, so the result is this &gt; a &gt; control.
        /// </summary>
        public ATag<StrongTag<ParentType>> A(Control control) {
            ATag<StrongTag<ParentType>> tag = new ATag<StrongTag<ParentType>>(this);
            this.Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }
        
        /// <summary>
        /// Catches any value that is neither a string nor a Control; the value is turned into text
        /// by SafeString before being wrapped, then follows the Control path.
        /// </summary>
        public ATag<StrongTag<ParentType>> A(object value) {
            return this.A(new LiteralControl(this.SafeString(value)));
        }
        
        /// <summary>
        /// Same pattern as A: the returned child is where further chained calls land.
        /// </summary>
        public BTag<StrongTag<ParentType>> B() {
            BTag<StrongTag<ParentType>> tag = new BTag<StrongTag<ParentType>>(this);
            this.Controls.Add(tag);
            return tag;
        }
        
        public StrongTag<ParentType> B(BTag child) {
            this.Controls.Add(child);
            return this;
        }
        
        public BTag<StrongTag<ParentType>> B(string text) {
            return this.B(new LiteralControl(text));
        }
        
        public BTag<StrongTag<ParentType>> B(Control control) {
            BTag<StrongTag<ParentType>> tag = new BTag<StrongTag<ParentType>>(this);
            this.Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }
        
        public BTag<StrongTag<ParentType>> B(object value) {
            return this.B(new LiteralControl(this.SafeString(value)));
        }
        
        /// <summary>
        /// Only the empty and the existing-child forms exist here, with no text or Control
        /// overloads to wrap content.
        /// </summary>
        public BRTag<StrongTag<ParentType>> BR() {
            BRTag<StrongTag<ParentType>> tag = new BRTag<StrongTag<ParentType>>(this);
            this.Controls.Add(tag);
            return tag;
        }
        
        public StrongTag<ParentType> BR(BRTag child) {
            this.Controls.Add(child);
            return this;
        }
        
        public EMTag<StrongTag<ParentType>> EM() {
            EMTag<StrongTag<ParentType>> tag = new EMTag<StrongTag<ParentType>>(this);
            this.Controls.Add(tag);
            return tag;
        }
        
        public StrongTag<ParentType> EM(EMTag child) {
            this.Controls.Add(child);
            return this;
        }
        
        public EMTag<StrongTag<ParentType>> EM(string text) {
            return this.EM(new LiteralControl(text));
        }
        
        public EMTag<StrongTag<ParentType>> EM(Control control) {
            EMTag<StrongTag<ParentType>> tag = new EMTag<StrongTag<ParentType>>(this);
            this.Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }
        
        public EMTag<StrongTag<ParentType>> EM(object value) {
            return this.EM(new LiteralControl(this.SafeString(value)));
        }
        
        public ITag<StrongTag<ParentType>> I() {
            ITag<StrongTag<ParentType>> tag = new ITag<StrongTag<ParentType>>(this);
            this.Controls.Add(tag);
            return tag;
        }
        
        public StrongTag<ParentType> I(ITag child) {
            this.Controls.Add(child);
            return this;
        }
        
        public ITag<StrongTag<ParentType>> I(string text) {
            return this.I(new LiteralControl(text));
        }
        
        public ITag<StrongTag<ParentType>> I(Control control) {
            ITag<StrongTag<ParentType>> tag = new ITag<StrongTag<ParentType>>(this);
            this.Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }
        
        public ITag<StrongTag<ParentType>> I(object value) {
            return this.I(new LiteralControl(this.SafeString(value)));
        }
        
        /// <summary>
        /// Like BR, only the empty and existing-child forms are offered.
        /// </summary>
        public ImgTag<StrongTag<ParentType>> Img() {
            ImgTag<StrongTag<ParentType>> tag = new ImgTag<StrongTag<ParentType>>(this);
            this.Controls.Add(tag);
            return tag;
        }
        
        public StrongTag<ParentType> Img(ImgTag child) {
            this.Controls.Add(child);
            return this;
        }
        
        public SpanTag<StrongTag<ParentType>> Span() {
            SpanTag<StrongTag<ParentType>> tag = new SpanTag<StrongTag<ParentType>>(this);
            this.Controls.Add(tag);
            return tag;
        }
        
        public StrongTag<ParentType> Span(SpanTag child) {
            this.Controls.Add(child);
            return this;
        }
        
        public SpanTag<StrongTag<ParentType>> Span(string text) {
            return this.Span(new LiteralControl(text));
        }
        
        public SpanTag<StrongTag<ParentType>> Span(Control control) {
            SpanTag<StrongTag<ParentType>> tag = new SpanTag<StrongTag<ParentType>>(this);
            this.Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }
        
        public SpanTag<StrongTag<ParentType>> Span(object value) {
            return this.Span(new LiteralControl(this.SafeString(value)));
        }
        
        /// <summary>
        /// Nesting deepens the type each time, so calling Strong() twice yields
        /// StrongTag&lt;StrongTag&lt;StrongTag&lt;ParentType&gt;&gt;&gt;. This compiles only
        /// because StrongTag&lt;ParentType&gt; itself satisfies the HtmlGenericControl constraint.
        /// </summary>
        public StrongTag<StrongTag<ParentType>> Strong() {
            StrongTag<StrongTag<ParentType>> tag = new StrongTag<StrongTag<ParentType>>(this);
            this.Controls.Add(tag);
            return tag;
        }
        
        /// <summary>
        /// The child is appended as given and this element is returned, unlike the other Strong
        /// overloads, which return the new inner tag.
        /// </summary>
        public StrongTag<ParentType> Strong(StrongTag child) {
            this.Controls.Add(child);
            return this;
        }
        
        public StrongTag<StrongTag<ParentType>> Strong(string text) {
            return this.Strong(new LiteralControl(text));
        }
        
        public StrongTag<StrongTag<ParentType>> Strong(Control control) {
            StrongTag<StrongTag<ParentType>> tag = new StrongTag<StrongTag<ParentType>>(this);
            this.Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }
        
        /// <summary>
        /// A Control argument binds to the Control overload above, not to this one, so controls are
        /// never turned into text here.
        /// </summary>
        public StrongTag<StrongTag<ParentType>> Strong(object value) {
            return this.Strong(new LiteralControl(this.SafeString(value)));
        }
        
        /// <summary>
        /// Sub and Sup follow the same five-overload pattern as Span and EM.
        /// </summary>
        public SubTag<StrongTag<ParentType>> Sub() {
            SubTag<StrongTag<ParentType>> tag = new SubTag<StrongTag<ParentType>>(this);
            this.Controls.Add(tag);
            return tag;
        }
        
        public StrongTag<ParentType> Sub(SubTag child) {
            this.Controls.Add(child);
            return this;
        }
        
        public SubTag<StrongTag<ParentType>> Sub(string text) {
            return this.Sub(new LiteralControl(text));
        }
        
        public SubTag<StrongTag<ParentType>> Sub(Control control) {
            SubTag<StrongTag<ParentType>> tag = new SubTag<StrongTag<ParentType>>(this);
            this.Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }
        
        public SubTag<StrongTag<ParentType>> Sub(object value) {
            return this.Sub(new LiteralControl(this.SafeString(value)));
        }
        
        public SupTag<StrongTag<ParentType>> Sup() {
            SupTag<StrongTag<ParentType>> tag = new SupTag<StrongTag<ParentType>>(this);
            this.Controls.Add(tag);
            return tag;
        }
        
        public StrongTag<ParentType> Sup(SupTag child) {
            this.Controls.Add(child);
            return this;
        }
        
        public SupTag<StrongTag<ParentType>> Sup(string text) {
            return this.Sup(new LiteralControl(text));
        }
        
        public SupTag<StrongTag<ParentType>> Sup(Control control) {
            SupTag<StrongTag<ParentType>> tag = new SupTag<StrongTag<ParentType>>(this);
            this.Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }
        
        public SupTag<StrongTag<ParentType>> Sup(object value) {
            return this.Sup(new LiteralControl(this.SafeString(value)));
        }
        
        /// <summary>
        /// Places the literal directly in this element with no wrapper and returns this, so text
        /// and child tags can be mixed in sequence, e.g. Text("a").B("b").
        /// </summary>
        public StrongTag<ParentType> Text(string text) {
            this.Controls.Add(new LiteralControl(text));
            return this;
        }
        
        /// <summary>
        /// Applies SafeString before wrapping, like the object overloads of the element methods,
        /// but adds the literal to this element itself rather than inside a new child.
        /// </summary>
        public StrongTag<ParentType> Text(object value) {
            this.Controls.Add(new LiteralControl(this.SafeString(value)));
            return this;
        }
    }
}
