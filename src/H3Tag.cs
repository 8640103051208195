using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using FluentTags;

namespace FluentTags
{
    /// <summary>
    /// Root-level &lt;h3&gt; element. It offers the same child set and overload pattern as SupTag,
    /// with only the tag name and the type parameter changed.
    /// </summary>
    public class H3Tag : Tag<H3Tag>
    {
        
        /// <summary>
        /// Every other constructor chains here, so the tag name is always "h3".
        /// </summary>
        public H3Tag()
            : base("h3")
        {

        }

        /// <summary>
        /// Use this to render text without encoding it.
        /// </summary>
        public H3Tag(string text) : this() { Controls.Add(new LiteralControl(text)); }

        /// <summary>
        /// Creates nested text by encoding it.
        /// </summary>
        public H3Tag(object value) : this() { Controls.Add(new LiteralControl(SafeString(value))); }

        /// <summary>
        /// Nests the control
        /// </summary>
        /// <param name="control">The control/tag to nest</param>
        public H3Tag(Control control) : this() { Controls.Add(control); }
        /// <summary>
        /// Creates an <a> tag, appended to the current tag
        /// </summary>
        public ATag<H3Tag> A()
        {
            // The new tag gets this instance as its parent and is appended to Controls. Returning
            // the child lets the chain continue inside the <a>.
            var tag = new ATag<H3Tag>(this);
            Controls.Add(tag);
            return tag;
        }

        /// <summary>
        /// Adds the <a> tag as the last child
        /// </summary>
        public H3Tag A(ATag child)
        {
            // Returns the <h3> itself, so later calls add siblings after the child rather than
            // content inside it.
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// Creates an <a> tag, appended to the current tag, and writes the string as the inner html without encoding it.
        /// </summary>
        public ATag<H3Tag> A(string text)
        {
            // The tag is appended before its literal is added. Render order comes only from the
            // order of the Add calls.
            var tag = new ATag<H3Tag>(this);
            Controls.Add(tag);
            var lit = new LiteralControl(text);
            tag.Controls.Add(lit);
            return tag;
        }

        /// <summary>
        /// Creates an <a> tag, appended to the current tag, and adds the control as a child
        /// </summary>
        public ATag<H3Tag> A(Control control)
        {
            var tag = new ATag<H3Tag>(this);
            Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        /// <summary>
        /// Creates an <a> tag, appended to the current tag, and writes the value as the inner html with encoding it.
        /// </summary>
        public ATag<H3Tag> A(object value)
        {
            // Passes the SafeString result to the raw overload, so the value is processed only
            // once.
            return A(SafeString(value));
        }

        /// <summary>
        /// Creates a <b> tag, appended to the current tag
        /// </summary>
        public BTag<H3Tag> B()
        {
            var tag = new BTag<H3Tag>(this);
            Controls.Add(tag);
            return tag;
        }

        /// <summary>
        /// Adds the <b> tag as the last child
        /// </summary>
        public H3Tag B(BTag child)
        {
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// Creates a <b> tag, appended to the current tag, and writes the string as the inner html without encoding it.
        /// </summary>
        public BTag<H3Tag> B(string text)
        {
            var tag = new BTag<H3Tag>(this);
            Controls.Add(tag);
            var lit = new LiteralControl(text);
            tag.Controls.Add(lit);
            return tag;
        }

        /// <summary>
        /// Creates a <b> tag, appended to the current tag, and adds the control as a child
        /// </summary>
        public BTag<H3Tag> B(Control control)
        {
            var tag = new BTag<H3Tag>(this);
            Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        /// <summary>
        /// Creates a <b> tag, appended to the current tag, and writes the value as the inner html with encoding it.
        /// </summary>
        public BTag<H3Tag> B(object value)
        {
            return B(SafeString(value));
        }

        /// <summary>
        /// Creates a <br> tag, appended to the current tag
        /// </summary>
        public BRTag<H3Tag> BR()
        {
            // <br> has no text or control overloads.
            var tag = new BRTag<H3Tag>(this);
            Controls.Add(tag);
            return tag;
        }

        /// <summary>
        /// Adds the <br> tag as the last child
        /// </summary>
        public H3Tag BR(BRTag child)
        {
            Controls.Add(child);
            return this;
        }
        /// <summary>
        /// Creates an <em> tag, appended to the current tag
        /// </summary>
        public EMTag<H3Tag> EM()
        {
            var tag = new EMTag<H3Tag>(this);
            Controls.Add(tag);
            return tag;
        }

        /// <summary>
        /// Adds the <em> tag as the last child
        /// </summary>
        public H3Tag EM(EMTag child)
        {
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// Creates an <em> tag, appended to the current tag, and writes the string as the inner html without encoding it.
        /// </summary>
        public EMTag<H3Tag> EM(string text)
        {
            var tag = new EMTag<H3Tag>(this);
            Controls.Add(tag);
            var lit = new LiteralControl(text);
            tag.Controls.Add(lit);
            return tag;
        }

        /// <summary>
        /// Creates an <em> tag, appended to the current tag, and adds the control as a child
        /// </summary>
        public EMTag<H3Tag> EM(Control control)
        {
            var tag = new EMTag<H3Tag>(this);
            Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        /// <summary>
        /// Creates an <em> tag, appended to the current tag, and writes the value as the inner html with encoding it.
        /// </summary>
        public EMTag<H3Tag> EM(object value)
        {
            // SafeString once, then the raw EM(string).
            return EM(SafeString(value));
        }

        /// <summary>
        /// Creates an <i> tag, appended to the current tag
        /// </summary>
        public ITag<H3Tag> I()
        {
            var tag = new ITag<H3Tag>(this);
            Controls.Add(tag);
            return tag;
        }

        /// <summary>
        /// Adds the <i> tag as the last child
        /// </summary>
        public H3Tag I(ITag child)
        {
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// Creates an <i> tag, appended to the current tag, and writes the string as the inner html without encoding it.
        /// </summary>
        public ITag<H3Tag> I(string text)
        {
            var tag = new ITag<H3Tag>(this);
            Controls.Add(tag);
            var lit = new LiteralControl(text);
            tag.Controls.Add(lit);
            return tag;
        }

        /// <summary>
        /// Creates an <i> tag, appended to the current tag, and adds the control as a child
        /// </summary>
        public ITag<H3Tag> I(Control control)
        {
            var tag = new ITag<H3Tag>(this);
            Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        /// <summary>
        /// Creates an <i> tag, appended to the current tag, and writes the value as the inner html with encoding it.
        /// </summary>
        public ITag<H3Tag> I(object value)
        {
            return I(SafeString(value));
        }

        /// <summary>
        /// Creates an <img> tag, appended to the current tag
        /// </summary>
        public ImgTag<H3Tag> Img()
        {
            // <img> has no content overloads. Its attributes go on the returned tag.
            var tag = new ImgTag<H3Tag>(this);
            Controls.Add(tag);
            return tag;
        }

        /// <summary>
        /// Adds the <img> tag as the last child
        /// </summary>
        public H3Tag Img(ImgTag child)
        {
            Controls.Add(child);
            return this;
        }
        /// <summary>
        /// Creates a <span> tag, appended to the current tag
        /// </summary>
        public SpanTag<H3Tag> Span()
        {
            var tag = new SpanTag<H3Tag>(this);
            Controls.Add(tag);
            return tag;
        }

        /// <summary>
        /// Adds the <span> tag as the last child
        /// </summary>
        public H3Tag Span(SpanTag child)
        {
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// Creates a <span> tag, appended to the current tag, and writes the string as the inner html without encoding it.
        /// </summary>
        public SpanTag<H3Tag> Span(string text)
        {
            var tag = new SpanTag<H3Tag>(this);
            Controls.Add(tag);
            var lit = new LiteralControl(text);
            tag.Controls.Add(lit);
            return tag;
        }

        /// <summary>
        /// Creates a <span> tag, appended to the current tag, and adds the control as a child
        /// </summary>
        public SpanTag<H3Tag> Span(Control control)
        {
            var tag = new SpanTag<H3Tag>(this);
            Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        /// <summary>
        /// Creates a <span> tag, appended to the current tag, and writes the value as the inner html with encoding it.
        /// </summary>
        public SpanTag<H3Tag> Span(object value)
        {
            return Span(SafeString(value));
        }

        /// <summary>
        /// Creates a <strong> tag, appended to the current tag
        /// </summary>
        public StrongTag<H3Tag> Strong()
        {
            var tag = new StrongTag<H3Tag>(this);
            Controls.Add(tag);
            return tag;
        }

        /// <summary>
        /// Adds the <strong> tag as the last child
        /// </summary>
        public H3Tag Strong(StrongTag child)
        {
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// Creates a <strong> tag, appended to the current tag, and writes the string as the inner html without encoding it.
        /// </summary>
        public StrongTag<H3Tag> Strong(string text)
        {
            var tag = new StrongTag<H3Tag>(this);
            Controls.Add(tag);
            var lit = new LiteralControl(text);
            tag.Controls.Add(lit);
            return tag;
        }

        /// <summary>
        /// Creates a <strong> tag, appended to the current tag, and adds the control as a child
        /// </summary>
        public StrongTag<H3Tag> Strong(Control control)
        {
            var tag = new StrongTag<H3Tag>(this);
            Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        /// <summary>
        /// Creates a <strong> tag, appended to the current tag, and writes the value as the inner html with encoding it.
        /// </summary>
        public StrongTag<H3Tag> Strong(object value)
        {
            return Strong(SafeString(value));
        }

        /// <summary>
        /// Creates a <sub> tag, appended to the current tag
        /// </summary>
        public SubTag<H3Tag> Sub()
        {
            var tag = new SubTag<H3Tag>(this);
            Controls.Add(tag);
            return tag;
        }

        /// <summary>
        /// Adds the <sub> tag as the last child
        /// </summary>
        public H3Tag Sub(SubTag child)
        {
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// Creates a <sub> tag, appended to the current tag, and writes the string as the inner html without encoding it.
        /// </summary>
        public SubTag<H3Tag> Sub(string text)
        {
            var tag = new SubTag<H3Tag>(this);
            Controls.Add(tag);
            var lit = new LiteralControl(text);
            tag.Controls.Add(lit);
            return tag;
        }

        /// <summary>
        /// Creates a <sub> tag, appended to the current tag, and adds the control as a child
        /// </summary>
        public SubTag<H3Tag> Sub(Control control)
        {
            var tag = new SubTag<H3Tag>(this);
            Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        /// <summary>
        /// Creates a <sub> tag, appended to the current tag, and writes the value as the inner html with encoding it.
        /// </summary>
        public SubTag<H3Tag> Sub(object value)
        {
            return Sub(SafeString(value));
        }

        /// <summary>
        /// Creates a <sup> tag, appended to the current tag
        /// </summary>
        public SupTag<H3Tag> Sup()
        {
            // Creates the generic SupTag<H3Tag>. The Sup(SupTag) overload below accepts the
            // root-level, non-generic form instead.
            var tag = new SupTag<H3Tag>(this);
            Controls.Add(tag);
            return tag;
        }

        /// <summary>
        /// Adds the <sup> tag as the last child
        /// </summary>
        public H3Tag Sup(SupTag child)
        {
            // A root-level SupTag built elsewhere is attached as the last child, and the <h3> is
            // returned.
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// Creates a <sup> tag, appended to the current tag, and writes the string as the inner html without encoding it.
        /// </summary>
        public SupTag<H3Tag> Sup(string text)
        {
            var tag = new SupTag<H3Tag>(this);
            Controls.Add(tag);
            var lit = new LiteralControl(text);
            tag.Controls.Add(lit);
            return tag;
        }

        /// <summary>
        /// Creates a <sup> tag, appended to the current tag, and adds the control as a child
        /// </summary>
        public SupTag<H3Tag> Sup(Control control)
        {
            var tag = new SupTag<H3Tag>(this);
            Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        /// <summary>
        /// Creates a <sup> tag, appended to the current tag, and writes the value as the inner html with encoding it.
        /// </summary>
        public SupTag<H3Tag> Sup(object value)
        {
            // SafeString once, then the raw Sup(string).
            return Sup(SafeString(value));
        }

        /// <summary>
        /// Writes raw html without encoding it.
        /// </summary>
        public H3Tag Text(string text)
        {
            // Appends raw text after existing children. Nothing is checked or encoded here.
            Controls.Add(new LiteralControl(text));
            return this;
        }

        /// <summary>
        /// Writes encoded html.
        /// </summary>
        public H3Tag Text(object value)
        {
            // Encoded text is available only through this overload. Which Text overload runs
            // depends on the argument's static type.
            Controls.Add(new LiteralControl(SafeString(value)));
            return this;
        }
    }
}
