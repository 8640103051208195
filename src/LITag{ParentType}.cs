/*
 * Builds the contents of an li element through chained calls: each method appends a child element,
 * literal text or a caller's control to this item's Controls collection. Methods that create a new
 * child pass this item to its constructor and return that child, so later calls in the chain fill
 * the child. Methods that take a ready-made tag or plain text return this item, so the chain stays
 * on the list item. Most element names have five overloads: empty, ready-made tag, string, Control
 * and object. The object form runs the value through SafeString before wrapping it in a
 * LiteralControl. Children keep the order of the calls, because every call appends.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace FluentTags {
/// <summary>
/// The class closes ChildTag over its own type and ParentType. The where clause limits ParentType
/// to HtmlGenericControl or a class derived from it.
/// </summary>
public class LITag<ParentType> : ChildTag<LITag<ParentType>, ParentType> where ParentType : System.Web.UI.HtmlControls.HtmlGenericControl {
   /// <summary>
   /// Passes the tag name "li" and the parent to ChildTag. The body is empty, so nothing here adds
   /// this item to the parent's Controls. The element methods below do add their own new children
   /// right after constructing them.
   /// </summary>
   public LITag(ParentType parent) : base("li", parent) {}
   /// <summary>
   /// Returns the new anchor, not this item, so the next chained call acts inside the anchor. Keep
   /// a reference to the list item if a sibling must follow the anchor.
   /// </summary>
   public ATag<LITag<ParentType>> A() {
      ATag<LITag<ParentType>> child = new ATag<LITag<ParentType>>(this);
      Controls.Add(child);
      return child;
   }
   /// <summary>
   /// Takes an anchor built elsewhere, appends it unchanged and returns this item. An argument
   /// whose static type is exactly ATag binds here, because an identity conversion beats the
   /// Control and object overloads.
   /// </summary>
   public LITag<ParentType> A(ATag child) {
      Controls.Add(child);
      return this;
   }
   /// <summary>
   /// The anchor is attached to this item first and the literal to the anchor second, so the text
   /// sits two levels down. A string argument picks this overload over A(object) because string is
   /// more specific. For example, li.A("Home") yields an a element holding Home and returns that
   /// anchor. LiteralControl writes its text as is, so markup in the string is not encoded here.
   /// </summary>
   public ATag<LITag<ParentType>> A(string text) {
      ATag<LITag<ParentType>> child = new ATag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(text);
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   /// <summary>
   /// The caller's control ends up inside the new anchor, not beside it, and the anchor is
   /// returned. Adding a control to a ControlCollection removes it from any earlier parent, so the
   /// control moves rather than being copied.
   /// </summary>
   public ATag<LITag<ParentType>> A(Control control) {
      ATag<LITag<ParentType>> child = new ATag<LITag<ParentType>>(this);
      Controls.Add(child);
      child.Controls.Add(control);
      return child;
   }
   /// <summary>
   /// Catches arguments with no closer overload, such as numbers. SafeString supplies the literal's
   /// text, and the rest matches A(string). For example, li.A(42) takes this path, while li.A("42")
   /// takes the string one.
   /// </summary>
   public ATag<LITag<ParentType>> A(object value) {
      ATag<LITag<ParentType>> child = new ATag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(SafeString(value));
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   /// <summary>
   /// Same shape as A(): the bold child gets this item as its parent and is returned, so chained
   /// calls continue inside the b element.
   /// </summary>
   public BTag<LITag<ParentType>> B() {
      BTag<LITag<ParentType>> child = new BTag<LITag<ParentType>>(this);
      Controls.Add(child);
      return child;
   }
   /// <summary>
   /// A ready-made BTag is appended without being handed this item. The tags that B() creates do
   /// receive this item in their constructor.
   /// </summary>
   public LITag<ParentType> B(BTag child) {
      Controls.Add(child);
      return this;
   }
   /// <summary>
   /// Calling this twice gives two separate b elements in call order, each holding its own literal;
   /// text is not merged into an earlier b.
   /// </summary>
   public BTag<LITag<ParentType>> B(string text) {
      BTag<LITag<ParentType>> child = new BTag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(text);
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   public BTag<LITag<ParentType>> B(Control control) {
      BTag<LITag<ParentType>> child = new BTag<LITag<ParentType>>(this);
      Controls.Add(child);
      child.Controls.Add(control);
      return child;
   }
   /// <summary>
   /// A value such as a decimal total goes through SafeString and is then wrapped in a
   /// LiteralControl inside a new b element.
   /// </summary>
   public BTag<LITag<ParentType>> B(object value) {
      BTag<LITag<ParentType>> child = new BTag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(SafeString(value));
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   /// <summary>
   /// Block elements such as blockquote are appended the same way as inline ones. Nothing here
   /// checks which elements may sit inside an li.
   /// </summary>
   public BlockquoteTag<LITag<ParentType>> Blockquote() {
      BlockquoteTag<LITag<ParentType>> child = new BlockquoteTag<LITag<ParentType>>(this);
      Controls.Add(child);
      return child;
   }
   public LITag<ParentType> Blockquote(BlockquoteTag child) {
      Controls.Add(child);
      return this;
   }
   public BlockquoteTag<LITag<ParentType>> Blockquote(string text) {
      BlockquoteTag<LITag<ParentType>> child = new BlockquoteTag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(text);
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   /// <summary>
   /// Unlike the string and object forms, the control is added as it is, with no LiteralControl
   /// around it.
   /// </summary>
   public BlockquoteTag<LITag<ParentType>> Blockquote(Control control) {
      BlockquoteTag<LITag<ParentType>> child = new BlockquoteTag<LITag<ParentType>>(this);
      Controls.Add(child);
      child.Controls.Add(control);
      return child;
   }
   public BlockquoteTag<LITag<ParentType>> Blockquote(object value) {
      BlockquoteTag<LITag<ParentType>> child = new BlockquoteTag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(SafeString(value));
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   /// <summary>
   /// BR has only the empty and ready-made forms, so no text or control can be passed when it is
   /// created.
   /// </summary>
   public BRTag<LITag<ParentType>> BR() {
      BRTag<LITag<ParentType>> child = new BRTag<LITag<ParentType>>(this);
      Controls.Add(child);
      return child;
   }
   public LITag<ParentType> BR(BRTag child) {
      Controls.Add(child);
      return this;
   }
   /// <summary>
   /// Div, like the other containers, hands this item to the child and returns the child for
   /// further building.
   /// </summary>
   public DivTag<LITag<ParentType>> Div() {
      DivTag<LITag<ParentType>> child = new DivTag<LITag<ParentType>>(this);
      Controls.Add(child);
      return child;
   }
   public LITag<ParentType> Div(DivTag child) {
      Controls.Add(child);
      return this;
   }
   public DivTag<LITag<ParentType>> Div(string text) {
      DivTag<LITag<ParentType>> child = new DivTag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(text);
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   /// <summary>
   /// A control already placed elsewhere on the page is moved into the div when it is added here.
   /// </summary>
   public DivTag<LITag<ParentType>> Div(Control control) {
      DivTag<LITag<ParentType>> child = new DivTag<LITag<ParentType>>(this);
      Controls.Add(child);
      child.Controls.Add(control);
      return child;
   }
   public DivTag<LITag<ParentType>> Div(object value) {
      DivTag<LITag<ParentType>> child = new DivTag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(SafeString(value));
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   /// <summary>
   /// EM follows the same five-overload pattern. Only the tag class created differs.
   /// </summary>
   public EMTag<LITag<ParentType>> EM() {
      EMTag<LITag<ParentType>> child = new EMTag<LITag<ParentType>>(this);
      Controls.Add(child);
      return child;
   }
   public LITag<ParentType> EM(EMTag child) {
      Controls.Add(child);
      return this;
   }
   /// <summary>
   /// The emphasised text lands inside the em element, so li.EM("note") returns the em element
   /// rather than this item.
   /// </summary>
   public EMTag<LITag<ParentType>> EM(string text) {
      EMTag<LITag<ParentType>> child = new EMTag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(text);
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   public EMTag<LITag<ParentType>> EM(Control control) {
      EMTag<LITag<ParentType>> child = new EMTag<LITag<ParentType>>(this);
      Controls.Add(child);
      child.Controls.Add(control);
      return child;
   }
   public EMTag<LITag<ParentType>> EM(object value) {
      EMTag<LITag<ParentType>> child = new EMTag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(SafeString(value));
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   /// <summary>
   /// H1 to H6 repeat the identical pattern: empty, ready-made, string, Control and object. Only
   /// the heading class changes.
   /// </summary>
   public H1Tag<LITag<ParentType>> H1() {
      H1Tag<LITag<ParentType>> child = new H1Tag<LITag<ParentType>>(this);
      Controls.Add(child);
      return child;
   }
   public LITag<ParentType> H1(H1Tag child) {
      Controls.Add(child);
      return this;
   }
   public H1Tag<LITag<ParentType>> H1(string text) {
      H1Tag<LITag<ParentType>> child = new H1Tag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(text);
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   public H1Tag<LITag<ParentType>> H1(Control control) {
      H1Tag<LITag<ParentType>> child = new H1Tag<LITag<ParentType>>(this);
      Controls.Add(child);
      child.Controls.Add(control);
      return child;
   }
   /// <summary>
   /// For example, li.H1(2024m) runs the decimal through SafeString before it becomes the heading's
   /// literal.
   /// </summary>
   public H1Tag<LITag<ParentType>> H1(object value) {
      H1Tag<LITag<ParentType>> child = new H1Tag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(SafeString(value));
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   public H2Tag<LITag<ParentType>> H2() {
      H2Tag<LITag<ParentType>> child = new H2Tag<LITag<ParentType>>(this);
      Controls.Add(child);
      return child;
   }
   public LITag<ParentType> H2(H2Tag child) {
      Controls.Add(child);
      return this;
   }
   public H2Tag<LITag<ParentType>> H2(string text) {
      H2Tag<LITag<ParentType>> child = new H2Tag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(text);
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   public H2Tag<LITag<ParentType>> H2(Control control) {
      H2Tag<LITag<ParentType>> child = new H2Tag<LITag<ParentType>>(this);
      Controls.Add(child);
      child.Controls.Add(control);
      return child;
   }
   public H2Tag<LITag<ParentType>> H2(object value) {
      H2Tag<LITag<ParentType>> child = new H2Tag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(SafeString(value));
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   public H3Tag<LITag<ParentType>> H3() {
      H3Tag<LITag<ParentType>> child = new H3Tag<LITag<ParentType>>(this);
      Controls.Add(child);
      return child;
   }
   public LITag<ParentType> H3(H3Tag child) {
      Controls.Add(child);
      return this;
   }
   public H3Tag<LITag<ParentType>> H3(string text) {
      H3Tag<LITag<ParentType>> child = new H3Tag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(text);
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   public H3Tag<LITag<ParentType>> H3(Control control) {
      H3Tag<LITag<ParentType>> child = new H3Tag<LITag<ParentType>>(this);
      Controls.Add(child);
      child.Controls.Add(control);
      return child;
   }
   public H3Tag<LITag<ParentType>> H3(object value) {
      H3Tag<LITag<ParentType>> child = new H3Tag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(SafeString(value));
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   public H4Tag<LITag<ParentType>> H4() {
      H4Tag<LITag<ParentType>> child = new H4Tag<LITag<ParentType>>(this);
      Controls.Add(child);
      return child;
   }
   public LITag<ParentType> H4(H4Tag child) {
      Controls.Add(child);
      return this;
   }
   public H4Tag<LITag<ParentType>> H4(string text) {
      H4Tag<LITag<ParentType>> child = new H4Tag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(text);
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   public H4Tag<LITag<ParentType>> H4(Control control) {
      H4Tag<LITag<ParentType>> child = new H4Tag<LITag<ParentType>>(this);
      Controls.Add(child);
      child.Controls.Add(control);
      return child;
   }
   public H4Tag<LITag<ParentType>> H4(object value) {
      H4Tag<LITag<ParentType>> child = new H4Tag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(SafeString(value));
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   public H5Tag<LITag<ParentType>> H5() {
      H5Tag<LITag<ParentType>> child = new H5Tag<LITag<ParentType>>(this);
      Controls.Add(child);
      return child;
   }
   public LITag<ParentType> H5(H5Tag child) {
      Controls.Add(child);
      return this;
   }
   public H5Tag<LITag<ParentType>> H5(string text) {
      H5Tag<LITag<ParentType>> child = new H5Tag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(text);
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   public H5Tag<LITag<ParentType>> H5(Control control) {
      H5Tag<LITag<ParentType>> child = new H5Tag<LITag<ParentType>>(this);
      Controls.Add(child);
      child.Controls.Add(control);
      return child;
   }
   public H5Tag<LITag<ParentType>> H5(object value) {
      H5Tag<LITag<ParentType>> child = new H5Tag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(SafeString(value));
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   public H6Tag<LITag<ParentType>> H6() {
      H6Tag<LITag<ParentType>> child = new H6Tag<LITag<ParentType>>(this);
      Controls.Add(child);
      return child;
   }
   public LITag<ParentType> H6(H6Tag child) {
      Controls.Add(child);
      return this;
   }
   public H6Tag<LITag<ParentType>> H6(string text) {
      H6Tag<LITag<ParentType>> child = new H6Tag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(text);
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   public H6Tag<LITag<ParentType>> H6(Control control) {
      H6Tag<LITag<ParentType>> child = new H6Tag<LITag<ParentType>>(this);
      Controls.Add(child);
      child.Controls.Add(control);
      return child;
   }
   public H6Tag<LITag<ParentType>> H6(object value) {
      H6Tag<LITag<ParentType>> child = new H6Tag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(SafeString(value));
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   /// <summary>
   /// HR, like BR, has no text, control or object overloads.
   /// </summary>
   public HRTag<LITag<ParentType>> HR() {
      HRTag<LITag<ParentType>> child = new HRTag<LITag<ParentType>>(this);
      Controls.Add(child);
      return child;
   }
   public LITag<ParentType> HR(HRTag child) {
      Controls.Add(child);
      return this;
   }
   /// <summary>
   /// I() returns the new i element, so the caller can add content to it by chaining.
   /// </summary>
   public ITag<LITag<ParentType>> I() {
      ITag<LITag<ParentType>> child = new ITag<LITag<ParentType>>(this);
      Controls.Add(child);
      return child;
   }
   public LITag<ParentType> I(ITag child) {
      Controls.Add(child);
      return this;
   }
   public ITag<LITag<ParentType>> I(string text) {
      ITag<LITag<ParentType>> child = new ITag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(text);
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   public ITag<LITag<ParentType>> I(Control control) {
      ITag<LITag<ParentType>> child = new ITag<LITag<ParentType>>(this);
      Controls.Add(child);
      child.Controls.Add(control);
      return child;
   }
   /// <summary>
   /// A null argument whose static type is object binds here, and the outcome rests on what
   /// SafeString returns for null.
   /// </summary>
   public ITag<LITag<ParentType>> I(object value) {
      ITag<LITag<ParentType>> child = new ITag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(SafeString(value));
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   /// <summary>
   /// Img offers only the empty and ready-made forms. The new image is returned so further calls
   /// act on it.
   /// </summary>
   public ImgTag<LITag<ParentType>> Img() {
      ImgTag<LITag<ParentType>> child = new ImgTag<LITag<ParentType>>(this);
      Controls.Add(child);
      return child;
   }
   public LITag<ParentType> Img(ImgTag child) {
      Controls.Add(child);
      return this;
   }
   /// <summary>
   /// Nesting a list inside an item goes through OL() or UL(). The returned list carries this
   /// item's type as its generic argument.
   /// </summary>
   public OLTag<LITag<ParentType>> OL() {
      OLTag<LITag<ParentType>> child = new OLTag<LITag<ParentType>>(this);
      Controls.Add(child);
      return child;
   }
   /// <summary>
   /// A prebuilt OLTag is appended and this item is returned, so a finished list can be dropped
   /// into several items built in a loop, one instance per item.
   /// </summary>
   public LITag<ParentType> OL(OLTag child) {
      Controls.Add(child);
      return this;
   }
   /// <summary>
   /// P() creates an empty paragraph whose content comes from chained calls on the returned tag.
   /// </summary>
   public PTag<LITag<ParentType>> P() {
      PTag<LITag<ParentType>> child = new PTag<LITag<ParentType>>(this);
      Controls.Add(child);
      return child;
   }
   public LITag<ParentType> P(PTag child) {
      Controls.Add(child);
      return this;
   }
   public PTag<LITag<ParentType>> P(string text) {
      PTag<LITag<ParentType>> child = new PTag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(text);
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   public PTag<LITag<ParentType>> P(Control control) {
      PTag<LITag<ParentType>> child = new PTag<LITag<ParentType>>(this);
      Controls.Add(child);
      child.Controls.Add(control);
      return child;
   }
   public PTag<LITag<ParentType>> P(object value) {
      PTag<LITag<ParentType>> child = new PTag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(SafeString(value));
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   public PreTag<LITag<ParentType>> Pre() {
      PreTag<LITag<ParentType>> child = new PreTag<LITag<ParentType>>(this);
      Controls.Add(child);
      return child;
   }
   public LITag<ParentType> Pre(PreTag child) {
      Controls.Add(child);
      return this;
   }
   /// <summary>
   /// The text goes into a LiteralControl unchanged, so spaces and line breaks in the string reach
   /// the output as written.
   /// </summary>
   public PreTag<LITag<ParentType>> Pre(string text) {
      PreTag<LITag<ParentType>> child = new PreTag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(text);
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   public PreTag<LITag<ParentType>> Pre(Control control) {
      PreTag<LITag<ParentType>> child = new PreTag<LITag<ParentType>>(this);
      Controls.Add(child);
      child.Controls.Add(control);
      return child;
   }
   public PreTag<LITag<ParentType>> Pre(object value) {
      PreTag<LITag<ParentType>> child = new PreTag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(SafeString(value));
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   /// <summary>
   /// Span and Strong below repeat the A pattern. The returned child is the target of any further
   /// chained call.
   /// </summary>
   public SpanTag<LITag<ParentType>> Span() {
      SpanTag<LITag<ParentType>> child = new SpanTag<LITag<ParentType>>(this);
      Controls.Add(child);
      return child;
   }
   public LITag<ParentType> Span(SpanTag child) {
      Controls.Add(child);
      return this;
   }
   public SpanTag<LITag<ParentType>> Span(string text) {
      SpanTag<LITag<ParentType>> child = new SpanTag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(text);
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   public SpanTag<LITag<ParentType>> Span(Control control) {
      SpanTag<LITag<ParentType>> child = new SpanTag<LITag<ParentType>>(this);
      Controls.Add(child);
      child.Controls.Add(control);
      return child;
   }
   public SpanTag<LITag<ParentType>> Span(object value) {
      SpanTag<LITag<ParentType>> child = new SpanTag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(SafeString(value));
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   public StrongTag<LITag<ParentType>> Strong() {
      StrongTag<LITag<ParentType>> child = new StrongTag<LITag<ParentType>>(this);
      Controls.Add(child);
      return child;
   }
   public LITag<ParentType> Strong(StrongTag child) {
      Controls.Add(child);
      return this;
   }
   public StrongTag<LITag<ParentType>> Strong(string text) {
      StrongTag<LITag<ParentType>> child = new StrongTag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(text);
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   public StrongTag<LITag<ParentType>> Strong(Control control) {
      StrongTag<LITag<ParentType>> child = new StrongTag<LITag<ParentType>>(this);
      Controls.Add(child);
      child.Controls.Add(control);
      return child;
   }
   /// <summary>
   /// For example, li.Strong(3.5) goes through SafeString and becomes the strong element's only
   /// child.
   /// </summary>
   public StrongTag<LITag<ParentType>> Strong(object value) {
      StrongTag<LITag<ParentType>> child = new StrongTag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(SafeString(value));
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   /// <summary>
   /// Sub and Sup mirror each other exactly. Only the generated tag class differs.
   /// </summary>
   public SubTag<LITag<ParentType>> Sub() {
      SubTag<LITag<ParentType>> child = new SubTag<LITag<ParentType>>(this);
      Controls.Add(child);
      return child;
   }
   public LITag<ParentType> Sub(SubTag child) {
      Controls.Add(child);
      return this;
   }
   public SubTag<LITag<ParentType>> Sub(string text) {
      SubTag<LITag<ParentType>> child = new SubTag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(text);
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   public SubTag<LITag<ParentType>> Sub(Control control) {
      SubTag<LITag<ParentType>> child = new SubTag<LITag<ParentType>>(this);
      Controls.Add(child);
      child.Controls.Add(control);
      return child;
   }
   public SubTag<LITag<ParentType>> Sub(object value) {
      SubTag<LITag<ParentType>> child = new SubTag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(SafeString(value));
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   public SupTag<LITag<ParentType>> Sup() {
      SupTag<LITag<ParentType>> child = new SupTag<LITag<ParentType>>(this);
      Controls.Add(child);
      return child;
   }
   public LITag<ParentType> Sup(SupTag child) {
      Controls.Add(child);
      return this;
   }
   public SupTag<LITag<ParentType>> Sup(string text) {
      SupTag<LITag<ParentType>> child = new SupTag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(text);
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   public SupTag<LITag<ParentType>> Sup(Control control) {
      SupTag<LITag<ParentType>> child = new SupTag<LITag<ParentType>>(this);
      Controls.Add(child);
      child.Controls.Add(control);
      return child;
   }
   public SupTag<LITag<ParentType>> Sup(object value) {
      SupTag<LITag<ParentType>> child = new SupTag<LITag<ParentType>>(this);
      LiteralControl lc = new LiteralControl(SafeString(value));
      Controls.Add(child);
      child.Controls.Add(lc);
      return child;
   }
   /// <summary>
   /// Creates the generic TableTag&lt;LITag&lt;ParentType&gt;&gt;. The ready-made overload takes
   /// the non-generic TableTag, a separate class whose TR methods return TRTag&lt;TableTag&gt;.
   /// </summary>
   public TableTag<LITag<ParentType>> Table() {
      TableTag<LITag<ParentType>> child = new TableTag<LITag<ParentType>>(this);
      Controls.Add(child);
      return child;
   }
   public LITag<ParentType> Table(TableTag child) {
      Controls.Add(child);
      return this;
   }
   /// <summary>
   /// Returns the nested unordered list, so list items added to it become grandchildren of this
   /// item.
   /// </summary>
   public ULTag<LITag<ParentType>> UL() {
      ULTag<LITag<ParentType>> child = new ULTag<LITag<ParentType>>(this);
      Controls.Add(child);
      return child;
   }
   public LITag<ParentType> UL(ULTag child) {
      Controls.Add(child);
      return this;
   }
   /// <summary>
   /// Adds the text straight to this item, with no wrapping element, and returns this item. For
   /// example, li.Text("a").B("b") renders a before the b element, because each call appends.
   /// </summary>
   public LITag<ParentType> Text(string text) {
      LiteralControl lc = new LiteralControl(text);
      Controls.Add(lc);
      return this;
   }

   /// <summary>
   /// A string argument still binds to Text(string). Only other types reach SafeString here.
   /// </summary>
   public LITag<ParentType> Text(object value) {
      LiteralControl lc = new LiteralControl(SafeString(value));
      Controls.Add(lc);
      return this;
   }
} // class LITag
} // namespace
