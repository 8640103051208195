using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using FluentTags;

namespace FluentTags
{
    /// <summary>
    /// Root-level &lt;sup&gt; element with no parent of its own. Every builder method adds children
    /// in call order, so the order of chained calls is the order of the rendered markup.
    /// </summary>
    public class SupTag : Tag<SupTag>
    {
        
        /// <summary>
        /// All the other constructors chain to this one, so the tag name is always "sup" whatever
        /// content is passed.
        /// </summary>
        public SupTag()
            : base("sup")
        {

        }

        /// <summary>
        /// Use this to render text without encoding it.
        /// </summary>
        public SupTag(string text) : this() { Controls.Add(new LiteralControl(text)); }

        /// <summary>
        /// Creates nested text by encoding it.
        /// </summary>
        public SupTag(object value) : this() { Controls.Add(new LiteralControl(SafeString(value))); }

        /// <summary>
        /// Nests the control
        /// </summary>
        /// <param name="control">The control/tag to nest</param>
        public SupTag(Control control) : this() { Controls.Add(control); }
        /// <summary>
        /// Creates an <a> tag, appended to the current tag
        /// </summary>
        public ATag<SupTag> A()
        {
            // The new tag gets this instance as its parent and is also added to Controls. The
            // returned child is typed by SupTag, so its chain can lead back here.
            var tag = new ATag<SupTag>(this);
            Controls.Add(tag);
            return tag;
        }

        /// <summary>
        /// Adds the <a> tag as the last child
        /// </summary>
        public SupTag A(ATag child)
        {
            // Takes the non-generic ATag so a tag built elsewhere can be attached. It returns this
            // rather than the child, so the chain stays on the <sup>.
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// Creates an <a> tag, appended to the current tag, and writes the string as the inner html without encoding it.
        /// </summary>
        public ATag<SupTag> A(string text)
        {
            // The tag is appended before its literal is added. Either order gives the same markup,
            // because only the order of Add calls inside each collection decides the output.
            var tag = new ATag<SupTag>(this);
            Controls.Add(tag);
            // The text is wrapped unchanged, so any markup in it is emitted as markup.
            var lit = new LiteralControl(text);
            tag.Controls.Add(lit);
            return tag;
        }

        /// <summary>
        /// Creates an <a> tag, appended to the current tag, and adds the control as a child
        /// </summary>
        public ATag<SupTag> A(Control control)
        {
            // The control becomes the first child of the new <a>. Later calls on the returned tag
            // add after it.
            var tag = new ATag<SupTag>(this);
            Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        /// <summary>
        /// Creates an <a> tag, appended to the current tag, and writes the value as the inner html with encoding it.
        /// </summary>
        public ATag<SupTag> A(object value)
        {
            // SafeString runs once here and its result goes through the raw string overload, so
            // the value is not processed a second time.
            return A(SafeString(value));
        }

        /// <summary>
        /// Creates a <b> tag, appended to the current tag
        /// </summary>
        public BTag<SupTag> B()
        {
            var tag = new BTag<SupTag>(this);
            Controls.Add(tag);
            return tag;
        }

        /// <summary>
        /// Adds the <b> tag as the last child
        /// </summary>
        public SupTag B(BTag child)
        {
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// Creates a <b> tag, appended to the current tag, and writes the string as the inner html without encoding it.
        /// </summary>
        public BTag<SupTag> B(string text)
        {
            var tag = new BTag<SupTag>(this);
            Controls.Add(tag);
            var lit = new LiteralControl(text);
            tag.Controls.Add(lit);
            return tag;
        }

        /// <summary>
        /// Creates a <b> tag, appended to the current tag, and adds the control as a child
        /// </summary>
        public BTag<SupTag> B(Control control)
        {
            var tag = new BTag<SupTag>(this);
            Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        /// <summary>
        /// Creates a <b> tag, appended to the current tag, and writes the value as the inner html with encoding it.
        /// </summary>
        public BTag<SupTag> B(object value)
        {
            // Same pattern as A(object): SafeString once, then the raw overload.
            return B(SafeString(value));
        }

        /// <summary>
        /// Creates a <br> tag, appended to the current tag
        /// </summary>
        public BRTag<SupTag> BR()
        {
            // <br> has only the empty and child overloads, with no text or control forms, because
            // it is a void element.
            var tag = new BRTag<SupTag>(this);
            Controls.Add(tag);
            return tag;
        }

        /// <summary>
        /// Adds the <br> tag as the last child
        /// </summary>
        public SupTag BR(BRTag child)
        {
            // Returns this, unlike BR(), which returns the new tag.
            Controls.Add(child);
            return this;
        }
        /// <summary>
        /// Creates an <em> tag, appended to the current tag
        /// </summary>
        public EMTag<SupTag> EM()
        {
            var tag = new EMTag<SupTag>(this);
            Controls.Add(tag);
            return tag;
        }

        /// <summary>
        /// Adds the <em> tag as the last child
        /// </summary>
        public SupTag EM(EMTag child)
        {
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// Creates an <em> tag, appended to the current tag, and writes the string as the inner html without encoding it.
        /// </summary>
        public EMTag<SupTag> EM(string text)
        {
            var tag = new EMTag<SupTag>(this);
            Controls.Add(tag);
            var lit = new LiteralControl(text);
            tag.Controls.Add(lit);
            return tag;
        }

        /// <summary>
        /// Creates an <em> tag, appended to the current tag, and adds the control as a child
        /// </summary>
        public EMTag<SupTag> EM(Control control)
        {
            var tag = new EMTag<SupTag>(this);
            Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        /// <summary>
        /// Creates an <em> tag, appended to the current tag, and writes the value as the inner html with encoding it.
        /// </summary>
        public EMTag<SupTag> EM(object value)
        {
            // Text reaches the <em> only through SafeString. Passing a string typed as string
            // would pick the raw overload instead.
            return EM(SafeString(value));
        }

        /// <summary>
        /// Creates an <i> tag, appended to the current tag
        /// </summary>
        public ITag<SupTag> I()
        {
            var tag = new ITag<SupTag>(this);
            Controls.Add(tag);
            return tag;
        }

        /// <summary>
        /// Adds the <i> tag as the last child
        /// </summary>
        public SupTag I(ITag child)
        {
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// Creates an <i> tag, appended to the current tag, and writes the string as the inner html without encoding it.
        /// </summary>
        public ITag<SupTag> I(string text)
        {
            var tag = new ITag<SupTag>(this);
            Controls.Add(tag);
            var lit = new LiteralControl(text);
            tag.Controls.Add(lit);
            return tag;
        }

        /// <summary>
        /// Creates an <i> tag, appended to the current tag, and adds the control as a child
        /// </summary>
        public ITag<SupTag> I(Control control)
        {
            var tag = new ITag<SupTag>(this);
            Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        /// <summary>
        /// Creates an <i> tag, appended to the current tag, and writes the value as the inner html with encoding it.
        /// </summary>
        public ITag<SupTag> I(object value)
        {
            return I(SafeString(value));
        }

        /// <summary>
        /// Creates an <img> tag, appended to the current tag
        /// </summary>
        public ImgTag<SupTag> Img()
        {
            // <img> likewise has no text or control overloads. Its attributes have to be set on
            // the returned tag.
            var tag = new ImgTag<SupTag>(this);
            Controls.Add(tag);
            return tag;
        }

        /// <summary>
        /// Adds the <img> tag as the last child
        /// </summary>
        public SupTag Img(ImgTag child)
        {
            Controls.Add(child);
            return this;
        }
        /// <summary>
        /// Creates a <span> tag, appended to the current tag
        /// </summary>
        public SpanTag<SupTag> Span()
        {
            var tag = new SpanTag<SupTag>(this);
            Controls.Add(tag);
            return tag;
        }

        /// <summary>
        /// Adds the <span> tag as the last child
        /// </summary>
        public SupTag Span(SpanTag child)
        {
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// Creates a <span> tag, appended to the current tag, and writes the string as the inner html without encoding it.
        /// </summary>
        public SpanTag<SupTag> Span(string text)
        {
            var tag = new SpanTag<SupTag>(this);
            Controls.Add(tag);
            var lit = new LiteralControl(text);
            tag.Controls.Add(lit);
            return tag;
        }

        /// <summary>
        /// Creates a <span> tag, appended to the current tag, and adds the control as a child
        /// </summary>
        public SpanTag<SupTag> Span(Control control)
        {
            var tag = new SpanTag<SupTag>(this);
            Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        /// <summary>
        /// Creates a <span> tag, appended to the current tag, and writes the value as the inner html with encoding it.
        /// </summary>
        public SpanTag<SupTag> Span(object value)
        {
            return Span(SafeString(value));
        }

        /// <summary>
        /// Creates a <strong> tag, appended to the current tag
        /// </summary>
        public StrongTag<SupTag> Strong()
        {
            var tag = new StrongTag<SupTag>(this);
            Controls.Add(tag);
            return tag;
        }

        /// <summary>
        /// Adds the <strong> tag as the last child
        /// </summary>
        public SupTag Strong(StrongTag child)
        {
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// Creates a <strong> tag, appended to the current tag, and writes the string as the inner html without encoding it.
        /// </summary>
        public StrongTag<SupTag> Strong(string text)
        {
            var tag = new StrongTag<SupTag>(this);
            Controls.Add(tag);
            var lit = new LiteralControl(text);
            tag.Controls.Add(lit);
            return tag;
        }

        /// <summary>
        /// Creates a <strong> tag, appended to the current tag, and adds the control as a child
        /// </summary>
        public StrongTag<SupTag> Strong(Control control)
        {
            var tag = new StrongTag<SupTag>(this);
            Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        /// <summary>
        /// Creates a <strong> tag, appended to the current tag, and writes the value as the inner html with encoding it.
        /// </summary>
        public StrongTag<SupTag> Strong(object value)
        {
            return Strong(SafeString(value));
        }

        /// <summary>
        /// Creates a <sub> tag, appended to the current tag
        /// </summary>
        public SubTag<SupTag> Sub()
        {
            var tag = new SubTag<SupTag>(this);
            Controls.Add(tag);
            return tag;
        }

        /// <summary>
        /// Adds the <sub> tag as the last child
        /// </summary>
        public SupTag Sub(SubTag child)
        {
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// Creates a <sub> tag, appended to the current tag, and writes the string as the inner html without encoding it.
        /// </summary>
        public SubTag<SupTag> Sub(string text)
        {
            var tag = new SubTag<SupTag>(this);
            Controls.Add(tag);
            var lit = new LiteralControl(text);
            tag.Controls.Add(lit);
            return tag;
        }

        /// <summary>
        /// Creates a <sub> tag, appended to the current tag, and adds the control as a child
        /// </summary>
        public SubTag<SupTag> Sub(Control control)
        {
            var tag = new SubTag<SupTag>(this);
            Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        /// <summary>
        /// Creates a <sub> tag, appended to the current tag, and writes the value as the inner html with encoding it.
        /// </summary>
        public SubTag<SupTag> Sub(object value)
        {
            return Sub(SafeString(value));
        }

        /// <summary>
        /// Creates a <sup> tag, appended to the current tag
        /// </summary>
        public SupTag<SupTag> Sup()
        {
            // A <sup> nested in a <sup> uses the generic SupTag<SupTag>, which is a different type
            // from this class. Only the generic one carries a parent.
            var tag = new SupTag<SupTag>(this);
            Controls.Add(tag);
            return tag;
        }

        /// <summary>
        /// Adds the <sup> tag as the last child
        /// </summary>
        public SupTag Sup(SupTag child)
        {
            // Accepts the non-generic SupTag, the same class as this. Passing this instance to
            // itself would make it its own child.
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// Creates a <sup> tag, appended to the current tag, and writes the string as the inner html without encoding it.
        /// </summary>
        public SupTag<SupTag> Sup(string text)
        {
            var tag = new SupTag<SupTag>(this);
            Controls.Add(tag);
            var lit = new LiteralControl(text);
            tag.Controls.Add(lit);
            return tag;
        }

        /// <summary>
        /// Creates a <sup> tag, appended to the current tag, and adds the control as a child
        /// </summary>
        public SupTag<SupTag> Sup(Control control)
        {
            var tag = new SupTag<SupTag>(this);
            Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        /// <summary>
        /// Creates a <sup> tag, appended to the current tag, and writes the value as the inner html with encoding it.
        /// </summary>
        public SupTag<SupTag> Sup(object value)
        {
            return Sup(SafeString(value));
        }

        /// <summary>
        /// Writes raw html without encoding it.
        /// </summary>
        public SupTag Text(string text)
        {
            // Appends after any children already added. Null and empty values go straight into the
            // LiteralControl without a check here.
            Controls.Add(new LiteralControl(text));
            return this;
        }

        /// <summary>
        /// Writes encoded html.
        /// </summary>
        public SupTag Text(object value)
        {
            // This is the only place a <sup> gets encoded text directly. Text(string) does no
            // encoding, so which overload runs depends on the argument's static type.
            Controls.Add(new LiteralControl(SafeString(value)));
            return this;
        }
    }
}
