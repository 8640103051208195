/*
 * Builds an HTML table header cell as a tree of System.Web.UI controls through a fluent interface.
 * Attribute setters write into the inherited Attributes collection and return this cell so calls
 * can be chained. Typed getters read those attributes back. Child-element methods append a new
 * element to Controls and return either the child, so building continues inside it, or this cell,
 * so building continues at the cell. Content rendered later follows the order in which these
 * methods are called, because each one appends to the end of Controls.
 */
using System;

namespace FluentTags
{
	/// <summary>
	/// Passing THTag as the type argument to Tag lets inherited members be typed to this class
	/// rather than to a general tag.
	/// </summary>
	public class THTag : Tag<THTag>
	{
		/// <summary>
		/// Every other constructor chains to this one, so the element name is always "th" no matter
		/// how content is supplied.
		/// </summary>
		public THTag()
			:base("th") { }
		/// <summary>
		/// The text becomes the cell's first child as a LiteralControl, which renders the string
		/// exactly as given, with no HTML encoding.
		/// </summary>
		public THTag(string text)
			:this() { Controls.Add(new System.Web.UI.LiteralControl(text)); }
		/// <summary>
		/// The value goes through the inherited SafeString before it is wrapped in a literal, so
		/// the cell holds that method's string form rather than the object itself.
		/// </summary>
		public THTag(object value)
			:this() { Controls.Add(new System.Web.UI.LiteralControl(SafeString(value))); }
		/// <summary>
		/// The control is appended directly as the first child, with no wrapper around it.
		/// </summary>
		public THTag(System.Web.UI.Control control)
			:this() { Controls.Add(control); }
		/// <summary>
		/// Each attribute setter calls ToString on its string argument, so a null argument throws
		/// NullReferenceException before anything reaches Attributes.
		/// </summary>
		public THTag Abbr(string value) { Attributes.Add("abbr", value.ToString()); return this; }
		public THTag Axis(string value) { Attributes.Add("axis", value.ToString()); return this; }
		/// <summary>
		/// Numeric setters store the decimal text of the number, so Colspan(3) stores "3", and
		/// ColspanAttribute reads it back as 3.
		/// </summary>
		public THTag Colspan(Int32 value) { Attributes.Add("colspan", value.ToString()); return this; }
		public THTag Headers(string value) { Attributes.Add("headers", value.ToString()); return this; }
		public THTag Rowspan(Int32 value) { Attributes.Add("rowspan", value.ToString()); return this; }
		public THTag Scope(string value) { Attributes.Add("scope", value.ToString()); return this; }
		/// <summary>
		/// String getters return whatever Attributes holds under the key, with no default
		/// substituted when it is missing.
		/// </summary>
		public String AbbrAttribute {
			get { return Attributes["abbr"]; }
		}
		public String AxisAttribute {
			get { return Attributes["axis"]; }
		}
		public Int32 ColspanAttribute {
			// Any value that fails Int32.TryParse falls back to 1: a missing attribute, text such
			// as "two", or a number beyond Int32 range. Values that do parse are returned
			// unchanged, so a stored "0" gives 0 and a stored "-2" gives -2, not 1.
			get { var result = 0; if (Int32.TryParse(Attributes["colspan"], out result)) return result; else return 1; }
		}
		public String HeadersAttribute {
			get { return Attributes["headers"]; }
		}
		public Int32 RowspanAttribute {
			// Uses the same fallback as ColspanAttribute: unparsable or absent text gives 1, while
			// any parsable integer, including 0, is returned as it is.
			get { var result = 0; if (Int32.TryParse(Attributes["rowspan"], out result)) return result; else return 1; }
		}
		public String ScopeAttribute {
			get { return Attributes["scope"]; }
		}
		/// <summary>
		/// The no-argument child builder creates the child with this cell as its constructor
		/// argument, appends it, and returns the child so later calls add content inside it. Every
		/// element method below follows this pattern.
		/// </summary>
		public ATag<THTag> A() { var child = new ATag<THTag>(this); Controls.Add(child); return child; }
		/// <summary>
		/// The overload that takes a non-generic, prebuilt tag appends it and returns this cell, so
		/// the chain stays at the cell and not inside the child.
		/// </summary>
		public THTag A(ATag child) { Controls.Add(child); return this; }
		/// <summary>
		/// The child is appended to the cell before its text is added, which keeps its position
		/// fixed at the point of the call. The text then goes inside the child as a literal, and
		/// the child is returned.
		/// </summary>
		public ATag<THTag> A(string text) { var child = new ATag<THTag>(this); Controls.Add(child); var literal = new System.Web.UI.LiteralControl(text); child.Controls.Add(literal); return child; }
		/// <summary>
		/// The given control becomes the first child of the new element rather than a direct child
		/// of the cell.
		/// </summary>
		public ATag<THTag> A(System.Web.UI.Control control) { var child = new ATag<THTag>(this); Controls.Add(child); child.Controls.Add(control); return child; }
		/// <summary>
		/// The object overloads convert through SafeString and then reuse the string overload, so
		/// object content and string content produce the same structure.
		/// </summary>
		public ATag<THTag> A(object value) { return A(SafeString(value)); }
		public BTag<THTag> B() { var child = new BTag<THTag>(this); Controls.Add(child); return child; }
		public THTag B(BTag child) { Controls.Add(child); return this; }
		public BTag<THTag> B(string text) { var child = new BTag<THTag>(this); Controls.Add(child); var literal = new System.Web.UI.LiteralControl(text); child.Controls.Add(literal); return child; }
		public BTag<THTag> B(System.Web.UI.Control control) { var child = new BTag<THTag>(this); Controls.Add(child); child.Controls.Add(control); return child; }
		public BTag<THTag> B(object value) { return B(SafeString(value)); }
		public BlockquoteTag<THTag> Blockquote() { var child = new BlockquoteTag<THTag>(this); Controls.Add(child); return child; }
		public THTag Blockquote(BlockquoteTag child) { Controls.Add(child); return this; }
		public BlockquoteTag<THTag> Blockquote(string text) { var child = new BlockquoteTag<THTag>(this); Controls.Add(child); var literal = new System.Web.UI.LiteralControl(text); child.Controls.Add(literal); return child; }
		public BlockquoteTag<THTag> Blockquote(System.Web.UI.Control control) { var child = new BlockquoteTag<THTag>(this); Controls.Add(child); child.Controls.Add(control); return child; }
		public BlockquoteTag<THTag> Blockquote(object value) { return Blockquote(SafeString(value)); }
		/// <summary>
		/// BR has only the empty builder and the prebuilt overload, with no text or control form;
		/// the same holds for HR, Img, OL, Table and UL below.
		/// </summary>
		public BRTag<THTag> BR() { var child = new BRTag<THTag>(this); Controls.Add(child); return child; }
		public THTag BR(BRTag child) { Controls.Add(child); return this; }
		public DivTag<THTag> Div() { var child = new DivTag<THTag>(this); Controls.Add(child); return child; }
		public THTag Div(DivTag child) { Controls.Add(child); return this; }
		public DivTag<THTag> Div(string text) { var child = new DivTag<THTag>(this); Controls.Add(child); var literal = new System.Web.UI.LiteralControl(text); child.Controls.Add(literal); return child; }
		public DivTag<THTag> Div(System.Web.UI.Control control) { var child = new DivTag<THTag>(this); Controls.Add(child); child.Controls.Add(control); return child; }
		public DivTag<THTag> Div(object value) { return Div(SafeString(value)); }
		public EMTag<THTag> EM() { var child = new EMTag<THTag>(this); Controls.Add(child); return child; }
		public THTag EM(EMTag child) { Controls.Add(child); return this; }
		public EMTag<THTag> EM(string text) { var child = new EMTag<THTag>(this); Controls.Add(child); var literal = new System.Web.UI.LiteralControl(text); child.Controls.Add(literal); return child; }
		public EMTag<THTag> EM(System.Web.UI.Control control) { var child = new EMTag<THTag>(this); Controls.Add(child); child.Controls.Add(control); return child; }
		public EMTag<THTag> EM(object value) { return EM(SafeString(value)); }
		public H1Tag<THTag> H1() { var child = new H1Tag<THTag>(this); Controls.Add(child); return child; }
		public THTag H1(H1Tag child) { Controls.Add(child); return this; }
		public H1Tag<THTag> H1(string text) { var child = new H1Tag<THTag>(this); Controls.Add(child); var literal = new System.Web.UI.LiteralControl(text); child.Controls.Add(literal); return child; }
		public H1Tag<THTag> H1(System.Web.UI.Control control) { var child = new H1Tag<THTag>(this); Controls.Add(child); child.Controls.Add(control); return child; }
		public H1Tag<THTag> H1(object value) { return H1(SafeString(value)); }
		public H2Tag<THTag> H2() { var child = new H2Tag<THTag>(this); Controls.Add(child); return child; }
		public THTag H2(H2Tag child) { Controls.Add(child); return this; }
		public H2Tag<THTag> H2(string text) { var child = new H2Tag<THTag>(this); Controls.Add(child); var literal = new System.Web.UI.LiteralControl(text); child.Controls.Add(literal); return child; }
		public H2Tag<THTag> H2(System.Web.UI.Control control) { var child = new H2Tag<THTag>(this); Controls.Add(child); child.Controls.Add(control); return child; }
		public H2Tag<THTag> H2(object value) { return H2(SafeString(value)); }
		public H3Tag<THTag> H3() { var child = new H3Tag<THTag>(this); Controls.Add(child); return child; }
		public THTag H3(H3Tag child) { Controls.Add(child); return this; }
		public H3Tag<THTag> H3(string text) { var child = new H3Tag<THTag>(this); Controls.Add(child); var literal = new System.Web.UI.LiteralControl(text); child.Controls.Add(literal); return child; }
		public H3Tag<THTag> H3(System.Web.UI.Control control) { var child = new H3Tag<THTag>(this); Controls.Add(child); child.Controls.Add(control); return child; }
		public H3Tag<THTag> H3(object value) { return H3(SafeString(value)); }
		public H4Tag<THTag> H4() { var child = new H4Tag<THTag>(this); Controls.Add(child); return child; }
		public THTag H4(H4Tag child) { Controls.Add(child); return this; }
		public H4Tag<THTag> H4(string text) { var child = new H4Tag<THTag>(this); Controls.Add(child); var literal = new System.Web.UI.LiteralControl(text); child.Controls.Add(literal); return child; }
		public H4Tag<THTag> H4(System.Web.UI.Control control) { var child = new H4Tag<THTag>(this); Controls.Add(child); child.Controls.Add(control); return child; }
		public H4Tag<THTag> H4(object value) { return H4(SafeString(value)); }
		public H5Tag<THTag> H5() { var child = new H5Tag<THTag>(this); Controls.Add(child); return child; }
		public THTag H5(H5Tag child) { Controls.Add(child); return this; }
		public H5Tag<THTag> H5(string text) { var child = new H5Tag<THTag>(this); Controls.Add(child); var literal = new System.Web.UI.LiteralControl(text); child.Controls.Add(literal); return child; }
		public H5Tag<THTag> H5(System.Web.UI.Control control) { var child = new H5Tag<THTag>(this); Controls.Add(child); child.Controls.Add(control); return child; }
		public H5Tag<THTag> H5(object value) { return H5(SafeString(value)); }
		public H6Tag<THTag> H6() { var child = new H6Tag<THTag>(this); Controls.Add(child); return child; }
		public THTag H6(H6Tag child) { Controls.Add(child); return this; }
		public H6Tag<THTag> H6(string text) { var child = new H6Tag<THTag>(this); Controls.Add(child); var literal = new System.Web.UI.LiteralControl(text); child.Controls.Add(literal); return child; }
		public H6Tag<THTag> H6(System.Web.UI.Control control) { var child = new H6Tag<THTag>(this); Controls.Add(child); child.Controls.Add(control); return child; }
		public H6Tag<THTag> H6(object value) { return H6(SafeString(value)); }
		public HRTag<THTag> HR() { var child = new HRTag<THTag>(this); Controls.Add(child); return child; }
		public THTag HR(HRTag child) { Controls.Add(child); return this; }
		public ITag<THTag> I() { var child = new ITag<THTag>(this); Controls.Add(child); return child; }
		public THTag I(ITag child) { Controls.Add(child); return this; }
		public ITag<THTag> I(string text) { var child = new ITag<THTag>(this); Controls.Add(child); var literal = new System.Web.UI.LiteralControl(text); child.Controls.Add(literal); return child; }
		public ITag<THTag> I(System.Web.UI.Control control) { var child = new ITag<THTag>(this); Controls.Add(child); child.Controls.Add(control); return child; }
		public ITag<THTag> I(object value) { return I(SafeString(value)); }
		/// <summary>
		/// Img returns the new child, so its attributes are set through the returned object; the
		/// cell itself takes no Img content.
		/// </summary>
		public ImgTag<THTag> Img() { var child = new ImgTag<THTag>(this); Controls.Add(child); return child; }
		public THTag Img(ImgTag child) { Controls.Add(child); return this; }
		/// <summary>
		/// OL returns the new list child so items are added to it; the prebuilt overload instead
		/// appends an existing list and stays at the cell.
		/// </summary>
		public OLTag<THTag> OL() { var child = new OLTag<THTag>(this); Controls.Add(child); return child; }
		public THTag OL(OLTag child) { Controls.Add(child); return this; }
		public PTag<THTag> P() { var child = new PTag<THTag>(this); Controls.Add(child); return child; }
		public THTag P(PTag child) { Controls.Add(child); return this; }
		public PTag<THTag> P(string text) { var child = new PTag<THTag>(this); Controls.Add(child); var literal = new System.Web.UI.LiteralControl(text); child.Controls.Add(literal); return child; }
		public PTag<THTag> P(System.Web.UI.Control control) { var child = new PTag<THTag>(this); Controls.Add(child); child.Controls.Add(control); return child; }
		public PTag<THTag> P(object value) { return P(SafeString(value)); }
		public PreTag<THTag> Pre() { var child = new PreTag<THTag>(this); Controls.Add(child); return child; }
		public THTag Pre(PreTag child) { Controls.Add(child); return this; }
		public PreTag<THTag> Pre(string text) { var child = new PreTag<THTag>(this); Controls.Add(child); var literal = new System.Web.UI.LiteralControl(text); child.Controls.Add(literal); return child; }
		public PreTag<THTag> Pre(System.Web.UI.Control control) { var child = new PreTag<THTag>(this); Controls.Add(child); child.Controls.Add(control); return child; }
		public PreTag<THTag> Pre(object value) { return Pre(SafeString(value)); }
		public SpanTag<THTag> Span() { var child = new SpanTag<THTag>(this); Controls.Add(child); return child; }
		public THTag Span(SpanTag child) { Controls.Add(child); return this; }
		public SpanTag<THTag> Span(string text) { var child = new SpanTag<THTag>(this); Controls.Add(child); var literal = new System.Web.UI.LiteralControl(text); child.Controls.Add(literal); return child; }
		public SpanTag<THTag> Span(System.Web.UI.Control control) { var child = new SpanTag<THTag>(this); Controls.Add(child); child.Controls.Add(control); return child; }
		public SpanTag<THTag> Span(object value) { return Span(SafeString(value)); }
		public StrongTag<THTag> Strong() { var child = new StrongTag<THTag>(this); Controls.Add(child); return child; }
		public THTag Strong(StrongTag child) { Controls.Add(child); return this; }
		public StrongTag<THTag> Strong(string text) { var child = new StrongTag<THTag>(this); Controls.Add(child); var literal = new System.Web.UI.LiteralControl(text); child.Controls.Add(literal); return child; }
		public StrongTag<THTag> Strong(System.Web.UI.Control control) { var child = new StrongTag<THTag>(this); Controls.Add(child); child.Controls.Add(control); return child; }
		public StrongTag<THTag> Strong(object value) { return Strong(SafeString(value)); }
		public SubTag<THTag> Sub() { var child = new SubTag<THTag>(this); Controls.Add(child); return child; }
		public THTag Sub(SubTag child) { Controls.Add(child); return this; }
		public SubTag<THTag> Sub(string text) { var child = new SubTag<THTag>(this); Controls.Add(child); var literal = new System.Web.UI.LiteralControl(text); child.Controls.Add(literal); return child; }
		public SubTag<THTag> Sub(System.Web.UI.Control control) { var child = new SubTag<THTag>(this); Controls.Add(child); child.Controls.Add(control); return child; }
		public SubTag<THTag> Sub(object value) { return Sub(SafeString(value)); }
		public SupTag<THTag> Sup() { var child = new SupTag<THTag>(this); Controls.Add(child); return child; }
		public THTag Sup(SupTag child) { Controls.Add(child); return this; }
		public SupTag<THTag> Sup(string text) { var child = new SupTag<THTag>(this); Controls.Add(child); var literal = new System.Web.UI.LiteralControl(text); child.Controls.Add(literal); return child; }
		public SupTag<THTag> Sup(System.Web.UI.Control control) { var child = new SupTag<THTag>(this); Controls.Add(child); child.Controls.Add(control); return child; }
		public SupTag<THTag> Sup(object value) { return Sup(SafeString(value)); }
		/// <summary>
		/// A table can be nested inside this header cell; the returned child is typed to this cell
		/// and takes its own rows.
		/// </summary>
		public TableTag<THTag> Table() { var child = new TableTag<THTag>(this); Controls.Add(child); return child; }
		public THTag Table(TableTag child) { Controls.Add(child); return this; }
		/// <summary>
		/// UL mirrors OL: the empty form descends into the new list, while the prebuilt form
		/// appends it and returns the cell.
		/// </summary>
		public ULTag<THTag> UL() { var child = new ULTag<THTag>(this); Controls.Add(child); return child; }
		public THTag UL(ULTag child) { Controls.Add(child); return this; }
		/// <summary>
		/// Unlike the element methods, Text adds a bare literal directly to the cell and returns
		/// this cell, so text and elements can be mixed in one chain in order.
		/// </summary>
		public THTag Text(string text) { Controls.Add(new System.Web.UI.LiteralControl(text)); return this; }
		/// <summary>
		/// Converts through SafeString first, like the object constructor, then appends the literal
		/// to the cell and returns the cell.
		/// </summary>
		public THTag Text(object value) { Controls.Add(new System.Web.UI.LiteralControl(SafeString(value))); return this; }
	}
}
