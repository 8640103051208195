/*
 * Builds an h6 element as an ASP.NET control tree through chained calls, where each call appends a
 * child control and returns either that new child or this heading, deciding where the next call
 * lands. Child tags are made generic over this heading type and get this instance as their parent.
 * Inline content comes in as raw text, an arbitrary object passed through SafeString, an existing
 * Control, or a prebuilt non-generic tag. Everything appended shares the one Controls collection,
 * so call order is render order.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
namespace FluentTags
{
 /// <summary>
 /// The ParentType argument records the type of the control that holds this heading, and is
 /// constrained to HtmlGenericControl. Child tags are in turn created with H6Tag&lt;ParentType&gt;
 /// as their own parent type argument, so each nesting level keeps the full chain of enclosing
 /// types.
 /// </summary>
 public class H6Tag<ParentType> : ChildTag<H6Tag<ParentType>, ParentType> where ParentType : HtmlGenericControl
 {
  /// <summary>
  /// Passes the literal element name "h6" and the enclosing control to ChildTag. Every child
  /// factory below then hands this heading on as the new child's parent.
  /// </summary>
  public H6Tag(ParentType parent) : base("h6", parent) { }
  /// <summary>
  /// The parameterless form appends an empty a tag and returns it rather than this heading, so the
  /// caller's next calls go inside the a tag. Later calls on this heading append after it.
  /// </summary>
  public ATag<H6Tag<ParentType>> A() { var tag = new ATag<H6Tag<ParentType>>(this); Controls.Add(tag); return tag; }
  /// <summary>
  /// Takes a non-generic ATag built elsewhere, appends it as the next child, and returns this
  /// heading, so chaining stays at the h6 level.
  /// </summary>
  public H6Tag<ParentType> A(ATag child) { Controls.Add(child); return this; }
  /// <summary>
  /// Creates the a tag, appends it to this heading, then puts a LiteralControl holding the text
  /// inside it. For example, A("Home") leaves the h6 with one new a child containing the text Home,
  /// and returns that a tag.
  /// </summary>
  public ATag<H6Tag<ParentType>> A(string text) { var tag = new ATag<H6Tag<ParentType>>(this); var t = new LiteralControl(text); Controls.Add(tag); tag.Controls.Add(t); return tag; }
  /// <summary>
  /// The given control becomes the only content of the new a tag instead of a literal. The caller's
  /// control ends up nested one level below this heading.
  /// </summary>
  public ATag<H6Tag<ParentType>> A(Control control) { var tag = new ATag<H6Tag<ParentType>>(this); Controls.Add(tag); tag.Controls.Add(control); return tag; }
  /// <summary>
  /// Converts the value with SafeString first and wraps the resulting string in a LiteralControl
  /// inside the new a tag. The B, EM, I, Span, Strong, Sub and Sup groups below repeat these same
  /// five shapes for their own tags.
  /// </summary>
  public ATag<H6Tag<ParentType>> A(object value) { var tag = new ATag<H6Tag<ParentType>>(this); var t = new LiteralControl(SafeString(value)); Controls.Add(tag); tag.Controls.Add(t); return tag; }
  public BTag<H6Tag<ParentType>> B() { var tag = new BTag<H6Tag<ParentType>>(this); Controls.Add(tag); return tag; }
  public H6Tag<ParentType> B(BTag child) { Controls.Add(child); return this; }
  public BTag<H6Tag<ParentType>> B(string text) { var tag = new BTag<H6Tag<ParentType>>(this); var t = new LiteralControl(text); Controls.Add(tag); tag.Controls.Add(t); return tag; }
  public BTag<H6Tag<ParentType>> B(Control control) { var tag = new BTag<H6Tag<ParentType>>(this); Controls.Add(tag); tag.Controls.Add(control); return tag; }
  public BTag<H6Tag<ParentType>> B(object value) { var tag = new BTag<H6Tag<ParentType>>(this); var t = new LiteralControl(SafeString(value)); Controls.Add(tag); tag.Controls.Add(t); return tag; }
  /// <summary>
  /// BR has only the empty and prebuilt-child forms, with no text, object or Control overloads. The
  /// new br tag is returned so the caller can keep working on it.
  /// </summary>
  public BRTag<H6Tag<ParentType>> BR() { var tag = new BRTag<H6Tag<ParentType>>(this); Controls.Add(tag); return tag; }
  public H6Tag<ParentType> BR(BRTag child) { Controls.Add(child); return this; }
  public EMTag<H6Tag<ParentType>> EM() { var tag = new EMTag<H6Tag<ParentType>>(this); Controls.Add(tag); return tag; }
  public H6Tag<ParentType> EM(EMTag child) { Controls.Add(child); return this; }
  public EMTag<H6Tag<ParentType>> EM(string text) { var tag = new EMTag<H6Tag<ParentType>>(this); var t = new LiteralControl(text); Controls.Add(tag); tag.Controls.Add(t); return tag; }
  public EMTag<H6Tag<ParentType>> EM(Control control) { var tag = new EMTag<H6Tag<ParentType>>(this); Controls.Add(tag); tag.Controls.Add(control); return tag; }
  public EMTag<H6Tag<ParentType>> EM(object value) { var tag = new EMTag<H6Tag<ParentType>>(this); var t = new LiteralControl(SafeString(value)); Controls.Add(tag); tag.Controls.Add(t); return tag; }
  public ITag<H6Tag<ParentType>> I() { var tag = new ITag<H6Tag<ParentType>>(this); Controls.Add(tag); return tag; }
  public H6Tag<ParentType> I(ITag child) { Controls.Add(child); return this; }
  public ITag<H6Tag<ParentType>> I(string text) { var tag = new ITag<H6Tag<ParentType>>(this); var t = new LiteralControl(text); Controls.Add(tag); tag.Controls.Add(t); return tag; }
  public ITag<H6Tag<ParentType>> I(Control control) { var tag = new ITag<H6Tag<ParentType>>(this); Controls.Add(tag); tag.Controls.Add(control); return tag; }
  public ITag<H6Tag<ParentType>> I(object value) { var tag = new ITag<H6Tag<ParentType>>(this); var t = new LiteralControl(SafeString(value)); Controls.Add(tag); tag.Controls.Add(t); return tag; }
  /// <summary>
  /// Img, like BR, offers no content overloads, only an empty img tag or a prebuilt ImgTag.
  /// </summary>
  public ImgTag<H6Tag<ParentType>> Img() { var tag = new ImgTag<H6Tag<ParentType>>(this); Controls.Add(tag); return tag; }
  public H6Tag<ParentType> Img(ImgTag child) { Controls.Add(child); return this; }
  public SpanTag<H6Tag<ParentType>> Span() { var tag = new SpanTag<H6Tag<ParentType>>(this); Controls.Add(tag); return tag; }
  public H6Tag<ParentType> Span(SpanTag child) { Controls.Add(child); return this; }
  public SpanTag<H6Tag<ParentType>> Span(string text) { var tag = new SpanTag<H6Tag<ParentType>>(this); var t = new LiteralControl(text); Controls.Add(tag); tag.Controls.Add(t); return tag; }
  public SpanTag<H6Tag<ParentType>> Span(Control control) { var tag = new SpanTag<H6Tag<ParentType>>(this); Controls.Add(tag); tag.Controls.Add(control); return tag; }
  public SpanTag<H6Tag<ParentType>> Span(object value) { var tag = new SpanTag<H6Tag<ParentType>>(this); var t = new LiteralControl(SafeString(value)); Controls.Add(tag); tag.Controls.Add(t); return tag; }
  public StrongTag<H6Tag<ParentType>> Strong() { var tag = new StrongTag<H6Tag<ParentType>>(this); Controls.Add(tag); return tag; }
  public H6Tag<ParentType> Strong(StrongTag child) { Controls.Add(child); return this; }
  public StrongTag<H6Tag<ParentType>> Strong(string text) { var tag = new StrongTag<H6Tag<ParentType>>(this); var t = new LiteralControl(text); Controls.Add(tag); tag.Controls.Add(t); return tag; }
  public StrongTag<H6Tag<ParentType>> Strong(Control control) { var tag = new StrongTag<H6Tag<ParentType>>(this); Controls.Add(tag); tag.Controls.Add(control); return tag; }
  public StrongTag<H6Tag<ParentType>> Strong(object value) { var tag = new StrongTag<H6Tag<ParentType>>(this); var t = new LiteralControl(SafeString(value)); Controls.Add(tag); tag.Controls.Add(t); return tag; }
  public SubTag<H6Tag<ParentType>> Sub() { var tag = new SubTag<H6Tag<ParentType>>(this); Controls.Add(tag); return tag; }
  public H6Tag<ParentType> Sub(SubTag child) { Controls.Add(child); return this; }
  public SubTag<H6Tag<ParentType>> Sub(string text) { var tag = new SubTag<H6Tag<ParentType>>(this); var t = new LiteralControl(text); Controls.Add(tag); tag.Controls.Add(t); return tag; }
  public SubTag<H6Tag<ParentType>> Sub(Control control) { var tag = new SubTag<H6Tag<ParentType>>(this); Controls.Add(tag); tag.Controls.Add(control); return tag; }
  public SubTag<H6Tag<ParentType>> Sub(object value) { var tag = new SubTag<H6Tag<ParentType>>(this); var t = new LiteralControl(SafeString(value)); Controls.Add(tag); tag.Controls.Add(t); return tag; }
  public SupTag<H6Tag<ParentType>> Sup() { var tag = new SupTag<H6Tag<ParentType>>(this); Controls.Add(tag); return tag; }
  public H6Tag<ParentType> Sup(SupTag child) { Controls.Add(child); return this; }
  public SupTag<H6Tag<ParentType>> Sup(string text) { var tag = new SupTag<H6Tag<ParentType>>(this); var t = new LiteralControl(text); Controls.Add(tag); tag.Controls.Add(t); return tag; }
  public SupTag<H6Tag<ParentType>> Sup(Control control) { var tag = new SupTag<H6Tag<ParentType>>(this); Controls.Add(tag); tag.Controls.Add(control); return tag; }
  public SupTag<H6Tag<ParentType>> Sup(object value) { var tag = new SupTag<H6Tag<ParentType>>(this); var t = new LiteralControl(SafeString(value)); Controls.Add(tag); tag.Controls.Add(t); return tag; }
  /// <summary>
  /// Appends text straight into the heading, with no wrapping tag, and returns this heading. For
  /// example, Text("Step ").B("1") yields the literal Step followed by a b tag holding 1, and
  /// returns the b tag.
  /// </summary>
  public H6Tag<ParentType> Text(string text) { var t = new LiteralControl(text); Controls.Add(t); return this; }
  /// <summary>
  /// Object form of Text: SafeString turns the value into the string that the LiteralControl
  /// receives.
  /// </summary>
  public H6Tag<ParentType> Text(object value) { var t = new LiteralControl(SafeString(value)); Controls.Add(t); return this; }
 }
}
