/*
 * Builds an li element for a fluent HTML tree on top of the ASP.NET HtmlGenericControl that
 * Tag<LITag> extends. Each child-element family follows one pattern. A parameterless call creates
 * a child typed with LITag, passes this item to the child's constructor, appends the child to
 * Controls and returns it, so the chain continues on the child. An overload taking a prebuilt
 * child appends it and returns this item. The string, Control and object overloads create the
 * child and put that content inside it. Children render in the order they were added.
 */
using System;
using System.Web.UI;
namespace FluentTags
{
		/// <summary>
		/// Derives from Tag&lt;LITag&gt; so that the inherited setters such as Class, ID, Style and
		/// AddAttribute return LITag, and chaining stays typed as a list item.
		/// </summary>
		public class LITag : Tag<LITag>
		{		
			/// <summary>
			/// The other constructors chain here first, so the element name is always li before any
			/// content is added.
			/// </summary>
			public LITag() : base("li") {}
			/// <summary>
			/// The text is added as a LiteralControl, which is written out as given at render time,
			/// so markup inside the string reaches the output unchanged.
			/// </summary>
			public LITag(string text)
			: this()
			{
				Controls.Add(new LiteralControl(text));
			}

			/// <summary>
			/// SafeString maps null to an empty string and anything else to its ToString result.
			/// For example, LITag((object)null) renders an empty item and LITag(7) renders an item
			/// containing 7.
			/// </summary>
			public LITag(object value)
			: this()
			{
				Controls.Add(new LiteralControl(SafeString(value)));
			}

			/// <summary>
			/// The control becomes the item's first child, and later fluent calls append their
			/// children after it.
			/// </summary>
			public LITag(Control control) : this()
			{
				Controls.Add(control);
			}
			/// <summary>
			/// The returned anchor becomes the current node, so later chained calls configure the
			/// anchor rather than the item. It is already in this item's Controls, so nothing more
			/// is needed to include it in the output.
			/// </summary>
			public ATag<LITag> A() {
			 	var child = new ATag<LITag>(this);
				Controls.Add(child);
				return child;
			}
			
			/// <summary>
			/// Takes the non-generic ATag and returns this item, so the chain stays on the list
			/// item. Use this form to insert an anchor built elsewhere.
			/// </summary>
			public LITag A(ATag child){
				Controls.Add(child);
				return this;
			}

			/// <summary>
			/// The anchor is attached to this item before its text is added, and both happen before
			/// returning, so the caller gets an anchor that already holds the text. Calling A("x")
			/// twice yields two sibling anchors, not one anchor with both texts.
			/// </summary>
			public ATag<LITag> A(string text) {
				var child = new ATag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(new LiteralControl(text));
				return child;
			}

			/// <summary>
			/// The given control is nested inside the new anchor, not placed beside it as a
			/// sibling.
			/// </summary>
			public ATag<LITag> A(Control control) {
				var child = new ATag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(control);
				return child;
			}

			/// <summary>
			/// Routes through SafeString to the string overload. A null value therefore yields an
			/// empty anchor element rather than an exception, and 42 yields an anchor whose text is
			/// 42.
			/// </summary>
			public ATag<LITag> A(object value) {
				return A(SafeString(value));
			}
			/// <summary>
			/// Same five-overload pattern as A. The families that follow differ only in the child
			/// type they construct and in which overloads they offer.
			/// </summary>
			public BTag<LITag> B() {
			 	var child = new BTag<LITag>(this);
				Controls.Add(child);
				return child;
			}
			
			/// <summary>
			/// As with every prebuilt-child overload, the child's own content must already be set,
			/// because only this item is returned.
			/// </summary>
			public LITag B(BTag child){
				Controls.Add(child);
				return this;
			}

			public BTag<LITag> B(string text) {
				var child = new BTag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(new LiteralControl(text));
				return child;
			}

			public BTag<LITag> B(Control control) {
				var child = new BTag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(control);
				return child;
			}

			public BTag<LITag> B(object value) {
				return B(SafeString(value));
			}
			public BlockquoteTag<LITag> Blockquote() {
			 	var child = new BlockquoteTag<LITag>(this);
				Controls.Add(child);
				return child;
			}
			
			public LITag Blockquote(BlockquoteTag child){
				Controls.Add(child);
				return this;
			}

			public BlockquoteTag<LITag> Blockquote(string text) {
				var child = new BlockquoteTag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(new LiteralControl(text));
				return child;
			}

			public BlockquoteTag<LITag> Blockquote(Control control) {
				var child = new BlockquoteTag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(control);
				return child;
			}

			public BlockquoteTag<LITag> Blockquote(object value) {
				return Blockquote(SafeString(value));
			}
			/// <summary>
			/// BR has only the empty and prebuilt forms, with no text or control overloads. Whether
			/// it renders self-closing depends on Tag.Render's check of the lower-cased tag name
			/// against Consts.EmptyElements.
			/// </summary>
			public BRTag<LITag> BR() {
			 	var child = new BRTag<LITag>(this);
				Controls.Add(child);
				return child;
			}
			
			public LITag BR(BRTag child){
				Controls.Add(child);
				return this;
			}
			public DivTag<LITag> Div() {
			 	var child = new DivTag<LITag>(this);
				Controls.Add(child);
				return child;
			}
			
			public LITag Div(DivTag child){
				Controls.Add(child);
				return this;
			}

			public DivTag<LITag> Div(string text) {
				var child = new DivTag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(new LiteralControl(text));
				return child;
			}

			public DivTag<LITag> Div(Control control) {
				var child = new DivTag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(control);
				return child;
			}

			public DivTag<LITag> Div(object value) {
				return Div(SafeString(value));
			}
			public EMTag<LITag> EM() {
			 	var child = new EMTag<LITag>(this);
				Controls.Add(child);
				return child;
			}
			
			public LITag EM(EMTag child){
				Controls.Add(child);
				return this;
			}

			public EMTag<LITag> EM(string text) {
				var child = new EMTag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(new LiteralControl(text));
				return child;
			}

			public EMTag<LITag> EM(Control control) {
				var child = new EMTag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(control);
				return child;
			}

			public EMTag<LITag> EM(object value) {
				return EM(SafeString(value));
			}
			/// <summary>
			/// H1 through H6 each repeat the full pattern with their own child type. For example,
			/// H2("Title") yields li &gt; h2 &gt; Title and returns the h2.
			/// </summary>
			public H1Tag<LITag> H1() {
			 	var child = new H1Tag<LITag>(this);
				Controls.Add(child);
				return child;
			}
			
			public LITag H1(H1Tag child){
				Controls.Add(child);
				return this;
			}

			public H1Tag<LITag> H1(string text) {
				var child = new H1Tag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(new LiteralControl(text));
				return child;
			}

			public H1Tag<LITag> H1(Control control) {
				var child = new H1Tag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(control);
				return child;
			}

			public H1Tag<LITag> H1(object value) {
				return H1(SafeString(value));
			}
			public H2Tag<LITag> H2() {
			 	var child = new H2Tag<LITag>(this);
				Controls.Add(child);
				return child;
			}
			
			public LITag H2(H2Tag child){
				Controls.Add(child);
				return this;
			}

			public H2Tag<LITag> H2(string text) {
				var child = new H2Tag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(new LiteralControl(text));
				return child;
			}

			public H2Tag<LITag> H2(Control control) {
				var child = new H2Tag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(control);
				return child;
			}

			public H2Tag<LITag> H2(object value) {
				return H2(SafeString(value));
			}
			public H3Tag<LITag> H3() {
			 	var child = new H3Tag<LITag>(this);
				Controls.Add(child);
				return child;
			}
			
			public LITag H3(H3Tag child){
				Controls.Add(child);
				return this;
			}

			public H3Tag<LITag> H3(string text) {
				var child = new H3Tag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(new LiteralControl(text));
				return child;
			}

			public H3Tag<LITag> H3(Control control) {
				var child = new H3Tag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(control);
				return child;
			}

			public H3Tag<LITag> H3(object value) {
				return H3(SafeString(value));
			}
			public H4Tag<LITag> H4() {
			 	var child = new H4Tag<LITag>(this);
				Controls.Add(child);
				return child;
			}
			
			public LITag H4(H4Tag child){
				Controls.Add(child);
				return this;
			}

			public H4Tag<LITag> H4(string text) {
				var child = new H4Tag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(new LiteralControl(text));
				return child;
			}

			public H4Tag<LITag> H4(Control control) {
				var child = new H4Tag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(control);
				return child;
			}

			public H4Tag<LITag> H4(object value) {
				return H4(SafeString(value));
			}
			public H5Tag<LITag> H5() {
			 	var child = new H5Tag<LITag>(this);
				Controls.Add(child);
				return child;
			}
			
			public LITag H5(H5Tag child){
				Controls.Add(child);
				return this;
			}

			public H5Tag<LITag> H5(string text) {
				var child = new H5Tag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(new LiteralControl(text));
				return child;
			}

			public H5Tag<LITag> H5(Control control) {
				var child = new H5Tag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(control);
				return child;
			}

			public H5Tag<LITag> H5(object value) {
				return H5(SafeString(value));
			}
			public H6Tag<LITag> H6() {
			 	var child = new H6Tag<LITag>(this);
				Controls.Add(child);
				return child;
			}
			
			public LITag H6(H6Tag child){
				Controls.Add(child);
				return this;
			}

			public H6Tag<LITag> H6(string text) {
				var child = new H6Tag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(new LiteralControl(text));
				return child;
			}

			public H6Tag<LITag> H6(Control control) {
				var child = new H6Tag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(control);
				return child;
			}

			public H6Tag<LITag> H6(object value) {
				return H6(SafeString(value));
			}
			/// <summary>
			/// Like BR, both HR and Img further down offer only the empty and prebuilt forms.
			/// </summary>
			public HRTag<LITag> HR() {
			 	var child = new HRTag<LITag>(this);
				Controls.Add(child);
				return child;
			}
			
			public LITag HR(HRTag child){
				Controls.Add(child);
				return this;
			}
			public ITag<LITag> I() {
			 	var child = new ITag<LITag>(this);
				Controls.Add(child);
				return child;
			}
			
			public LITag I(ITag child){
				Controls.Add(child);
				return this;
			}

			public ITag<LITag> I(string text) {
				var child = new ITag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(new LiteralControl(text));
				return child;
			}

			public ITag<LITag> I(Control control) {
				var child = new ITag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(control);
				return child;
			}

			public ITag<LITag> I(object value) {
				return I(SafeString(value));
			}
			/// <summary>
			/// Any attributes for the image have to be set on the returned child, since this item
			/// offers no overload that carries them.
			/// </summary>
			public ImgTag<LITag> Img() {
			 	var child = new ImgTag<LITag>(this);
				Controls.Add(child);
				return child;
			}
			
			public LITag Img(ImgTag child){
				Controls.Add(child);
				return this;
			}
			/// <summary>
			/// OL, Table and UL likewise offer no content overloads. Their inner items or rows are
			/// built on the returned child, or before passing a prebuilt instance.
			/// </summary>
			public OLTag<LITag> OL() {
			 	var child = new OLTag<LITag>(this);
				Controls.Add(child);
				return child;
			}
			
			/// <summary>
			/// Passing a prebuilt OL is how a nested list is attached while keeping the chain on
			/// this item.
			/// </summary>
			public LITag OL(OLTag child){
				Controls.Add(child);
				return this;
			}
			public PTag<LITag> P() {
			 	var child = new PTag<LITag>(this);
				Controls.Add(child);
				return child;
			}
			
			public LITag P(PTag child){
				Controls.Add(child);
				return this;
			}

			public PTag<LITag> P(string text) {
				var child = new PTag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(new LiteralControl(text));
				return child;
			}

			public PTag<LITag> P(Control control) {
				var child = new PTag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(control);
				return child;
			}

			/// <summary>
			/// A null value produces an empty paragraph element that is still rendered, not
			/// skipped.
			/// </summary>
			public PTag<LITag> P(object value) {
				return P(SafeString(value));
			}
			public PreTag<LITag> Pre() {
			 	var child = new PreTag<LITag>(this);
				Controls.Add(child);
				return child;
			}
			
			public LITag Pre(PreTag child){
				Controls.Add(child);
				return this;
			}

			/// <summary>
			/// Pre adds the text through a LiteralControl like the other string overloads, so
			/// whitespace and line breaks in the string are emitted unchanged inside the pre
			/// element.
			/// </summary>
			public PreTag<LITag> Pre(string text) {
				var child = new PreTag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(new LiteralControl(text));
				return child;
			}

			public PreTag<LITag> Pre(Control control) {
				var child = new PreTag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(control);
				return child;
			}

			public PreTag<LITag> Pre(object value) {
				return Pre(SafeString(value));
			}
			public SpanTag<LITag> Span() {
			 	var child = new SpanTag<LITag>(this);
				Controls.Add(child);
				return child;
			}
			
			public LITag Span(SpanTag child){
				Controls.Add(child);
				return this;
			}

			public SpanTag<LITag> Span(string text) {
				var child = new SpanTag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(new LiteralControl(text));
				return child;
			}

			public SpanTag<LITag> Span(Control control) {
				var child = new SpanTag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(control);
				return child;
			}

			public SpanTag<LITag> Span(object value) {
				return Span(SafeString(value));
			}
			public StrongTag<LITag> Strong() {
			 	var child = new StrongTag<LITag>(this);
				Controls.Add(child);
				return child;
			}
			
			public LITag Strong(StrongTag child){
				Controls.Add(child);
				return this;
			}

			public StrongTag<LITag> Strong(string text) {
				var child = new StrongTag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(new LiteralControl(text));
				return child;
			}

			public StrongTag<LITag> Strong(Control control) {
				var child = new StrongTag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(control);
				return child;
			}

			public StrongTag<LITag> Strong(object value) {
				return Strong(SafeString(value));
			}
			public SubTag<LITag> Sub() {
			 	var child = new SubTag<LITag>(this);
				Controls.Add(child);
				return child;
			}
			
			public LITag Sub(SubTag child){
				Controls.Add(child);
				return this;
			}

			public SubTag<LITag> Sub(string text) {
				var child = new SubTag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(new LiteralControl(text));
				return child;
			}

			public SubTag<LITag> Sub(Control control) {
				var child = new SubTag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(control);
				return child;
			}

			public SubTag<LITag> Sub(object value) {
				return Sub(SafeString(value));
			}
			public SupTag<LITag> Sup() {
			 	var child = new SupTag<LITag>(this);
				Controls.Add(child);
				return child;
			}
			
			public LITag Sup(SupTag child){
				Controls.Add(child);
				return this;
			}

			public SupTag<LITag> Sup(string text) {
				var child = new SupTag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(new LiteralControl(text));
				return child;
			}

			public SupTag<LITag> Sup(Control control) {
				var child = new SupTag<LITag>(this);
				Controls.Add(child);
				child.Controls.Add(control);
				return child;
			}

			public SupTag<LITag> Sup(object value) {
				return Sup(SafeString(value));
			}
			/// <summary>
			/// Table returns the child so the caller can keep building it; only the prebuilt
			/// overload returns this item.
			/// </summary>
			public TableTag<LITag> Table() {
			 	var child = new TableTag<LITag>(this);
				Controls.Add(child);
				return child;
			}
			
			public LITag Table(TableTag child){
				Controls.Add(child);
				return this;
			}
			public ULTag<LITag> UL() {
			 	var child = new ULTag<LITag>(this);
				Controls.Add(child);
				return child;
			}
			
			public LITag UL(ULTag child){
				Controls.Add(child);
				return this;
			}

			/// <summary>
			/// Adds bare text directly inside the item with no wrapping element, and returns this
			/// item so more children can follow. For example, Text("Price: ").Strong("5") emits the
			/// text and then the strong element, and the chain ends on the strong child.
			/// </summary>
			public LITag Text(string text)
			{
				Controls.Add(new LiteralControl(text));
				return this;
			}

			/// <summary>
			/// A null value adds a LiteralControl holding an empty string, so a child control is
			/// added but no visible text is produced.
			/// </summary>
			public LITag Text(object value)
			{
				Controls.Add(new LiteralControl(SafeString(value)));
				return this;
			}
		}
}
