/*
 * Builds a standalone h2 heading whose content comes either from a constructor that seeds one
 * child or from chained child-adding methods. It takes no parent, so child tags are typed with
 * H2Tag itself as their parent type. Each method appends to this heading's Controls in call order.
 * Factory methods return the new child for further calls, while methods taking a ready-made tag,
 * and Text, return the heading. The child factories' object overloads convert through SafeString
 * and reuse their string forms, while Text(object) and the object constructor build their literal
 * directly.
 */
using System.Web.UI;

namespace FluentTags
{

    /// <summary>
    /// Unlike the h1 heading, which carries a ParentType, this one derives from Tag&lt;H2Tag&gt;
    /// and its constructors take no parent argument.
    /// </summary>
    public class H2Tag : Tag<H2Tag>
    {

		/// <summary>
		/// Fixes the element name. The other constructors chain here first, so the name is set
		/// before any content is added.
		/// </summary>
		public H2Tag():base("h2")
		{
		}

        /// <summary>
        /// Seeds the heading with one literal: new H2Tag("Intro") starts with a single
        /// LiteralControl whose Text is "Intro".
        /// </summary>
        public H2Tag(string text) :this()
        {
            var literal = new LiteralControl(text);
            this.Controls.Add(literal);
        }

        /// <summary>
        /// SafeString(value) supplies the seed text, giving one literal child, as the string
        /// constructor does.
        /// </summary>
        public H2Tag(object value) : this()
        {
            var literal = new LiteralControl(SafeString(value));
            this.Controls.Add(literal);
        }
        /// <summary>
        /// Places the given control as the first child. ControlCollection.Add removes it from any
        /// earlier parent.
        /// </summary>
        public H2Tag(Control control) : this()
        {
            this.Controls.Add(control);
        }

        /// <summary>
        /// Returns the new anchor, typed ATag&lt;H2Tag&gt;, so further calls configure the anchor.
        /// The anchor receives this heading as its parent argument.
        /// </summary>
        public ATag<H2Tag> A()
        {
            var retVal = new ATag<H2Tag>(this);
            this.Controls.Add(retVal);
            return retVal;
        }
        /// <summary>
        /// Appends a ready-made anchor and returns the heading so that siblings can follow. A null
        /// child throws from ControlCollection.Add.
        /// </summary>
        public H2Tag A(ATag child)
        {
            this.Controls.Add(child);
            return this;
        }
        /// <summary>
        /// The anchor is added to the heading before its text literal is created and attached. The
        /// resulting tree is still one anchor holding one literal.
        /// </summary>
        public ATag<H2Tag> A(string text)
        {
            var retVal = new ATag<H2Tag>(this);
            this.Controls.Add(retVal);
            var literal = new LiteralControl(text);
            retVal.Controls.Add(literal);
            return retVal;
        }
        public ATag<H2Tag> A(Control control)
        {
            var retVal = new ATag<H2Tag>(this);
            this.Controls.Add(retVal);
            retVal.Controls.Add(control);
            return retVal;
        }
        /// <summary>
        /// Converts with SafeString and calls A(string), so any change to the string form also
        /// changes this overload. B, EM, I, Span, Strong, Sub and Sup use the same delegation.
        /// </summary>
        public ATag<H2Tag> A(object value)
        {
            return A(SafeString(value));
        }

        /// <summary>
        /// The remaining tag groups follow the anchor's five-overload shape, except BR and Img,
        /// which have only the empty and ready-made forms.
        /// </summary>
        public BTag<H2Tag> B()
        {
            var retVal = new BTag<H2Tag>(this);
            this.Controls.Add(retVal);
            return retVal;
        }
        public H2Tag B(BTag child)
        {
            this.Controls.Add(child);
            return this;
        }
        public BTag<H2Tag> B(string text)
        {
            var retVal = new BTag<H2Tag>(this);
            this.Controls.Add(retVal);
            var literal = new LiteralControl(text);
            retVal.Controls.Add(literal);
            return retVal;
        }
        public BTag<H2Tag> B(Control control)
        {
            var retVal = new BTag<H2Tag>(this);
            this.Controls.Add(retVal);
            retVal.Controls.Add(control);
            return retVal;
        }
        public BTag<H2Tag> B(object value)
        {
            return B(SafeString(value));
        }

        /// <summary>
        /// A line break has no content overloads, so the empty factory is the only way to create
        /// one here.
        /// </summary>
        public BRTag<H2Tag> BR()
        {
            var retVal = new BRTag<H2Tag>(this);
            this.Controls.Add(retVal);
            return retVal;
        }
        public H2Tag BR(BRTag child)
        {
            this.Controls.Add(child);
            return this;
        }

        public EMTag<H2Tag> EM()
        {
            var retVal = new EMTag<H2Tag>(this);
            this.Controls.Add(retVal);
            return retVal;
        }
        public H2Tag EM(EMTag child)
        {
            this.Controls.Add(child);
            return this;
        }
        public EMTag<H2Tag> EM(string text)
        {
            var retVal = new EMTag<H2Tag>(this);
            this.Controls.Add(retVal);
            var literal = new LiteralControl(text);
            retVal.Controls.Add(literal);
            return retVal;
        }
        public EMTag<H2Tag> EM(Control control)
        {
            var retVal = new EMTag<H2Tag>(this);
            this.Controls.Add(retVal);
            retVal.Controls.Add(control);
            return retVal;
        }
        public EMTag<H2Tag> EM(object value)
        {
            return EM(SafeString(value));
        }

        public ITag<H2Tag> I()
        {
            var retVal = new ITag<H2Tag>(this);
            this.Controls.Add(retVal);
            return retVal;
        }
        public H2Tag I(ITag child)
        {
            this.Controls.Add(child);
            return this;
        }
        public ITag<H2Tag> I(string text)
        {
            var retVal = new ITag<H2Tag>(this);
            this.Controls.Add(retVal);
            var literal = new LiteralControl(text);
            retVal.Controls.Add(literal);
            return retVal;
        }
        public ITag<H2Tag> I(Control control)
        {
            var retVal = new ITag<H2Tag>(this);
            this.Controls.Add(retVal);
            retVal.Controls.Add(control);
            return retVal;
        }
        public ITag<H2Tag> I(object value)
        {
            return I(SafeString(value));
        }

        /// <summary>
        /// Img also lacks text and control forms, so the returned ImgTag carries any further
        /// settings.
        /// </summary>
        public ImgTag<H2Tag> Img()
        {
            var retVal = new ImgTag<H2Tag>(this);
            this.Controls.Add(retVal);
            return retVal;
        }
        public H2Tag Img(ImgTag child)
        {
            this.Controls.Add(child);
            return this;
        }

        public SpanTag<H2Tag> Span()
        {
            var retVal = new SpanTag<H2Tag>(this);
            this.Controls.Add(retVal);
            return retVal;
        }
        public H2Tag Span(SpanTag child)
        {
            this.Controls.Add(child);
            return this;
        }
        public SpanTag<H2Tag> Span(string text)
        {
            var retVal = new SpanTag<H2Tag>(this);
            this.Controls.Add(retVal);
            var literal = new LiteralControl(text);
            retVal.Controls.Add(literal);
            return retVal;
        }
        public SpanTag<H2Tag> Span(Control control)
        {
            var retVal = new SpanTag<H2Tag>(this);
            this.Controls.Add(retVal);
            retVal.Controls.Add(control);
            return retVal;
        }
        public SpanTag<H2Tag> Span(object value)
        {
            return Span(SafeString(value));
        }

        public StrongTag<H2Tag> Strong()
        {
            var retVal = new StrongTag<H2Tag>(this);
            this.Controls.Add(retVal);
            return retVal;
        }
        public H2Tag Strong(StrongTag child)
        {
            this.Controls.Add(child);
            return this;
        }
        public StrongTag<H2Tag> Strong(string text)
        {
            var retVal = new StrongTag<H2Tag>(this);
            this.Controls.Add(retVal);
            var literal = new LiteralControl(text);
            retVal.Controls.Add(literal);
            return retVal;
        }
        public StrongTag<H2Tag> Strong(Control control)
        {
            var retVal = new StrongTag<H2Tag>(this);
            this.Controls.Add(retVal);
            retVal.Controls.Add(control);
            return retVal;
        }
        public StrongTag<H2Tag> Strong(object value)
        {
            return Strong(SafeString(value));
        }

        public SubTag<H2Tag> Sub()
        {
            var retVal = new SubTag<H2Tag>(this);
            this.Controls.Add(retVal);
            return retVal;
        }
        public H2Tag Sub(SubTag child)
        {
            this.Controls.Add(child);
            return this;
        }
        public SubTag<H2Tag> Sub(string text)
        {
            var retVal = new SubTag<H2Tag>(this);
            this.Controls.Add(retVal);
            var literal = new LiteralControl(text);
            retVal.Controls.Add(literal);
            return retVal;
        }
        public SubTag<H2Tag> Sub(Control control)
        {
            var retVal = new SubTag<H2Tag>(this);
            this.Controls.Add(retVal);
            retVal.Controls.Add(control);
            return retVal;
        }
        public SubTag<H2Tag> Sub(object value)
        {
            return Sub(SafeString(value));
        }

        public SupTag<H2Tag> Sup()
        {
            var retVal = new SupTag<H2Tag>(this);
            this.Controls.Add(retVal);
            return retVal;
        }
        public H2Tag Sup(SupTag child)
        {
            this.Controls.Add(child);
            return this;
        }
        public SupTag<H2Tag> Sup(string text)
        {
            var retVal = new SupTag<H2Tag>(this);
            this.Controls.Add(retVal);
            var literal = new LiteralControl(text);
            retVal.Controls.Add(literal);
            return retVal;
        }
        public SupTag<H2Tag> Sup(Control control)
        {
            var retVal = new SupTag<H2Tag>(this);
            this.Controls.Add(retVal);
            retVal.Controls.Add(control);
            return retVal;
        }
        public SupTag<H2Tag> Sup(object value)
        {
            return Sup(SafeString(value));
        }

        /// <summary>
        /// Adds unwrapped text directly under the heading and returns the heading. For example, new
        /// H2Tag("a").Text("b") leaves two literal children, "a" then "b".
        /// </summary>
        public H2Tag Text(string text)
        {
            this.Controls.Add(new LiteralControl(text));
            return this;
        }

        /// <summary>
        /// Builds its literal inline from SafeString(value) instead of delegating to Text(string),
        /// unlike the child-factory object overloads above.
        /// </summary>
        public H2Tag Text(object value)
        {
            this.Controls.Add(new LiteralControl(SafeString(value)));
            return this;
        }

    }

}
