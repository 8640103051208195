/*
 * Builds an h2 element that sits inside a parent element and offers chained methods that append
 * inline child elements and text to it. Each method that makes a new child passes this h2 as the
 * child's parent, adds the child to this h2's Controls and returns the child, so later calls in
 * the chain act inside that child rather than on the h2. Overloads that take an already built tag,
 * and the Text methods, return this h2 instead, so the chain stays at h2 level. Output order
 * follows call order, since each method appends to the end of Controls.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace FluentTags
{
    /// <summary>
    /// T is fixed to this class itself, as ChildTag requires a type deriving from Tag&lt;T&gt;;
    /// ParentType is the type of the element this h2 was created under and must be an
    /// HtmlGenericControl.
    /// </summary>
    public class H2Tag<ParentType> : ChildTag<H2Tag<ParentType>, ParentType> where ParentType : HtmlGenericControl
    {
        // Constructors
        public H2Tag(ParentType parent) : base("h2", parent) { }

        // Child tags
        public ATag<H2Tag<ParentType>> A() {
            // The new a gets this h2 as its parent, which is what lets the chain step back up from
            // the a to this h2 later; it is returned empty so the caller can fill it.
            ATag<H2Tag<ParentType>> t = new ATag<H2Tag<ParentType>>(this);
            this.Controls.Add(t);
            return t;
        }
        public H2Tag<ParentType> A(ATag child) {
            // Attaches a tag the caller already has, typed as the plain ATag rather than the
            // generic one, and returns this h2, not the child, so the next call still adds to the
            // h2.
            this.Controls.Add(child);
            return this;
        }
        public ATag<H2Tag<ParentType>> A(string text) {
            ATag<H2Tag<ParentType>> t = new ATag<H2Tag<ParentType>>(this);
            // LiteralControl writes its text out as given, without HTML encoding, so for A("Home")
            // the output is <a>Home</a> inside the h2, and markup in the string stays markup.
            LiteralControl l = new LiteralControl(text);
            Controls.Add(t);
            t.Controls.Add(l);
            return t;
        }
        public ATag<H2Tag<ParentType>> A(Control control) {
            // The given control is nested inside the new a rather than placed beside it, so the a
            // wraps it in the output.
            ATag<H2Tag<ParentType>> t = new ATag<H2Tag<ParentType>>(this);
            this.Controls.Add(t);
            t.Controls.Add(control);
            return t;
        }
        public ATag<H2Tag<ParentType>> A(object value) {
            ATag<H2Tag<ParentType>> t = new ATag<H2Tag<ParentType>>(this);
            // Non-string values are turned into text through SafeString before being wrapped;
            // otherwise this matches the string overload.
            LiteralControl l = new LiteralControl(SafeString(value));
            Controls.Add(t);
            t.Controls.Add(l);
            return t;
        }
        public BTag<H2Tag<ParentType>> B() {
            // B follows the same five overloads as A (empty, existing tag, string, control and
            // object), each returning the new b except the existing-tag form.
            BTag<H2Tag<ParentType>> t = new BTag<H2Tag<ParentType>>(this);
            this.Controls.Add(t);
            return t;
        }
        public H2Tag<ParentType> B(BTag child) {
            this.Controls.Add(child);
            return this;
        }
        public BTag<H2Tag<ParentType>> B(string text) {
            BTag<H2Tag<ParentType>> t = new BTag<H2Tag<ParentType>>(this);
            LiteralControl l = new LiteralControl(text);
            Controls.Add(t);
            t.Controls.Add(l);
            return t;
        }
        public BTag<H2Tag<ParentType>> B(Control control) {
            BTag<H2Tag<ParentType>> t = new BTag<H2Tag<ParentType>>(this);
            this.Controls.Add(t);
            t.Controls.Add(control);
            return t;
        }
        public BTag<H2Tag<ParentType>> B(object value) {
            BTag<H2Tag<ParentType>> t = new BTag<H2Tag<ParentType>>(this);
            LiteralControl l = new LiteralControl(SafeString(value));
            Controls.Add(t);
            t.Controls.Add(l);
            return t;
        }
        public BRTag<H2Tag<ParentType>> BR() {
            // BR has only the empty and existing-tag forms here, with no text or control
            // overloads, so nothing can be placed inside a br through this class.
            BRTag<H2Tag<ParentType>> t = new BRTag<H2Tag<ParentType>>(this);
            this.Controls.Add(t);
            return t;
        }
        public H2Tag<ParentType> BR(BRTag child) {
            this.Controls.Add(child);
            return this;
        }
        public EMTag<H2Tag<ParentType>> EM() {
            // Worked example: calling Text("Title ") and then EM("new") on this h2 yields
            // <h2>Title <em>new</em></h2>, and the value returned is the em, so further calls go
            // inside the em rather than the h2.
            EMTag<H2Tag<ParentType>> t = new EMTag<H2Tag<ParentType>>(this);
            this.Controls.Add(t);
            return t;
        }
        public H2Tag<ParentType> EM(EMTag child) {
            this.Controls.Add(child);
            return this;
        }
        public EMTag<H2Tag<ParentType>> EM(string text) {
            EMTag<H2Tag<ParentType>> t = new EMTag<H2Tag<ParentType>>(this);
            LiteralControl l = new LiteralControl(text);
            Controls.Add(t);
            t.Controls.Add(l);
            return t;
        }
        public EMTag<H2Tag<ParentType>> EM(Control control) {
            EMTag<H2Tag<ParentType>> t = new EMTag<H2Tag<ParentType>>(this);
            this.Controls.Add(t);
            t.Controls.Add(control);
            return t;
        }
        public EMTag<H2Tag<ParentType>> EM(object value) {
            EMTag<H2Tag<ParentType>> t = new EMTag<H2Tag<ParentType>>(this);
            LiteralControl l = new LiteralControl(SafeString(value));
            Controls.Add(t);
            t.Controls.Add(l);
            return t;
        }
        public ITag<H2Tag<ParentType>> I() {
            ITag<H2Tag<ParentType>> t = new ITag<H2Tag<ParentType>>(this);
            this.Controls.Add(t);
            return t;
        }
        public H2Tag<ParentType> I(ITag child) {
            this.Controls.Add(child);
            return this;
        }
        public ITag<H2Tag<ParentType>> I(string text) {
            ITag<H2Tag<ParentType>> t = new ITag<H2Tag<ParentType>>(this);
            LiteralControl l = new LiteralControl(text);
            Controls.Add(t);
            t.Controls.Add(l);
            return t;
        }
        public ITag<H2Tag<ParentType>> I(Control control) {
            ITag<H2Tag<ParentType>> t = new ITag<H2Tag<ParentType>>(this);
            this.Controls.Add(t);
            t.Controls.Add(control);
            return t;
        }
        public ITag<H2Tag<ParentType>> I(object value) {
            ITag<H2Tag<ParentType>> t = new ITag<H2Tag<ParentType>>(this);
            LiteralControl l = new LiteralControl(SafeString(value));
            Controls.Add(t);
            t.Controls.Add(l);
            return t;
        }
        public ImgTag<H2Tag<ParentType>> Img() {
            // Like BR, Img offers only the empty and existing-tag forms, so an img made here
            // starts with no content.
            ImgTag<H2Tag<ParentType>> t = new ImgTag<H2Tag<ParentType>>(this);
            this.Controls.Add(t);
            return t;
        }
        public H2Tag<ParentType> Img(ImgTag child) {
            this.Controls.Add(child);
            return this;
        }
        public SpanTag<H2Tag<ParentType>> Span() {
            // Span, Strong, Sub and Sup repeat the A pattern in full; each string, control or
            // object overload builds the child and fills it in a single call.
            SpanTag<H2Tag<ParentType>> t = new SpanTag<H2Tag<ParentType>>(this);
            this.Controls.Add(t);
            return t;
        }
        public H2Tag<ParentType> Span(SpanTag child) {
            this.Controls.Add(child);
            return this;
        }
        public SpanTag<H2Tag<ParentType>> Span(string text) {
            SpanTag<H2Tag<ParentType>> t = new SpanTag<H2Tag<ParentType>>(this);
            LiteralControl l = new LiteralControl(text);
            Controls.Add(t);
            t.Controls.Add(l);
            return t;
        }
        public SpanTag<H2Tag<ParentType>> Span(Control control) {
            SpanTag<H2Tag<ParentType>> t = new SpanTag<H2Tag<ParentType>>(this);
            this.Controls.Add(t);
            t.Controls.Add(control);
            return t;
        }
        public SpanTag<H2Tag<ParentType>> Span(object value) {
            SpanTag<H2Tag<ParentType>> t = new SpanTag<H2Tag<ParentType>>(this);
            LiteralControl l = new LiteralControl(SafeString(value));
            Controls.Add(t);
            t.Controls.Add(l);
            return t;
        }
        public StrongTag<H2Tag<ParentType>> Strong() {
            StrongTag<H2Tag<ParentType>> t = new StrongTag<H2Tag<ParentType>>(this);
            this.Controls.Add(t);
            return t;
        }
        public H2Tag<ParentType> Strong(StrongTag child) {
            this.Controls.Add(child);
            return this;
        }
        public StrongTag<H2Tag<ParentType>> Strong(string text) {
            StrongTag<H2Tag<ParentType>> t = new StrongTag<H2Tag<ParentType>>(this);
            LiteralControl l = new LiteralControl(text);
            Controls.Add(t);
            t.Controls.Add(l);
            return t;
        }
        public StrongTag<H2Tag<ParentType>> Strong(Control control) {
            StrongTag<H2Tag<ParentType>> t = new StrongTag<H2Tag<ParentType>>(this);
            this.Controls.Add(t);
            t.Controls.Add(control);
            return t;
        }
        public StrongTag<H2Tag<ParentType>> Strong(object value) {
            StrongTag<H2Tag<ParentType>> t = new StrongTag<H2Tag<ParentType>>(this);
            LiteralControl l = new LiteralControl(SafeString(value));
            Controls.Add(t);
            t.Controls.Add(l);
            return t;
        }
        public SubTag<H2Tag<ParentType>> Sub() {
            // Sub and Sup take the same overloads; the object form lets a value such as a number
            // be passed without the caller converting it to a string first.
            SubTag<H2Tag<ParentType>> t = new SubTag<H2Tag<ParentType>>(this);
            this.Controls.Add(t);
            return t;
        }
        public H2Tag<ParentType> Sub(SubTag child) {
            this.Controls.Add(child);
            return this;
        }
        public SubTag<H2Tag<ParentType>> Sub(string text) {
            SubTag<H2Tag<ParentType>> t = new SubTag<H2Tag<ParentType>>(this);
            LiteralControl l = new LiteralControl(text);
            Controls.Add(t);
            t.Controls.Add(l);
            return t;
        }
        public SubTag<H2Tag<ParentType>> Sub(Control control) {
            SubTag<H2Tag<ParentType>> t = new SubTag<H2Tag<ParentType>>(this);
            this.Controls.Add(t);
            t.Controls.Add(control);
            return t;
        }
        public SubTag<H2Tag<ParentType>> Sub(object value) {
            SubTag<H2Tag<ParentType>> t = new SubTag<H2Tag<ParentType>>(this);
            LiteralControl l = new LiteralControl(SafeString(value));
            Controls.Add(t);
            t.Controls.Add(l);
            return t;
        }
        public SupTag<H2Tag<ParentType>> Sup() {
            SupTag<H2Tag<ParentType>> t = new SupTag<H2Tag<ParentType>>(this);
            this.Controls.Add(t);
            return t;
        }
        public H2Tag<ParentType> Sup(SupTag child) {
            this.Controls.Add(child);
            return this;
        }
        public SupTag<H2Tag<ParentType>> Sup(string text) {
            SupTag<H2Tag<ParentType>> t = new SupTag<H2Tag<ParentType>>(this);
            LiteralControl l = new LiteralControl(text);
            Controls.Add(t);
            t.Controls.Add(l);
            return t;
        }
        public SupTag<H2Tag<ParentType>> Sup(Control control) {
            SupTag<H2Tag<ParentType>> t = new SupTag<H2Tag<ParentType>>(this);
            this.Controls.Add(t);
            t.Controls.Add(control);
            return t;
        }
        public SupTag<H2Tag<ParentType>> Sup(object value) {
            SupTag<H2Tag<ParentType>> t = new SupTag<H2Tag<ParentType>>(this);
            LiteralControl l = new LiteralControl(SafeString(value));
            Controls.Add(t);
            t.Controls.Add(l);
            return t;
        }

        // Value tags
        public H2Tag<ParentType> Text(string text) {
            // Adds bare text directly to the h2 with no wrapping element and returns this h2, so
            // several Text calls in a row concatenate in order; for example Text("a").Text("b")
            // renders ab.
            this.Controls.Add(new LiteralControl(text));
            return this;
        }
        public H2Tag<ParentType> Text(object value) {
            // Same as the string form once SafeString has turned the value into text.
            this.Controls.Add(new LiteralControl(SafeString(value)));
            return this;
        }
    }
}
