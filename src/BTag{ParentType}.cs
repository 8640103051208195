/*
 * Builds an HTML b element nested under a typed parent tag and offers the same fluent content
 * methods as the anchor. Each child created here receives BTag<ParentType> as its own parent type,
 * so the generic type grows with nesting depth: calling EM() on the BTag<ATag> returned by an
 * anchor's B() yields EMTag<BTag<ATag>>. Argumentless, text, control and object overloads create
 * such a child, append it and return it. Overloads taking a prebuilt non-generic tag append it and
 * return this b element. Text and SafeString-converted objects become LiteralControl children.
 */
#region Using

using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;

#endregion

namespace FluentTags
{
    public class BTag<ParentType> : ChildTag<BTag<ParentType>, ParentType>
        where ParentType : HtmlGenericControl
    {
        /// <summary>
        /// Passes the element name "b" and the enclosing tag to ChildTag. The parent is not
        /// referenced anywhere else in this class.
        /// </summary>
        public BTag(ParentType parent)
            : base("b", parent)
        { }
        /// <summary>
        /// This anchor child is the generic ATag, constructed with this b element as its parent, so
        /// the chain descends into it. It is not the non-generic ATag taken by the next overload.
        /// </summary>
        public ATag<BTag<ParentType>> A()
        {
            var child = new ATag<BTag<ParentType>>(this);
            Controls.Add(child);
            return child;
        }
        /// <summary>
        /// Takes the non-generic ATag, appends it and stays on this b element.
        /// </summary>
        public BTag<ParentType> A(ATag child)
        {
            Controls.Add(child);
            return this;
        }
        /// <summary>
        /// The anchor is added to this element before the literal is put into the anchor. A("x")
        /// thus renders &lt;b&gt;&lt;a&gt;x&lt;/a&gt;&lt;/b&gt; and returns the anchor.
        /// </summary>
        public ATag<BTag<ParentType>> A(string text)
        {
            var child = new ATag<BTag<ParentType>>(this);
            var lit = new LiteralControl(text);
            Controls.Add(child);
            child.Controls.Add(lit);
            return child;
        }

        public ATag<BTag<ParentType>> A(Control control)
        {
            var child = new ATag<BTag<ParentType>>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        /// <summary>
        /// Object overloads in this class build the literal inline instead of delegating to the
        /// string overload. The result has the same shape as A(string).
        /// </summary>
        public ATag<BTag<ParentType>> A(object value)
        {
            var child = new ATag<BTag<ParentType>>(this);
            var lit = new LiteralControl(SafeString(value));
            Controls.Add(child);
            child.Controls.Add(lit);
            return child;
        }
        /// <summary>
        /// Nested b elements are allowed. The child's type becomes
        /// BTag&lt;BTag&lt;ParentType&gt;&gt;, so each nesting level adds one layer to the generic
        /// type.
        /// </summary>
        public BTag<BTag<ParentType>> B()
        {
            var child = new BTag<BTag<ParentType>>(this);
            Controls.Add(child);
            return child;
        }
        /// <summary>
        /// The prebuilt b is appended as is and the chain stays on this element.
        /// </summary>
        public BTag<ParentType> B(BTag child)
        {
            Controls.Add(child);
            return this;
        }
        public BTag<BTag<ParentType>> B(string text)
        {
            var child = new BTag<BTag<ParentType>>(this);
            var lit = new LiteralControl(text);
            Controls.Add(child);
            child.Controls.Add(lit);
            return child;
        }

        public BTag<BTag<ParentType>> B(Control control)
        {
            var child = new BTag<BTag<ParentType>>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        /// <summary>
        /// SafeString converts the object once, and the resulting text is the only content of the
        /// new b child.
        /// </summary>
        public BTag<BTag<ParentType>> B(object value)
        {
            var child = new BTag<BTag<ParentType>>(this);
            var lit = new LiteralControl(SafeString(value));
            Controls.Add(child);
            child.Controls.Add(lit);
            return child;
        }
        /// <summary>
        /// BR and Img have only the empty and prebuilt overloads here; neither accepts text or a
        /// control.
        /// </summary>
        public BRTag<BTag<ParentType>> BR()
        {
            var child = new BRTag<BTag<ParentType>>(this);
            Controls.Add(child);
            return child;
        }
        public BTag<ParentType> BR(BRTag child)
        {
            Controls.Add(child);
            return this;
        }
        /// <summary>
        /// EM, I, Span, Strong, Sub and Sup follow the same five-overload pattern as A and B,
        /// changing only the child tag type.
        /// </summary>
        public EMTag<BTag<ParentType>> EM()
        {
            var child = new EMTag<BTag<ParentType>>(this);
            Controls.Add(child);
            return child;
        }
        public BTag<ParentType> EM(EMTag child)
        {
            Controls.Add(child);
            return this;
        }
        /// <summary>
        /// EM("x") on a b inside an anchor renders
        /// &lt;a&gt;&lt;b&gt;&lt;em&gt;x&lt;/em&gt;&lt;/b&gt;&lt;/a&gt; and returns an
        /// EMTag&lt;BTag&lt;ATag&gt;&gt;.
        /// </summary>
        public EMTag<BTag<ParentType>> EM(string text)
        {
            var child = new EMTag<BTag<ParentType>>(this);
            var lit = new LiteralControl(text);
            Controls.Add(child);
            child.Controls.Add(lit);
            return child;
        }

        public EMTag<BTag<ParentType>> EM(Control control)
        {
            var child = new EMTag<BTag<ParentType>>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        public EMTag<BTag<ParentType>> EM(object value)
        {
            var child = new EMTag<BTag<ParentType>>(this);
            var lit = new LiteralControl(SafeString(value));
            Controls.Add(child);
            child.Controls.Add(lit);
            return child;
        }
        public ITag<BTag<ParentType>> I()
        {
            var child = new ITag<BTag<ParentType>>(this);
            Controls.Add(child);
            return child;
        }
        public BTag<ParentType> I(ITag child)
        {
            Controls.Add(child);
            return this;
        }
        public ITag<BTag<ParentType>> I(string text)
        {
            var child = new ITag<BTag<ParentType>>(this);
            var lit = new LiteralControl(text);
            Controls.Add(child);
            child.Controls.Add(lit);
            return child;
        }

        public ITag<BTag<ParentType>> I(Control control)
        {
            var child = new ITag<BTag<ParentType>>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        public ITag<BTag<ParentType>> I(object value)
        {
            var child = new ITag<BTag<ParentType>>(this);
            var lit = new LiteralControl(SafeString(value));
            Controls.Add(child);
            child.Controls.Add(lit);
            return child;
        }
        /// <summary>
        /// The image child is returned so its own members can be chained; nothing is placed inside
        /// it here.
        /// </summary>
        public ImgTag<BTag<ParentType>> Img()
        {
            var child = new ImgTag<BTag<ParentType>>(this); 
            Controls.Add(child);
            return child;
        }
        public BTag<ParentType> Img(ImgTag child)
        {
            Controls.Add(child);
            return this;
        }
        public SpanTag<BTag<ParentType>> Span()
        {
            var child = new SpanTag<BTag<ParentType>>(this); 
            Controls.Add(child);
            return child;
        }
        public BTag<ParentType> Span(SpanTag child)
        {
            Controls.Add(child);
            return this;
        }
        /// <summary>
        /// Like the other text overloads, the span is attached to this element before its literal
        /// is added. Calling Span("x") twice renders two sibling spans in call order.
        /// </summary>
        public SpanTag<BTag<ParentType>> Span(string text)
        {
            var child = new SpanTag<BTag<ParentType>>(this);
            var lit = new LiteralControl(text);
            Controls.Add(child);
            child.Controls.Add(lit);
            return child;
        }

        public SpanTag<BTag<ParentType>> Span(Control control)
        {
            var child = new SpanTag<BTag<ParentType>>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        public SpanTag<BTag<ParentType>> Span(object value)
        {
            var child = new SpanTag<BTag<ParentType>>(this);
            var lit = new LiteralControl(SafeString(value));
            Controls.Add(child);
            child.Controls.Add(lit);
            return child;
        }
        public StrongTag<BTag<ParentType>> Strong()
        {
            var child = new StrongTag<BTag<ParentType>>(this);
            Controls.Add(child);
            return child;
        }
        public BTag<ParentType> Strong(StrongTag child)
        {
            Controls.Add(child);
            return this;
        }
        public StrongTag<BTag<ParentType>> Strong(string text)
        {
            var child = new StrongTag<BTag<ParentType>>(this);
            var lit = new LiteralControl(text);
            Controls.Add(child);
            child.Controls.Add(lit);
            return child;
        }

        public StrongTag<BTag<ParentType>> Strong(Control control)
        {
            var child = new StrongTag<BTag<ParentType>>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        public StrongTag<BTag<ParentType>> Strong(object value)
        {
            var child = new StrongTag<BTag<ParentType>>(this);
            var lit = new LiteralControl(SafeString(value));
            Controls.Add(child);
            child.Controls.Add(lit);
            return child;
        }
        public SubTag<BTag<ParentType>> Sub()
        {
            var child = new SubTag<BTag<ParentType>>(this);
            Controls.Add(child);
            return child;
        }
        public BTag<ParentType> Sub(SubTag child)
        {
            Controls.Add(child);
            return this;
        }
        public SubTag<BTag<ParentType>> Sub(string text)
        {
            var child = new SubTag<BTag<ParentType>>(this);
            var lit = new LiteralControl(text);
            Controls.Add(child);
            child.Controls.Add(lit);
            return child;
        }

        public SubTag<BTag<ParentType>> Sub(Control control)
        {
            var child = new SubTag<BTag<ParentType>>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        public SubTag<BTag<ParentType>> Sub(object value)
        {
            var child = new SubTag<BTag<ParentType>>(this);
            var lit = new LiteralControl(SafeString(value));
            Controls.Add(child);
            child.Controls.Add(lit);
            return child;
        }
        public SupTag<BTag<ParentType>> Sup()
        {
            var child = new SupTag<BTag<ParentType>>(this);
            Controls.Add(child);
            return child;
        }
        public BTag<ParentType> Sup(SupTag child)
        {
            Controls.Add(child);
            return this;
        }
        public SupTag<BTag<ParentType>> Sup(string text)
        {
            var child = new SupTag<BTag<ParentType>>(this);
            var lit = new LiteralControl(text);
            Controls.Add(child);
            child.Controls.Add(lit);
            return child;
        }

        public SupTag<BTag<ParentType>> Sup(Control control)
        {
            var child = new SupTag<BTag<ParentType>>(this);
            Controls.Add(child);
            child.Controls.Add(control);
            return child;
        }
        public SupTag<BTag<ParentType>> Sup(object value)
        {
            var child = new SupTag<BTag<ParentType>>(this);
            var lit = new LiteralControl(SafeString(value));
            Controls.Add(child);
            child.Controls.Add(lit);
            return child;
        }
        /// <summary>
        /// Appends text straight to this b element and returns it, so the chain stays here.
        /// LiteralControl emits the text without HTML encoding.
        /// </summary>
        public BTag<ParentType> Text(string text)
        {
            var lit = new LiteralControl(text);
            Controls.Add(lit);
            return this;
        }
        /// <summary>
        /// Object variant of Text. The value passes through SafeString and is appended after any
        /// existing children.
        /// </summary>
        public BTag<ParentType> Text(object value)
        {
            var lit = new LiteralControl(SafeString(value));
            Controls.Add(lit);
            return this;
        }
    }
}
