/*
 * Builds an HTML table cell as an ASP.NET server control and lets callers fill it through chained
 * method calls. Attribute setters write into the control's Attributes collection and return the
 * cell. The matching getters read those values back, and the span getters parse them to int with a
 * default of 1. Each child-element method creates a nested tag whose type parameter is this cell's
 * type, appends it to Controls, and returns either the new child, so chaining continues inside it,
 * or the cell itself when the caller supplies an already-built tag. Text and object overloads wrap
 * their content in a LiteralControl; the object forms first convert through the base's SafeString.
 */
using System;
using System.Web.UI;

namespace FluentTags
{
	/// <summary>
	/// ParentType records what contains this cell, and every child created below carries
	/// TDTag&lt;ParentType&gt; as its own parent type, so types nest with depth: a span made in
	/// this cell is a SpanTag&lt;TDTag&lt;ParentType&gt;&gt;. The constraint limits parents to
	/// HtmlGenericControl subclasses.
	/// </summary>
	public class TDTag<ParentType> : ChildTag<TDTag<ParentType>, ParentType> where ParentType : System.Web.UI.HtmlControls.HtmlGenericControl
	{
		/// <summary>
		/// The element name "td" and the parent go to the base constructor and the body adds
		/// nothing. Within this file, new tags are placed in a tree by an explicit Controls.Add
		/// after construction, as every child method below does.
		/// </summary>
		public TDTag(ParentType parent) : base("td", parent) { }

		/// <summary>
		/// Calling ToString on a string returns that same string, so the value is stored unchanged.
		/// A null value throws NullReferenceException before Attributes is touched, and the same
		/// holds for the other string setters.
		/// </summary>
		public TDTag<ParentType> Abbr(string value) {
			this.Attributes.Add("abbr", value.ToString());
			return this;
		}

		public TDTag<ParentType> Axis(string value) {
			this.Attributes.Add("axis", value.ToString());
			return this;
		}

		/// <summary>
		/// The int is written as its decimal text. For example, Colspan(3) stores "3", and
		/// ColspanAttribute parses that back to 3.
		/// </summary>
		public TDTag<ParentType> Colspan(int value) {
			this.Attributes.Add("colspan", value.ToString());
			return this;
		}

		public TDTag<ParentType> Headers(string value) {
			this.Attributes.Add("headers", value.ToString());
			return this;
		}

		/// <summary>
		/// Stored the same way as colspan, for example Rowspan(2) stores "2". Nothing checks the
		/// range, so Rowspan(0) stores "0" and RowspanAttribute then reports 0.
		/// </summary>
		public TDTag<ParentType> Rowspan(int value) {
			this.Attributes.Add("rowspan", value.ToString());
			return this;
		}

		public TDTag<ParentType> Scope(string value) {
			this.Attributes.Add("scope", value.ToString());
			return this;
		}

		/// <summary>
		/// The string getters return the raw attribute text, which is null for a key never set,
		/// because the collection's indexer yields null for missing keys.
		/// </summary>
		public string AbbrAttribute { get { return this.Attributes["abbr"]; } }

		public string AxisAttribute { get { return this.Attributes["axis"]; } }

		/// <summary>
		/// A cell with no colspan reports 1, the same as a single-column cell.
		/// </summary>
		public int ColspanAttribute {
			get {
				int value;
				// TryParse returns false for null, empty or non-numeric text, for example a
				// missing key or "abc", and control then falls through to 1. It accepts a sign and
				// surrounding whitespace, so " 4 " gives 4 and "-2" gives -2.
				if(int.TryParse(this.Attributes["colspan"], out value))
					return value;
				// 1 is the fallback for any text that does not parse as an int.
				return 1;
			}
		}

		public string HeadersAttribute { get { return this.Attributes["headers"]; } }

		/// <summary>
		/// Uses the same parse-or-1 rule as ColspanAttribute, applied to the rowspan key. An unset
		/// rowspan therefore reads as 1, while a set value of "0" reads as 0.
		/// </summary>
		public int RowspanAttribute {
			get {
				int value;
				if(int.TryParse(this.Attributes["rowspan"], out value))
					return value;
				return 1;
			}
		}

		public string ScopeAttribute { get { return this.Attributes["scope"]; } }


		/// <summary>
		/// Returns the new anchor rather than the cell, so the calls that follow in a chain
		/// configure the anchor.
		/// </summary>
		public ATag<TDTag<ParentType>> A() {
			// The child is constructed with this cell as its parent argument, which fixes its type
			// as ATag<TDTag<ParentType>>.
			var child = new ATag<TDTag<ParentType>>(this);
			// Controls are rendered in collection order, so children appear in the output in the
			// order these methods are called.
			this.Controls.Add(child);
			return child;
		}

		/// <summary>
		/// Takes an already-built anchor and returns the cell instead of the child, so the chain
		/// stays on the cell. An argument statically typed as ATag binds here rather than to the
		/// Control overload because ATag is the more specific type.
		/// </summary>
		public TDTag<ParentType> A(ATag child) {
			this.Controls.Add(child);
			return this;
		}

		/// <summary>
		/// A string argument binds here rather than to the object overload. LiteralControl renders
		/// its text exactly as given, so the anchor's content is the string verbatim.
		/// </summary>
		public ATag<TDTag<ParentType>> A(string text) {
			var child = new ATag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			// The anchor is added to the cell before it receives its literal. The literal still
			// becomes the anchor's first control either way.
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		/// <summary>
		/// The supplied control is placed inside a new anchor, not beside it, so the anchor wraps
		/// whatever that control renders.
		/// </summary>
		public ATag<TDTag<ParentType>> A(Control control) {
			var child = new ATag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		/// <summary>
		/// Only values whose static type is not string or Control reach here. An object variable
		/// that happens to hold a string also lands here and is converted through SafeString rather
		/// than used directly.
		/// </summary>
		public ATag<TDTag<ParentType>> A(object value) {
			var child = new ATag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		/// <summary>
		/// Has the same five shapes as the A family: empty child, prebuilt child returning the
		/// cell, text, wrapped control, and converted object.
		/// </summary>
		public BTag<TDTag<ParentType>> B() {
			var child = new BTag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public TDTag<ParentType> B(BTag child) {
			this.Controls.Add(child);
			return this;
		}

		public BTag<TDTag<ParentType>> B(string text) {
			var child = new BTag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public BTag<TDTag<ParentType>> B(Control control) {
			var child = new BTag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public BTag<TDTag<ParentType>> B(object value) {
			var child = new BTag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		/// <summary>
		/// Follows the same pattern, with a BlockquoteTag built on this cell's type.
		/// </summary>
		public BlockquoteTag<TDTag<ParentType>> Blockquote() {
			var child = new BlockquoteTag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public TDTag<ParentType> Blockquote(BlockquoteTag child) {
			this.Controls.Add(child);
			return this;
		}

		public BlockquoteTag<TDTag<ParentType>> Blockquote(string text) {
			var child = new BlockquoteTag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public BlockquoteTag<TDTag<ParentType>> Blockquote(Control control) {
			var child = new BlockquoteTag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public BlockquoteTag<TDTag<ParentType>> Blockquote(object value) {
			var child = new BlockquoteTag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		/// <summary>
		/// Line breaks are offered only empty or prebuilt, with no text or control overloads. HR,
		/// Img, OL, Table and UL below are limited the same way.
		/// </summary>
		public BRTag<TDTag<ParentType>> BR() {
			var child = new BRTag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		/// <summary>
		/// Returns the cell, since a prebuilt BRTag has nothing further to chain inside it here.
		/// </summary>
		public TDTag<ParentType> BR(BRTag child) {
			this.Controls.Add(child);
			return this;
		}

		/// <summary>
		/// A div nested in the cell, built with the same five overloads as the inline tags above.
		/// </summary>
		public DivTag<TDTag<ParentType>> Div() {
			var child = new DivTag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public TDTag<ParentType> Div(DivTag child) {
			this.Controls.Add(child);
			return this;
		}

		public DivTag<TDTag<ParentType>> Div(string text) {
			var child = new DivTag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public DivTag<TDTag<ParentType>> Div(Control control) {
			var child = new DivTag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public DivTag<TDTag<ParentType>> Div(object value) {
			var child = new DivTag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		/// <summary>
		/// Emphasis follows the same pattern. Content given as text becomes the EMTag's single
		/// literal child.
		/// </summary>
		public EMTag<TDTag<ParentType>> EM() {
			var child = new EMTag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public TDTag<ParentType> EM(EMTag child) {
			this.Controls.Add(child);
			return this;
		}

		public EMTag<TDTag<ParentType>> EM(string text) {
			var child = new EMTag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public EMTag<TDTag<ParentType>> EM(Control control) {
			var child = new EMTag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public EMTag<TDTag<ParentType>> EM(object value) {
			var child = new EMTag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		/// <summary>
		/// The heading families H1 through H6 are identical apart from the tag type they construct.
		/// </summary>
		public H1Tag<TDTag<ParentType>> H1() {
			var child = new H1Tag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public TDTag<ParentType> H1(H1Tag child) {
			this.Controls.Add(child);
			return this;
		}

		public H1Tag<TDTag<ParentType>> H1(string text) {
			var child = new H1Tag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public H1Tag<TDTag<ParentType>> H1(Control control) {
			var child = new H1Tag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public H1Tag<TDTag<ParentType>> H1(object value) {
			var child = new H1Tag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public H2Tag<TDTag<ParentType>> H2() {
			var child = new H2Tag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public TDTag<ParentType> H2(H2Tag child) {
			this.Controls.Add(child);
			return this;
		}

		public H2Tag<TDTag<ParentType>> H2(string text) {
			var child = new H2Tag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public H2Tag<TDTag<ParentType>> H2(Control control) {
			var child = new H2Tag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public H2Tag<TDTag<ParentType>> H2(object value) {
			var child = new H2Tag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public H3Tag<TDTag<ParentType>> H3() {
			var child = new H3Tag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public TDTag<ParentType> H3(H3Tag child) {
			this.Controls.Add(child);
			return this;
		}

		public H3Tag<TDTag<ParentType>> H3(string text) {
			var child = new H3Tag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public H3Tag<TDTag<ParentType>> H3(Control control) {
			var child = new H3Tag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public H3Tag<TDTag<ParentType>> H3(object value) {
			var child = new H3Tag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public H4Tag<TDTag<ParentType>> H4() {
			var child = new H4Tag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public TDTag<ParentType> H4(H4Tag child) {
			this.Controls.Add(child);
			return this;
		}

		public H4Tag<TDTag<ParentType>> H4(string text) {
			var child = new H4Tag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public H4Tag<TDTag<ParentType>> H4(Control control) {
			var child = new H4Tag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public H4Tag<TDTag<ParentType>> H4(object value) {
			var child = new H4Tag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public H5Tag<TDTag<ParentType>> H5() {
			var child = new H5Tag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public TDTag<ParentType> H5(H5Tag child) {
			this.Controls.Add(child);
			return this;
		}

		public H5Tag<TDTag<ParentType>> H5(string text) {
			var child = new H5Tag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public H5Tag<TDTag<ParentType>> H5(Control control) {
			var child = new H5Tag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public H5Tag<TDTag<ParentType>> H5(object value) {
			var child = new H5Tag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public H6Tag<TDTag<ParentType>> H6() {
			var child = new H6Tag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public TDTag<ParentType> H6(H6Tag child) {
			this.Controls.Add(child);
			return this;
		}

		public H6Tag<TDTag<ParentType>> H6(string text) {
			var child = new H6Tag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public H6Tag<TDTag<ParentType>> H6(Control control) {
			var child = new H6Tag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public H6Tag<TDTag<ParentType>> H6(object value) {
			var child = new H6Tag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		/// <summary>
		/// A horizontal rule is created empty and returned so the caller can continue configuring
		/// it.
		/// </summary>
		public HRTag<TDTag<ParentType>> HR() {
			var child = new HRTag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public TDTag<ParentType> HR(HRTag child) {
			this.Controls.Add(child);
			return this;
		}

		public ITag<TDTag<ParentType>> I() {
			var child = new ITag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public TDTag<ParentType> I(ITag child) {
			this.Controls.Add(child);
			return this;
		}

		public ITag<TDTag<ParentType>> I(string text) {
			var child = new ITag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public ITag<TDTag<ParentType>> I(Control control) {
			var child = new ITag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public ITag<TDTag<ParentType>> I(object value) {
			var child = new ITag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		/// <summary>
		/// An image is offered only empty or prebuilt, and any attributes are set on the returned
		/// ImgTag.
		/// </summary>
		public ImgTag<TDTag<ParentType>> Img() {
			var child = new ImgTag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public TDTag<ParentType> Img(ImgTag child) {
			this.Controls.Add(child);
			return this;
		}

		/// <summary>
		/// An ordered list is created empty. Its contents are added through the returned OLTag, not
		/// through this cell.
		/// </summary>
		public OLTag<TDTag<ParentType>> OL() {
			var child = new OLTag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public TDTag<ParentType> OL(OLTag child) {
			this.Controls.Add(child);
			return this;
		}

		/// <summary>
		/// Paragraphs have the full set of five overloads, like the inline tags.
		/// </summary>
		public PTag<TDTag<ParentType>> P() {
			var child = new PTag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public TDTag<ParentType> P(PTag child) {
			this.Controls.Add(child);
			return this;
		}

		public PTag<TDTag<ParentType>> P(string text) {
			var child = new PTag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public PTag<TDTag<ParentType>> P(Control control) {
			var child = new PTag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public PTag<TDTag<ParentType>> P(object value) {
			var child = new PTag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		/// <summary>
		/// The text overload of Pre stores the string in a literal exactly as given, so its
		/// whitespace reaches the output unchanged.
		/// </summary>
		public PreTag<TDTag<ParentType>> Pre() {
			var child = new PreTag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public TDTag<ParentType> Pre(PreTag child) {
			this.Controls.Add(child);
			return this;
		}

		public PreTag<TDTag<ParentType>> Pre(string text) {
			var child = new PreTag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public PreTag<TDTag<ParentType>> Pre(Control control) {
			var child = new PreTag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public PreTag<TDTag<ParentType>> Pre(object value) {
			var child = new PreTag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		/// <summary>
		/// Span and the Strong, Sub and Sup families that follow repeat the pattern of A.
		/// </summary>
		public SpanTag<TDTag<ParentType>> Span() {
			var child = new SpanTag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public TDTag<ParentType> Span(SpanTag child) {
			this.Controls.Add(child);
			return this;
		}

		public SpanTag<TDTag<ParentType>> Span(string text) {
			var child = new SpanTag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public SpanTag<TDTag<ParentType>> Span(Control control) {
			var child = new SpanTag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public SpanTag<TDTag<ParentType>> Span(object value) {
			var child = new SpanTag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public StrongTag<TDTag<ParentType>> Strong() {
			var child = new StrongTag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public TDTag<ParentType> Strong(StrongTag child) {
			this.Controls.Add(child);
			return this;
		}

		public StrongTag<TDTag<ParentType>> Strong(string text) {
			var child = new StrongTag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public StrongTag<TDTag<ParentType>> Strong(Control control) {
			var child = new StrongTag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public StrongTag<TDTag<ParentType>> Strong(object value) {
			var child = new StrongTag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public SubTag<TDTag<ParentType>> Sub() {
			var child = new SubTag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public TDTag<ParentType> Sub(SubTag child) {
			this.Controls.Add(child);
			return this;
		}

		public SubTag<TDTag<ParentType>> Sub(string text) {
			var child = new SubTag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public SubTag<TDTag<ParentType>> Sub(Control control) {
			var child = new SubTag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public SubTag<TDTag<ParentType>> Sub(object value) {
			var child = new SubTag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public SupTag<TDTag<ParentType>> Sup() {
			var child = new SupTag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public TDTag<ParentType> Sup(SupTag child) {
			this.Controls.Add(child);
			return this;
		}

		public SupTag<TDTag<ParentType>> Sup(string text) {
			var child = new SupTag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public SupTag<TDTag<ParentType>> Sup(Control control) {
			var child = new SupTag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public SupTag<TDTag<ParentType>> Sup(object value) {
			var child = new SupTag<TDTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		/// <summary>
		/// Nests a whole table inside the cell. Its type becomes
		/// TableTag&lt;TDTag&lt;ParentType&gt;&gt;, so each level of nesting adds another layer to
		/// the generic type.
		/// </summary>
		public TableTag<TDTag<ParentType>> Table() {
			var child = new TableTag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public TDTag<ParentType> Table(TableTag child) {
			this.Controls.Add(child);
			return this;
		}

		/// <summary>
		/// An unordered list is created empty, the same as OL.
		/// </summary>
		public ULTag<TDTag<ParentType>> UL() {
			var child = new ULTag<TDTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public TDTag<ParentType> UL(ULTag child) {
			this.Controls.Add(child);
			return this;
		}

		/// <summary>
		/// Appends text straight into the cell with no wrapping element. Successive Text and child
		/// calls interleave in call order, for example Text("a"), B("b"), Text("c") renders a, then
		/// the b element, then c.
		/// </summary>
		public TDTag<ParentType> Text(string text) {
			this.Controls.Add(new LiteralControl(text));
			return this;
		}

		/// <summary>
		/// An object-typed value is converted by SafeString before wrapping, while a string-typed
		/// argument binds to the overload above instead.
		/// </summary>
		public TDTag<ParentType> Text(object value) {
			this.Controls.Add(new LiteralControl(SafeString(value)));
			return this;
		}
	}
}
