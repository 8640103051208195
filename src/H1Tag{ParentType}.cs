/*
 * Builds an h1 heading whose inline content is put together by chained method calls, for a heading
 * nested under some HtmlGenericControl parent. Every child-adding method appends to this element's
 * own Controls collection, so the render order follows the call order. Methods that create a new
 * child return that child, typed with this heading as its parent type, so the next calls in the
 * chain act on the child. Methods that take a ready-made tag, and Text, return the heading itself
 * so later calls add siblings. Object arguments go through the inherited SafeString before they
 * become literal text.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace FluentTags
{

     /// <summary>
     /// ChildTag receives both the heading's own closed type and ParentType. Every child factory
     /// below uses H1Tag&lt;ParentType&gt; as the child's parent type, so headings under different
     /// parent types stay distinct types.
     /// </summary>
     public class H1Tag<ParentType> : ChildTag<H1Tag<ParentType>, ParentType> where ParentType : HtmlGenericControl
     {

		 /// <summary>
		 /// The tag name is fixed as h1 and the parent goes straight to the base constructor. No
		 /// content is added, so a new heading starts empty.
		 /// </summary>
		 public H1Tag(ParentType parent) : base("h1", parent)
		 {
			 // Nothing to do
			 
		 }

		 /// <summary>
		 /// Creates an empty anchor, appends it after any existing content and returns the anchor,
		 /// so the following calls in a chain work on the anchor rather than the heading. The
		 /// anchor is built with this heading as its parent argument.
		 /// </summary>
		 public ATag<H1Tag<ParentType>> A()
         {
             var retVal = new ATag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             return retVal;
         }
         /// <summary>
         /// Appends a tag built elsewhere and returns the heading, not the child.
         /// ControlCollection.Add first removes a control from any collection it already belongs
         /// to, so passing an anchor placed elsewhere moves it here. A null child throws
         /// ArgumentNullException.
         /// </summary>
         public H1Tag<ParentType> A(ATag child)
         {
             this.Controls.Add(child);
             return this;
         }
         /// <summary>
         /// The anchor joins the heading before the literal joins the anchor; either order yields
         /// the same tree. For example, A("Home") adds one anchor whose only child is a
         /// LiteralControl with Text "Home".
         /// </summary>
         public ATag<H1Tag<ParentType>> A(string text)
         {
             var retVal = new ATag<H1Tag<ParentType>>(this);
             var literal = new LiteralControl(text);
             this.Controls.Add(retVal);
             retVal.Controls.Add(literal);
             return retVal;
         }
         /// <summary>
         /// Wraps the caller's control inside a new anchor. As with any Controls.Add, the control
         /// is detached from a previous parent first.
         /// </summary>
         public ATag<H1Tag<ParentType>> A(Control control)
         {
             var retVal = new ATag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             retVal.Controls.Add(control);
             return retVal;
         }
         /// <summary>
         /// Works like the string form except that the text comes from SafeString(value). The
         /// literal is built inline here rather than by calling A(string), so a change to one
         /// overload does not reach the other.
         /// </summary>
         public ATag<H1Tag<ParentType>> A(object value)
         {
             var retVal = new ATag<H1Tag<ParentType>>(this);
             var literal = new LiteralControl(SafeString(value));
             this.Controls.Add(retVal);
             retVal.Controls.Add(literal);
             return retVal;
         }

         /// <summary>
         /// The B, EM, I, Span, Strong, Sub and Sup groups repeat the five anchor overloads
         /// exactly, differing only in the child tag type they create.
         /// </summary>
         public BTag<H1Tag<ParentType>> B()
         {
             var retVal = new BTag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             return retVal;
         }
         public H1Tag<ParentType> B(BTag child)
         {
             this.Controls.Add(child);
             return this;
         }
         public BTag<H1Tag<ParentType>> B(string text)
         {
             var retVal = new BTag<H1Tag<ParentType>>(this);
             var literal = new LiteralControl(text);
             this.Controls.Add(retVal);
             retVal.Controls.Add(literal);
             return retVal;
         }
         public BTag<H1Tag<ParentType>> B(Control control)
         {
             var retVal = new BTag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             retVal.Controls.Add(control);
             return retVal;
         }
         public BTag<H1Tag<ParentType>> B(object value)
         {
             var retVal = new BTag<H1Tag<ParentType>>(this);
             var literal = new LiteralControl(SafeString(value));
             this.Controls.Add(retVal);
             retVal.Controls.Add(literal);
             return retVal;
         }

         /// <summary>
         /// BR has only the empty and ready-made forms, with no text, control or object overload,
         /// so a line break created here carries no content.
         /// </summary>
         public BRTag<H1Tag<ParentType>> BR()
         {
             var retVal = new BRTag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             return retVal;
         }
         public H1Tag<ParentType> BR(BRTag child)
         {
             this.Controls.Add(child);
             return this;
         }

         public EMTag<H1Tag<ParentType>> EM()
         {
             var retVal = new EMTag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             return retVal;
         }
         public H1Tag<ParentType> EM(EMTag child)
         {
             this.Controls.Add(child);
             return this;
         }
         public EMTag<H1Tag<ParentType>> EM(string text)
         {
             var retVal = new EMTag<H1Tag<ParentType>>(this);
             var literal = new LiteralControl(text);
             this.Controls.Add(retVal);
             retVal.Controls.Add(literal);
             return retVal;
         }
         public EMTag<H1Tag<ParentType>> EM(Control control)
         {
             var retVal = new EMTag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             retVal.Controls.Add(control);
             return retVal;
         }
         public EMTag<H1Tag<ParentType>> EM(object value)
         {
             var retVal = new EMTag<H1Tag<ParentType>>(this);
             var literal = new LiteralControl(SafeString(value));
             this.Controls.Add(retVal);
             retVal.Controls.Add(literal);
             return retVal;
         }

         public ITag<H1Tag<ParentType>> I()
         {
             var retVal = new ITag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             return retVal;
         }
         public H1Tag<ParentType> I(ITag child)
         {
             this.Controls.Add(child);
             return this;
         }
         public ITag<H1Tag<ParentType>> I(string text)
         {
             var retVal = new ITag<H1Tag<ParentType>>(this);
             var literal = new LiteralControl(text);
             this.Controls.Add(retVal);
             retVal.Controls.Add(literal);
             return retVal;
         }
         public ITag<H1Tag<ParentType>> I(Control control)
         {
             var retVal = new ITag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             retVal.Controls.Add(control);
             return retVal;
         }
         public ITag<H1Tag<ParentType>> I(object value)
         {
             var retVal = new ITag<H1Tag<ParentType>>(this);
             var literal = new LiteralControl(SafeString(value));
             this.Controls.Add(retVal);
             retVal.Controls.Add(literal);
             return retVal;
         }

         /// <summary>
         /// Img, like BR, offers only the empty and ready-made forms, so the image's settings go on
         /// the returned child.
         /// </summary>
         public ImgTag<H1Tag<ParentType>> Img()
         {
             var retVal = new ImgTag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             return retVal;
         }
         public H1Tag<ParentType> Img(ImgTag child)
         {
             this.Controls.Add(child);
             return this;
         }

         public SpanTag<H1Tag<ParentType>> Span()
         {
             var retVal = new SpanTag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             return retVal;
         }
         public H1Tag<ParentType> Span(SpanTag child)
         {
             this.Controls.Add(child);
             return this;
         }
         public SpanTag<H1Tag<ParentType>> Span(string text)
         {
             var retVal = new SpanTag<H1Tag<ParentType>>(this);
             var literal = new LiteralControl(text);
             this.Controls.Add(retVal);
             retVal.Controls.Add(literal);
             return retVal;
         }
         public SpanTag<H1Tag<ParentType>> Span(Control control)
         {
             var retVal = new SpanTag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             retVal.Controls.Add(control);
             return retVal;
         }
         public SpanTag<H1Tag<ParentType>> Span(object value)
         {
             var retVal = new SpanTag<H1Tag<ParentType>>(this);
             var literal = new LiteralControl(SafeString(value));
             this.Controls.Add(retVal);
             retVal.Controls.Add(literal);
             return retVal;
         }

         public StrongTag<H1Tag<ParentType>> Strong()
         {
             var retVal = new StrongTag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             return retVal;
         }
         public H1Tag<ParentType> Strong(StrongTag child)
         {
             this.Controls.Add(child);
             return this;
         }
         public StrongTag<H1Tag<ParentType>> Strong(string text)
         {
             var retVal = new StrongTag<H1Tag<ParentType>>(this);
             var literal = new LiteralControl(text);
             this.Controls.Add(retVal);
             retVal.Controls.Add(literal);
             return retVal;
         }
         public StrongTag<H1Tag<ParentType>> Strong(Control control)
         {
             var retVal = new StrongTag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             retVal.Controls.Add(control);
             return retVal;
         }
         public StrongTag<H1Tag<ParentType>> Strong(object value)
         {
             var retVal = new StrongTag<H1Tag<ParentType>>(this);
             var literal = new LiteralControl(SafeString(value));
             this.Controls.Add(retVal);
             retVal.Controls.Add(literal);
             return retVal;
         }

         public SubTag<H1Tag<ParentType>> Sub()
         {
             var retVal = new SubTag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             return retVal;
         }
         public H1Tag<ParentType> Sub(SubTag child)
         {
             this.Controls.Add(child);
             return this;
         }
         public SubTag<H1Tag<ParentType>> Sub(string text)
         {
             var retVal = new SubTag<H1Tag<ParentType>>(this);
             var literal = new LiteralControl(text);
             this.Controls.Add(retVal);
             retVal.Controls.Add(literal);
             return retVal;
         }
         public SubTag<H1Tag<ParentType>> Sub(Control control)
         {
             var retVal = new SubTag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             retVal.Controls.Add(control);
             return retVal;
         }
         public SubTag<H1Tag<ParentType>> Sub(object value)
         {
             var retVal = new SubTag<H1Tag<ParentType>>(this);
             var literal = new LiteralControl(SafeString(value));
             this.Controls.Add(retVal);
             retVal.Controls.Add(literal);
             return retVal;
         }

         public SupTag<H1Tag<ParentType>> Sup()
         {
             var retVal = new SupTag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             return retVal;
         }
         public H1Tag<ParentType> Sup(SupTag child)
         {
             this.Controls.Add(child);
             return this;
         }
         public SupTag<H1Tag<ParentType>> Sup(string text)
         {
             var retVal = new SupTag<H1Tag<ParentType>>(this);
             var literal = new LiteralControl(text);
             this.Controls.Add(retVal);
             retVal.Controls.Add(literal);
             return retVal;
         }
         public SupTag<H1Tag<ParentType>> Sup(Control control)
         {
             var retVal = new SupTag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             retVal.Controls.Add(control);
             return retVal;
         }
         public SupTag<H1Tag<ParentType>> Sup(object value)
         {
             var retVal = new SupTag<H1Tag<ParentType>>(this);
             var literal = new LiteralControl(SafeString(value));
             this.Controls.Add(retVal);
             retVal.Controls.Add(literal);
             return retVal;
         }

         /// <summary>
         /// Adds bare text directly to the heading with no wrapping tag and returns the heading, so
         /// text and child tags can interleave. For example, Text("Hello ").Strong("world") yields
         /// the literal followed by a strong child, in that order.
         /// </summary>
         public H1Tag<ParentType> Text(string text)
         {
             var literal = new LiteralControl(text);
             this.Controls.Add(literal);
             return this;
         }
         /// <summary>
         /// Object form of Text: SafeString(value) supplies the literal's text, built inline as in
         /// the other object overloads of this class.
         /// </summary>
         public H1Tag<ParentType> Text(object value)
         {
             var literal = new LiteralControl(SafeString(value));
             this.Controls.Add(literal);
             return this;
         }
 
     }

}
