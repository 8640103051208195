using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using FluentTags;

namespace FluentTags
{
	/// <summary>
	/// The nested form of &lt;sup&gt;. ParentType is the builder that created it, and the
	/// constraint limits it to HtmlGenericControl types. The methods mirror SupTag but return tags
	/// typed by SupTag&lt;ParentType&gt;, so the parent type is carried through every level of
	/// nesting.
	/// </summary>
	public class SupTag<ParentType> : ChildTag<SupTag<ParentType>, ParentType> where ParentType : HtmlGenericControl {
		/// <summary>
		/// Only a parent instance is taken. Content is added afterwards through the builder
		/// methods, since there are no text or control constructors here.
		/// </summary>
		public SupTag (ParentType parent)
            : base("sup", parent)
        {
        }
        /// <summary>
        /// Creates an <a> tag, appended to the current tag
        /// </summary>
        public ATag<SupTag<ParentType>> A()
        {
            // The child is typed with this class as its parent, so types stack with depth. For
            // example, H3Tag → SupTag<H3Tag> → ATag<SupTag<H3Tag>>.
            var tag = new ATag<SupTag<ParentType>>(this);
            Controls.Add(tag);
            return tag;
        }

        /// <summary>
        /// Adds the <a> tag as the last child
        /// </summary>
        public SupTag<ParentType> A(ATag child)
        {
            // Returns this, so the chain stays on this <sup>. The created-tag overloads return the
            // child instead.
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// Creates an <a> tag, appended to the current tag, and writes the string as the inner html without encoding it.
        /// </summary>
        public ATag<SupTag<ParentType>> A(string text)
        {
            // Here the literal is created before the tag is appended. Render order is still tag
            // first, then text inside it, because only the Add calls decide placement.
            var tag = new ATag<SupTag<ParentType>>(this);
            var lit = new LiteralControl(text);
            Controls.Add(tag);
            tag.Controls.Add(lit);
            return tag;
        }

        /// <summary>
        /// Creates an <a> tag, appended to the current tag, and adds the control as a child
        /// </summary>
        public ATag<SupTag<ParentType>> A(Control control)
        {
            // The control is nested as the first child of the new <a> and is not converted to
            // text.
            var tag = new ATag<SupTag<ParentType>>(this);
            Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        /// <summary>
        /// Creates an <a> tag, appended to the current tag, and writes the value as the inner html with encoding it.
        /// </summary>
        public ATag<SupTag<ParentType>> A(object value)
        {
            // Unlike the non-generic class, this builds the literal inline rather than calling
            // A(string). The output is the same: the SafeString result is inserted as it is.
            var tag = new ATag<SupTag<ParentType>>(this);
            // SafeString is the only processing applied. Nothing further is done to the value
            // before it is rendered.
            var lit = new LiteralControl(SafeString(value));
            Controls.Add(tag);
            tag.Controls.Add(lit);
            return tag;
        }

        /// <summary>
        /// Creates a <b> tag, appended to the current tag
        /// </summary>
        public BTag<SupTag<ParentType>> B()
        {
            var tag = new BTag<SupTag<ParentType>>(this);
            Controls.Add(tag);
            return tag;
        }

        /// <summary>
        /// Adds the <b> tag as the last child
        /// </summary>
        public SupTag<ParentType> B(BTag child)
        {
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// Creates a <b> tag, appended to the current tag, and writes the string as the inner html without encoding it.
        /// </summary>
        public BTag<SupTag<ParentType>> B(string text)
        {
            var tag = new BTag<SupTag<ParentType>>(this);
            var lit = new LiteralControl(text);
            Controls.Add(tag);
            tag.Controls.Add(lit);
            return tag;
        }

        /// <summary>
        /// Creates a <b> tag, appended to the current tag, and adds the control as a child
        /// </summary>
        public BTag<SupTag<ParentType>> B(Control control)
        {
            var tag = new BTag<SupTag<ParentType>>(this);
            Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        /// <summary>
        /// Creates a <b> tag, appended to the current tag, and writes the value as the inner html with encoding it.
        /// </summary>
        public BTag<SupTag<ParentType>> B(object value)
        {
            // Inline form of B(SafeString(value)). If the string overload changes, this one does
            // not follow it automatically.
            var tag = new BTag<SupTag<ParentType>>(this);
            var lit = new LiteralControl(SafeString(value));
            Controls.Add(tag);
            tag.Controls.Add(lit);
            return tag;
        }

        /// <summary>
        /// Creates a <br> tag, appended to the current tag
        /// </summary>
        public BRTag<SupTag<ParentType>> BR()
        {
            // As in SupTag, <br> and <img> have no content overloads.
            var tag = new BRTag<SupTag<ParentType>>(this);
            Controls.Add(tag);
            return tag;
        }

        /// <summary>
        /// Adds the <br> tag as the last child
        /// </summary>
        public SupTag<ParentType> BR(BRTag child)
        {
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// Creates an <em> tag, appended to the current tag
        /// </summary>
        public EMTag<SupTag<ParentType>> EM()
        {
            // The new <em> is appended at the end of Controls. Earlier children and text stay
            // ahead of it.
            var tag = new EMTag<SupTag<ParentType>>(this);
            Controls.Add(tag);
            return tag;
        }

        /// <summary>
        /// Adds the <em> tag as the last child
        /// </summary>
        public SupTag<ParentType> EM(EMTag child)
        {
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// Creates an <em> tag, appended to the current tag, and writes the string as the inner html without encoding it.
        /// </summary>
        public EMTag<SupTag<ParentType>> EM(string text)
        {
            var tag = new EMTag<SupTag<ParentType>>(this);
            var lit = new LiteralControl(text);
            Controls.Add(tag);
            tag.Controls.Add(lit);
            return tag;
        }

        /// <summary>
        /// Creates an <em> tag, appended to the current tag, and adds the control as a child
        /// </summary>
        public EMTag<SupTag<ParentType>> EM(Control control)
        {
            var tag = new EMTag<SupTag<ParentType>>(this);
            Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        /// <summary>
        /// Creates an <em> tag, appended to the current tag, and writes the value as the inner html with encoding it.
        /// </summary>
        public EMTag<SupTag<ParentType>> EM(object value)
        {
            // A string passed with static type string picks EM(string) and is not run through
            // SafeString.
            var tag = new EMTag<SupTag<ParentType>>(this);
            var lit = new LiteralControl(SafeString(value));
            Controls.Add(tag);
            tag.Controls.Add(lit);
            return tag;
        }

        /// <summary>
        /// Creates an <i> tag, appended to the current tag
        /// </summary>
        public ITag<SupTag<ParentType>> I()
        {
            var tag = new ITag<SupTag<ParentType>>(this);
            Controls.Add(tag);
            return tag;
        }

        /// <summary>
        /// Adds the <i> tag as the last child
        /// </summary>
        public SupTag<ParentType> I(ITag child)
        {
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// Creates an <i> tag, appended to the current tag, and writes the string as the inner html without encoding it.
        /// </summary>
        public ITag<SupTag<ParentType>> I(string text)
        {
            var tag = new ITag<SupTag<ParentType>>(this);
            var lit = new LiteralControl(text);
            Controls.Add(tag);
            tag.Controls.Add(lit);
            return tag;
        }

        /// <summary>
        /// Creates an <i> tag, appended to the current tag, and adds the control as a child
        /// </summary>
        public ITag<SupTag<ParentType>> I(Control control)
        {
            var tag = new ITag<SupTag<ParentType>>(this);
            Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        /// <summary>
        /// Creates an <i> tag, appended to the current tag, and writes the value as the inner html with encoding it.
        /// </summary>
        public ITag<SupTag<ParentType>> I(object value)
        {
            // Same inline SafeString pattern as A(object).
            var tag = new ITag<SupTag<ParentType>>(this);
            var lit = new LiteralControl(SafeString(value));
            Controls.Add(tag);
            tag.Controls.Add(lit);
            return tag;
        }

        /// <summary>
        /// Creates an <img> tag, appended to the current tag
        /// </summary>
        public ImgTag<SupTag<ParentType>> Img()
        {
            // Attributes for the image have to be set on the returned tag, since no overload takes
            // content.
            var tag = new ImgTag<SupTag<ParentType>>(this);
            Controls.Add(tag);
            return tag;
        }

        /// <summary>
        /// Adds the <img> tag as the last child
        /// </summary>
        public SupTag<ParentType> Img(ImgTag child)
        {
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// Creates a <span> tag, appended to the current tag
        /// </summary>
        public SpanTag<SupTag<ParentType>> Span()
        {
            var tag = new SpanTag<SupTag<ParentType>>(this);
            Controls.Add(tag);
            return tag;
        }

        /// <summary>
        /// Adds the <span> tag as the last child
        /// </summary>
        public SupTag<ParentType> Span(SpanTag child)
        {
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// Creates a <span> tag, appended to the current tag, and writes the string as the inner html without encoding it.
        /// </summary>
        public SpanTag<SupTag<ParentType>> Span(string text)
        {
            var tag = new SpanTag<SupTag<ParentType>>(this);
            var lit = new LiteralControl(text);
            Controls.Add(tag);
            tag.Controls.Add(lit);
            return tag;
        }

        /// <summary>
        /// Creates a <span> tag, appended to the current tag, and adds the control as a child
        /// </summary>
        public SpanTag<SupTag<ParentType>> Span(Control control)
        {
            var tag = new SpanTag<SupTag<ParentType>>(this);
            Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        /// <summary>
        /// Creates a <span> tag, appended to the current tag, and writes the value as the inner html with encoding it.
        /// </summary>
        public SpanTag<SupTag<ParentType>> Span(object value)
        {
            var tag = new SpanTag<SupTag<ParentType>>(this);
            var lit = new LiteralControl(SafeString(value));
            Controls.Add(tag);
            tag.Controls.Add(lit);
            return tag;
        }

        /// <summary>
        /// Creates a <strong> tag, appended to the current tag
        /// </summary>
        public StrongTag<SupTag<ParentType>> Strong()
        {
            var tag = new StrongTag<SupTag<ParentType>>(this);
            Controls.Add(tag);
            return tag;
        }

        /// <summary>
        /// Adds the <strong> tag as the last child
        /// </summary>
        public SupTag<ParentType> Strong(StrongTag child)
        {
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// Creates a <strong> tag, appended to the current tag, and writes the string as the inner html without encoding it.
        /// </summary>
        public StrongTag<SupTag<ParentType>> Strong(string text)
        {
            var tag = new StrongTag<SupTag<ParentType>>(this);
            var lit = new LiteralControl(text);
            Controls.Add(tag);
            tag.Controls.Add(lit);
            return tag;
        }

        /// <summary>
        /// Creates a <strong> tag, appended to the current tag, and adds the control as a child
        /// </summary>
        public StrongTag<SupTag<ParentType>> Strong(Control control)
        {
            var tag = new StrongTag<SupTag<ParentType>>(this);
            Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        /// <summary>
        /// Creates a <strong> tag, appended to the current tag, and writes the value as the inner html with encoding it.
        /// </summary>
        public StrongTag<SupTag<ParentType>> Strong(object value)
        {
            // Same inline SafeString pattern. Keep it in step with Strong(string) if that overload
            // changes.
            var tag = new StrongTag<SupTag<ParentType>>(this);
            var lit = new LiteralControl(SafeString(value));
            Controls.Add(tag);
            tag.Controls.Add(lit);
            return tag;
        }

        /// <summary>
        /// Creates a <sub> tag, appended to the current tag
        /// </summary>
        public SubTag<SupTag<ParentType>> Sub()
        {
            var tag = new SubTag<SupTag<ParentType>>(this);
            Controls.Add(tag);
            return tag;
        }

        /// <summary>
        /// Adds the <sub> tag as the last child
        /// </summary>
        public SupTag<ParentType> Sub(SubTag child)
        {
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// Creates a <sub> tag, appended to the current tag, and writes the string as the inner html without encoding it.
        /// </summary>
        public SubTag<SupTag<ParentType>> Sub(string text)
        {
            var tag = new SubTag<SupTag<ParentType>>(this);
            var lit = new LiteralControl(text);
            Controls.Add(tag);
            tag.Controls.Add(lit);
            return tag;
        }

        /// <summary>
        /// Creates a <sub> tag, appended to the current tag, and adds the control as a child
        /// </summary>
        public SubTag<SupTag<ParentType>> Sub(Control control)
        {
            var tag = new SubTag<SupTag<ParentType>>(this);
            Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        /// <summary>
        /// Creates a <sub> tag, appended to the current tag, and writes the value as the inner html with encoding it.
        /// </summary>
        public SubTag<SupTag<ParentType>> Sub(object value)
        {
            var tag = new SubTag<SupTag<ParentType>>(this);
            var lit = new LiteralControl(SafeString(value));
            Controls.Add(tag);
            tag.Controls.Add(lit);
            return tag;
        }

        /// <summary>
        /// Creates a <sup> tag, appended to the current tag
        /// </summary>
        public SupTag<SupTag<ParentType>> Sup()
        {
            // A <sup> nested inside this one has type SupTag<SupTag<ParentType>>, so each level
            // adds one more generic wrapper.
            var tag = new SupTag<SupTag<ParentType>>(this);
            Controls.Add(tag);
            return tag;
        }

        /// <summary>
        /// Adds the <sup> tag as the last child
        /// </summary>
        public SupTag<ParentType> Sup(SupTag child)
        {
            // Only the non-generic SupTag is accepted here. A generic SupTag<T> built elsewhere
            // can be added through Sup(Control) instead.
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// Creates a <sup> tag, appended to the current tag, and writes the string as the inner html without encoding it.
        /// </summary>
        public SupTag<SupTag<ParentType>> Sup(string text)
        {
            var tag = new SupTag<SupTag<ParentType>>(this);
            var lit = new LiteralControl(text);
            Controls.Add(tag);
            tag.Controls.Add(lit);
            return tag;
        }

        /// <summary>
        /// Creates a <sup> tag, appended to the current tag, and adds the control as a child
        /// </summary>
        public SupTag<SupTag<ParentType>> Sup(Control control)
        {
            // The control is placed inside a new nested <sup>, not directly inside this one.
            var tag = new SupTag<SupTag<ParentType>>(this);
            Controls.Add(tag);
            tag.Controls.Add(control);
            return tag;
        }

        /// <summary>
        /// Creates a <sup> tag, appended to the current tag, and writes the value as the inner html with encoding it.
        /// </summary>
        public SupTag<SupTag<ParentType>> Sup(object value)
        {
            // Same inline SafeString pattern as the other object overloads.
            var tag = new SupTag<SupTag<ParentType>>(this);
            var lit = new LiteralControl(SafeString(value));
            Controls.Add(tag);
            tag.Controls.Add(lit);
            return tag;
        }

        /// <summary>
        /// Writes raw html without encoding it.
        /// </summary>
        public SupTag<ParentType> Text(string text)
        {
            // Raw text goes after existing children. Chained Text calls render in call order with
            // no separator between them.
            Controls.Add(new LiteralControl(text));
            return this;
        }

        /// <summary>
        /// Writes encoded html.
        /// </summary>
        public SupTag<ParentType> Text(object value)
        {
            // Encoding applies only through this overload. A string typed as string goes to
            // Text(string) and is written raw.
            Controls.Add(new LiteralControl(SafeString(value)));
            return this;
        }
	}
}
