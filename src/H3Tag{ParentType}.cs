/*
 * Builds an h3 element that carries the type of the tag it sits in, so fluent calls can nest
 * elements while keeping the full chain of ancestor types. The constructor passes "h3" and the
 * parent to ChildTag. Each child-creating method then passes this element as the new child's
 * parent, so a child's type, such as SpanTag<H3Tag<ParentType>>, records both levels. Creating
 * overloads append the new child to Controls and return it. Overloads that take a finished child,
 * and the Text methods, return this element so chaining stays at this level. Children render in
 * the order they are appended.
 */
namespace FluentTags
{
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    
    using FluentTags;
    
    /// <summary>
    /// ParentType must be an HtmlGenericControl, and the first type argument given to ChildTag is
    /// this class itself.
    /// </summary>
    public class H3Tag<ParentType> : ChildTag<H3Tag<ParentType>, ParentType> where ParentType : HtmlGenericControl
    {
        /// <summary>
        /// The parent is handed to the base, but this constructor does not add the element to the
        /// parent's Controls. In the creating methods below, that step is done by the creator after
        /// construction.
        /// </summary>
        public H3Tag(ParentType parent)
            : base("h3", parent)
        { }
            
        #region Tag methods

        #region A

        /// <summary>
        /// Returns the new link, so the next call works on the link; the link's type carries
        /// H3Tag&lt;ParentType&gt; as its parent.
        /// </summary>
        public ATag<H3Tag<ParentType>> A() {
            var child1 = new ATag<H3Tag<ParentType>>(this);
            Controls.Add(child1);
            return child1;
        }
        
        /// <summary>
        /// Accepts only the non-generic ATag, appends that same instance, and returns this heading
        /// so siblings can follow.
        /// </summary>
        public H3Tag<ParentType> A(ATag child) {
            Controls.Add(child);
            return this;
        }
            
        /// <summary>
        /// The literal is built before the child is appended but attached after. The resulting
        /// tree, heading then link then text, does not depend on that order.
        /// </summary>
        public ATag<H3Tag<ParentType>> A(string text) {
            var child1 = new ATag<H3Tag<ParentType>>(this);
            var childContent = new LiteralControl(text);
            
            Controls.Add(child1);
            child1.Controls.Add(childContent);

            return child1;
        }
        
        /// <summary>
        /// The given control becomes the link's only content.
        /// </summary>
        public ATag<H3Tag<ParentType>> A(Control control) {
            var child1 = new ATag<H3Tag<ParentType>>(this);
            Controls.Add(child1);
            child1.Controls.Add(control);
            return child1;
        }
        
        /// <summary>
        /// Unlike BTag, this object overload does the work inline rather than delegating to
        /// A(string), so any change to the string form must be repeated here. Example: on an empty
        /// heading, A(5) gives a heading with one link, whose only child is a literal holding
        /// SafeString's result for 5.
        /// </summary>
        public ATag<H3Tag<ParentType>> A(object value) {
            var child1 = new ATag<H3Tag<ParentType>>(this);
            var childContent = new LiteralControl(SafeString(value));
            
            Controls.Add(child1);
            child1.Controls.Add(childContent);

            return child1;
        }

        #endregion
        
        #region B

        /// <summary>
        /// A bold child here is BTag&lt;H3Tag&lt;ParentType&gt;&gt;, not the BTag class, so its
        /// type records that it sits inside a heading.
        /// </summary>
        public BTag<H3Tag<ParentType>> B() {
            var child1 = new BTag<H3Tag<ParentType>>(this);
            Controls.Add(child1);
            return child1;
        }
        
        /// <summary>
        /// Takes the non-generic BTag, for example one filled through its own constructors, appends
        /// it unchanged, and returns this heading.
        /// </summary>
        public H3Tag<ParentType> B(BTag child) {
            Controls.Add(child);
            return this;
        }
            
        /// <summary>
        /// The new bold child ends up holding exactly one literal with the given text, and that
        /// child is returned for further calls.
        /// </summary>
        public BTag<H3Tag<ParentType>> B(string text) {
            var child1 = new BTag<H3Tag<ParentType>>(this);
            var childContent = new LiteralControl(text);
            
            Controls.Add(child1);
            child1.Controls.Add(childContent);

            return child1;
        }
        
        public BTag<H3Tag<ParentType>> B(Control control) {
            var child1 = new BTag<H3Tag<ParentType>>(this);
            Controls.Add(child1);
            child1.Controls.Add(control);
            return child1;
        }
        
        /// <summary>
        /// Repeats the string overload inline after SafeString conversion, like every object
        /// overload in this class.
        /// </summary>
        public BTag<H3Tag<ParentType>> B(object value) {
            var child1 = new BTag<H3Tag<ParentType>>(this);
            var childContent = new LiteralControl(SafeString(value));
            
            Controls.Add(child1);
            child1.Controls.Add(childContent);

            return child1;
        }

        #endregion
        
        #region Br

        /// <summary>
        /// BR, like Img below, has no text or control overloads, so its content cannot be set from
        /// here.
        /// </summary>
        public BRTag<H3Tag<ParentType>> BR() {
            var child1 = new BRTag<H3Tag<ParentType>>(this);
            Controls.Add(child1);
            return child1;
        }
        
        public H3Tag<ParentType> BR(BRTag child) {
            Controls.Add(child);
            return this;
        }

        #endregion

        #region Em

        /// <summary>
        /// Follows the same five-overload pattern as the A group; only the emphasis child type
        /// differs.
        /// </summary>
        public EMTag<H3Tag<ParentType>> EM() {
            var child1 = new EMTag<H3Tag<ParentType>>(this);
            Controls.Add(child1);
            return child1;
        }
        
        public H3Tag<ParentType> EM(EMTag child) {
            Controls.Add(child);
            return this;
        }
            
        public EMTag<H3Tag<ParentType>> EM(string text) {
            var child1 = new EMTag<H3Tag<ParentType>>(this);
            var childContent = new LiteralControl(text);
            
            Controls.Add(child1);
            child1.Controls.Add(childContent);

            return child1;
        }
        
        public EMTag<H3Tag<ParentType>> EM(Control control) {
            var child1 = new EMTag<H3Tag<ParentType>>(this);
            Controls.Add(child1);
            child1.Controls.Add(control);
            return child1;
        }
        
        public EMTag<H3Tag<ParentType>> EM(object value) {
            var child1 = new EMTag<H3Tag<ParentType>>(this);
            var childContent = new LiteralControl(SafeString(value));
            
            Controls.Add(child1);
            child1.Controls.Add(childContent);

            return child1;
        }

        #endregion
        
        #region I

        /// <summary>
        /// Follows the same pattern again, with the italic child typed
        /// ITag&lt;H3Tag&lt;ParentType&gt;&gt;.
        /// </summary>
        public ITag<H3Tag<ParentType>> I() {
            var child1 = new ITag<H3Tag<ParentType>>(this);
            Controls.Add(child1);
            return child1;
        }
        
        public H3Tag<ParentType> I(ITag child) {
            Controls.Add(child);
            return this;
        }
            
        public ITag<H3Tag<ParentType>> I(string text) {
            var child1 = new ITag<H3Tag<ParentType>>(this);
            var childContent = new LiteralControl(text);
            
            Controls.Add(child1);
            child1.Controls.Add(childContent);

            return child1;
        }
        
        public ITag<H3Tag<ParentType>> I(Control control) {
            var child1 = new ITag<H3Tag<ParentType>>(this);
            Controls.Add(child1);
            child1.Controls.Add(control);
            return child1;
        }
        
        public ITag<H3Tag<ParentType>> I(object value) {
            var child1 = new ITag<H3Tag<ParentType>>(this);
            var childContent = new LiteralControl(SafeString(value));
            
            Controls.Add(child1);
            child1.Controls.Add(childContent);

            return child1;
        }

        #endregion

        #region Img

        /// <summary>
        /// Returns the empty image child so the caller can configure it through the returned
        /// instance.
        /// </summary>
        public ImgTag<H3Tag<ParentType>> Img() {
            var child1 = new ImgTag<H3Tag<ParentType>>(this);
            Controls.Add(child1);
            return child1;
        }
        
        public H3Tag<ParentType> Img(ImgTag child) {
            Controls.Add(child);
            return this;
        }

        #endregion
        
        #region Span

        /// <summary>
        /// Example: Span("x") followed by Span("y") on the same heading appends two span children,
        /// in that order. Each holds one literal, and only the second span is returned.
        /// </summary>
        public SpanTag<H3Tag<ParentType>> Span() {
            var child1 = new SpanTag<H3Tag<ParentType>>(this);
            Controls.Add(child1);
            return child1;
        }
        
        public H3Tag<ParentType> Span(SpanTag child) {
            Controls.Add(child);
            return this;
        }
            
        public SpanTag<H3Tag<ParentType>> Span(string text) {
            var child1 = new SpanTag<H3Tag<ParentType>>(this);
            var childContent = new LiteralControl(text);
            
            Controls.Add(child1);
            child1.Controls.Add(childContent);

            return child1;
        }
        
        public SpanTag<H3Tag<ParentType>> Span(Control control) {
            var child1 = new SpanTag<H3Tag<ParentType>>(this);
            Controls.Add(child1);
            child1.Controls.Add(control);
            return child1;
        }
        
        public SpanTag<H3Tag<ParentType>> Span(object value) {
            var child1 = new SpanTag<H3Tag<ParentType>>(this);
            var childContent = new LiteralControl(SafeString(value));
            
            Controls.Add(child1);
            child1.Controls.Add(childContent);

            return child1;
        }

        #endregion

        #region Strong

        /// <summary>
        /// Follows the same five-overload pattern; the strong child is typed with this heading as
        /// its parent.
        /// </summary>
        public StrongTag<H3Tag<ParentType>> Strong() {
            var child1 = new StrongTag<H3Tag<ParentType>>(this);
            Controls.Add(child1);
            return child1;
        }
        
        public H3Tag<ParentType> Strong(StrongTag child) {
            Controls.Add(child);
            return this;
        }
            
        public StrongTag<H3Tag<ParentType>> Strong(string text) {
            var child1 = new StrongTag<H3Tag<ParentType>>(this);
            var childContent = new LiteralControl(text);
            
            Controls.Add(child1);
            child1.Controls.Add(childContent);

            return child1;
        }
        
        public StrongTag<H3Tag<ParentType>> Strong(Control control) {
            var child1 = new StrongTag<H3Tag<ParentType>>(this);
            Controls.Add(child1);
            child1.Controls.Add(control);
            return child1;
        }
        
        public StrongTag<H3Tag<ParentType>> Strong(object value) {
            var child1 = new StrongTag<H3Tag<ParentType>>(this);
            var childContent = new LiteralControl(SafeString(value));
            
            Controls.Add(child1);
            child1.Controls.Add(childContent);

            return child1;
        }

        #endregion

        #region Sub

        /// <summary>
        /// Creates subscript children using the same steps as the groups above.
        /// </summary>
        public SubTag<H3Tag<ParentType>> Sub() {
            var child1 = new SubTag<H3Tag<ParentType>>(this);
            Controls.Add(child1);
            return child1;
        }
        
        public H3Tag<ParentType> Sub(SubTag child) {
            Controls.Add(child);
            return this;
        }
            
        public SubTag<H3Tag<ParentType>> Sub(string text) {
            var child1 = new SubTag<H3Tag<ParentType>>(this);
            var childContent = new LiteralControl(text);
            
            Controls.Add(child1);
            child1.Controls.Add(childContent);

            return child1;
        }
        
        public SubTag<H3Tag<ParentType>> Sub(Control control) {
            var child1 = new SubTag<H3Tag<ParentType>>(this);
            Controls.Add(child1);
            child1.Controls.Add(control);
            return child1;
        }
        
        public SubTag<H3Tag<ParentType>> Sub(object value) {
            var child1 = new SubTag<H3Tag<ParentType>>(this);
            var childContent = new LiteralControl(SafeString(value));
            
            Controls.Add(child1);
            child1.Controls.Add(childContent);

            return child1;
        }

        #endregion
        
        #region Sup

        /// <summary>
        /// Creates superscript children; the last group of elements before the plain-text methods.
        /// </summary>
        public SupTag<H3Tag<ParentType>> Sup() {
            var child1 = new SupTag<H3Tag<ParentType>>(this);
            Controls.Add(child1);
            return child1;
        }
        
        public H3Tag<ParentType> Sup(SupTag child) {
            Controls.Add(child);
            return this;
        }
            
        public SupTag<H3Tag<ParentType>> Sup(string text) {
            var child1 = new SupTag<H3Tag<ParentType>>(this);
            var childContent = new LiteralControl(text);
            
            Controls.Add(child1);
            child1.Controls.Add(childContent);

            return child1;
        }
        
        public SupTag<H3Tag<ParentType>> Sup(Control control) {
            var child1 = new SupTag<H3Tag<ParentType>>(this);
            Controls.Add(child1);
            child1.Controls.Add(control);
            return child1;
        }
        
        public SupTag<H3Tag<ParentType>> Sup(object value) {
            var child1 = new SupTag<H3Tag<ParentType>>(this);
            var childContent = new LiteralControl(SafeString(value));
            
            Controls.Add(child1);
            child1.Controls.Add(childContent);

            return child1;
        }

        #endregion

        #region Text

        /// <summary>
        /// Adds a literal straight into the heading instead of a new element and returns this
        /// heading. For example, Text("x").Text("y") leaves two literals, x then y, which render
        /// next to each other with nothing between them.
        /// </summary>
        public H3Tag<ParentType> Text(string text) {
            var controlContent = new LiteralControl(text);
            Controls.Add(controlContent);

            return this;
        }
        /// <summary>
        /// Same as the string form after SafeString conversion; it also returns this heading, not a
        /// child.
        /// </summary>
        public H3Tag<ParentType> Text(object value) {
            var controlContent = new LiteralControl(SafeString(value));
            Controls.Add(controlContent);

            return this;
        }

        #endregion
        
        #endregion
    }
}
