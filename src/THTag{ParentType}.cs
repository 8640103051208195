/*
 * Builds an HTML th header cell as a tree of ASP.NET controls through a fluent call chain. The
 * attribute methods store strings in the cell's attribute collection and return the same cell. The
 * matching read-only properties read those strings back, turning colspan and rowspan into
 * integers. Each child-element method either creates or accepts a nested tag control and appends
 * it to the cell's Controls collection. It then returns the new child, so the chain continues
 * inside it, or the cell itself, so the chain stays at cell level. Text is appended as
 * LiteralControl instances, either directly on the cell or inside a newly created child.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace FluentTags
{
	/// <summary>
	/// The cell's own closed type, THTag&lt;ParentType&gt;, is passed to the base as its first type
	/// argument. Every factory below uses that same closed type as the child's parent type, so each
	/// child is built with this cell as its parent. The constraint limits parents to
	/// HtmlGenericControl and its subclasses.
	/// </summary>
	public class THTag<ParentType> : ChildTag<THTag<ParentType>, ParentType>
		where ParentType : HtmlGenericControl
	{
		/// <summary>
		/// Passes the tag name th and the parent to the base. The body adds nothing to any Controls
		/// collection itself.
		/// </summary>
		public THTag(ParentType parent) : base("th", parent) { }

		/// <summary>
		/// Sets abbr and returns this cell so calls can chain; Axis, Headers and Scope follow the
		/// same pattern. Calling ToString on a string returns the same text, so a null argument
		/// throws NullReferenceException before anything is stored.
		/// </summary>
		public THTag<ParentType> Abbr(string value)
		{
			this.Attributes.Add("abbr", value.ToString());
			return this;
		}

		public THTag<ParentType> Axis(string value)
		{
			this.Attributes.Add("axis", value.ToString());
			return this;
		}

		/// <summary>
		/// Stores the decimal text of the int, so Colspan(2) stores "2". No range check is made, so
		/// 0 or negative numbers are stored exactly as given and read back unchanged by
		/// ColspanAttribute.
		/// </summary>
		public THTag<ParentType> Colspan(int value)
		{
			this.Attributes.Add("colspan", value.ToString());
			return this;
		}

		public THTag<ParentType> Headers(string value)
		{
			this.Attributes.Add("headers", value.ToString());
			return this;
		}

		/// <summary>
		/// Same as Colspan but for rowspan; the text stored here is what RowspanAttribute parses
		/// back.
		/// </summary>
		public THTag<ParentType> Rowspan(int value)
		{
			this.Attributes.Add("rowspan", value.ToString());
			return this;
		}

		/// <summary>
		/// Stores the text unchanged; nothing restricts it to a fixed set of keywords.
		/// </summary>
		public THTag<ParentType> Scope(string value)
		{
			this.Attributes.Add("scope", value.ToString());
			return this;
		}

		/// <summary>
		/// Returns the raw abbr string from the attribute collection, which gives null when no abbr
		/// attribute is present.
		/// </summary>
		public string AbbrAttribute
		{
			get
			{
				return this.Attributes["abbr"];
			}
		}

		public string AxisAttribute
		{
			get
			{
				return this.Attributes["axis"];
			}
		}

		/// <summary>
		/// Reads colspan back as an int, falling back to 1 when the stored text does not parse.
		/// </summary>
		public int ColspanAttribute
		{
			get
			{
				int value;
				// int.TryParse fails for a missing attribute (null), empty text or text such as
				// "two", and those cases fall through to 1. "3" yields 3, while "0" and "-1" parse
				// successfully and are returned as 0 and -1, not 1.
				if (int.TryParse(this.Attributes["colspan"], out value))
				{
					return value;
				}
				return 1;
			}
		}

		public string HeadersAttribute
		{
			get
			{
				return this.Attributes["headers"];
			}
		}

		/// <summary>
		/// Uses the same parsing and the same fallback of 1 as ColspanAttribute, applied to
		/// rowspan.
		/// </summary>
		public int RowspanAttribute
		{
			get
			{
				int value;
				if (int.TryParse(this.Attributes["rowspan"], out value))
				{
					return value;
				}
				return 1;
			}
		}

		/// <summary>
		/// Returns scope exactly as stored, or null when the attribute is absent.
		/// </summary>
		public string ScopeAttribute
		{
			get
			{
				return this.Attributes["scope"];
			}
		}

		#region Generated

		/// <summary>
		/// Creates an a element whose parent type is this cell, appends it after any content
		/// already in the cell, and returns the child. Later calls in the chain therefore configure
		/// or fill the link, not the cell.
		/// </summary>
		public ATag<THTag<ParentType>> A()
		{
			var child = new ATag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		/// <summary>
		/// Accepts a prebuilt non-generic ATag, appends it as it is and returns this cell, so the
		/// chain stays at cell level. Adding a control that already sits in another Controls
		/// collection moves it here, because ASP.NET removes it from its old parent.
		/// </summary>
		public THTag<ParentType> A(ATag child)
		{
			this.Controls.Add(child);
			return this;
		}

		/// <summary>
		/// The text goes into a LiteralControl, which renders it verbatim with no HTML encoding.
		/// Markup characters in text therefore reach the output unchanged.
		/// </summary>
		public ATag<THTag<ParentType>> A(string text)
		{
			var child = new ATag<THTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			// The child joins the cell before the literal joins the child. Either way the literal
			// ends up inside the newest control of the cell.
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		/// <summary>
		/// Wraps an existing control of any kind, including another tag, in a new a element and
		/// returns that element.
		/// </summary>
		public ATag<THTag<ParentType>> A(Control control)
		{
			var child = new ATag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		/// <summary>
		/// Differs from the string overload only in passing the value through the inherited
		/// SafeString before wrapping it. Overload resolution sends a string argument to the string
		/// overload and a Control to the Control overload, not here. A bare null literal is
		/// ambiguous between the string and Control overloads and does not compile.
		/// </summary>
		public ATag<THTag<ParentType>> A(object value)
		{
			var child = new ATag<THTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		/// <summary>
		/// B repeats A's five overloads for a b element: create and descend, append a prebuilt tag
		/// and stay, or create with text, a control or a SafeString-converted value inside.
		/// </summary>
		public BTag<THTag<ParentType>> B()
		{
			var child = new BTag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public THTag<ParentType> B(BTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public BTag<THTag<ParentType>> B(string text)
		{
			var child = new BTag<THTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public BTag<THTag<ParentType>> B(Control control)
		{
			var child = new BTag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public BTag<THTag<ParentType>> B(object value)
		{
			var child = new BTag<THTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		/// <summary>
		/// Blockquote follows the same five-overload pattern, producing a block-level quotation
		/// inside the header cell.
		/// </summary>
		public BlockquoteTag<THTag<ParentType>> Blockquote()
		{
			var child = new BlockquoteTag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public THTag<ParentType> Blockquote(BlockquoteTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public BlockquoteTag<THTag<ParentType>> Blockquote(string text)
		{
			var child = new BlockquoteTag<THTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public BlockquoteTag<THTag<ParentType>> Blockquote(Control control)
		{
			var child = new BlockquoteTag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public BlockquoteTag<THTag<ParentType>> Blockquote(object value)
		{
			var child = new BlockquoteTag<THTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		/// <summary>
		/// BR offers only the empty and prebuilt forms, with no text, control or value variants.
		/// BR() still returns the new child, so the next call in the chain applies to the br
		/// element, not the cell.
		/// </summary>
		public BRTag<THTag<ParentType>> BR()
		{
			var child = new BRTag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public THTag<ParentType> BR(BRTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		/// <summary>
		/// Div follows the five-overload pattern. Each call appends a new div, so calling Div twice
		/// yields two sibling divs in call order.
		/// </summary>
		public DivTag<THTag<ParentType>> Div()
		{
			var child = new DivTag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public THTag<ParentType> Div(DivTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public DivTag<THTag<ParentType>> Div(string text)
		{
			var child = new DivTag<THTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public DivTag<THTag<ParentType>> Div(Control control)
		{
			var child = new DivTag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public DivTag<THTag<ParentType>> Div(object value)
		{
			var child = new DivTag<THTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public EMTag<THTag<ParentType>> EM()
		{
			var child = new EMTag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public THTag<ParentType> EM(EMTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public EMTag<THTag<ParentType>> EM(string text)
		{
			var child = new EMTag<THTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public EMTag<THTag<ParentType>> EM(Control control)
		{
			var child = new EMTag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public EMTag<THTag<ParentType>> EM(object value)
		{
			var child = new EMTag<THTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		/// <summary>
		/// H1 through H6 each repeat the five-overload pattern, differing only in the tag type they
		/// create.
		/// </summary>
		public H1Tag<THTag<ParentType>> H1()
		{
			var child = new H1Tag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public THTag<ParentType> H1(H1Tag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public H1Tag<THTag<ParentType>> H1(string text)
		{
			var child = new H1Tag<THTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public H1Tag<THTag<ParentType>> H1(Control control)
		{
			var child = new H1Tag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public H1Tag<THTag<ParentType>> H1(object value)
		{
			var child = new H1Tag<THTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public H2Tag<THTag<ParentType>> H2()
		{
			var child = new H2Tag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public THTag<ParentType> H2(H2Tag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public H2Tag<THTag<ParentType>> H2(string text)
		{
			var child = new H2Tag<THTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public H2Tag<THTag<ParentType>> H2(Control control)
		{
			var child = new H2Tag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public H2Tag<THTag<ParentType>> H2(object value)
		{
			var child = new H2Tag<THTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public H3Tag<THTag<ParentType>> H3()
		{
			var child = new H3Tag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public THTag<ParentType> H3(H3Tag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public H3Tag<THTag<ParentType>> H3(string text)
		{
			var child = new H3Tag<THTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public H3Tag<THTag<ParentType>> H3(Control control)
		{
			var child = new H3Tag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public H3Tag<THTag<ParentType>> H3(object value)
		{
			var child = new H3Tag<THTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public H4Tag<THTag<ParentType>> H4()
		{
			var child = new H4Tag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public THTag<ParentType> H4(H4Tag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public H4Tag<THTag<ParentType>> H4(string text)
		{
			var child = new H4Tag<THTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public H4Tag<THTag<ParentType>> H4(Control control)
		{
			var child = new H4Tag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public H4Tag<THTag<ParentType>> H4(object value)
		{
			var child = new H4Tag<THTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public H5Tag<THTag<ParentType>> H5()
		{
			var child = new H5Tag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public THTag<ParentType> H5(H5Tag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public H5Tag<THTag<ParentType>> H5(string text)
		{
			var child = new H5Tag<THTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public H5Tag<THTag<ParentType>> H5(Control control)
		{
			var child = new H5Tag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public H5Tag<THTag<ParentType>> H5(object value)
		{
			var child = new H5Tag<THTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public H6Tag<THTag<ParentType>> H6()
		{
			var child = new H6Tag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public THTag<ParentType> H6(H6Tag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public H6Tag<THTag<ParentType>> H6(string text)
		{
			var child = new H6Tag<THTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public H6Tag<THTag<ParentType>> H6(Control control)
		{
			var child = new H6Tag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public H6Tag<THTag<ParentType>> H6(object value)
		{
			var child = new H6Tag<THTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		/// <summary>
		/// HR, like BR, has only the empty and prebuilt overloads; HR() hands back the new hr
		/// element rather than the cell.
		/// </summary>
		public HRTag<THTag<ParentType>> HR()
		{
			var child = new HRTag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public THTag<ParentType> HR(HRTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public ITag<THTag<ParentType>> I()
		{
			var child = new ITag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public THTag<ParentType> I(ITag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public ITag<THTag<ParentType>> I(string text)
		{
			var child = new ITag<THTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public ITag<THTag<ParentType>> I(Control control)
		{
			var child = new ITag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public ITag<THTag<ParentType>> I(object value)
		{
			var child = new ITag<THTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		/// <summary>
		/// Img has only the empty and prebuilt forms. After Img(), anything further in the chain
		/// targets the returned image element.
		/// </summary>
		public ImgTag<THTag<ParentType>> Img()
		{
			var child = new ImgTag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public THTag<ParentType> Img(ImgTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		/// <summary>
		/// OL has only the empty and prebuilt forms. No text, control or value overloads exist, so
		/// list content has to be added through the returned list tag.
		/// </summary>
		public OLTag<THTag<ParentType>> OL()
		{
			var child = new OLTag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public THTag<ParentType> OL(OLTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		/// <summary>
		/// P follows the five-overload pattern; P(text) yields a paragraph holding one literal.
		/// </summary>
		public PTag<THTag<ParentType>> P()
		{
			var child = new PTag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public THTag<ParentType> P(PTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public PTag<THTag<ParentType>> P(string text)
		{
			var child = new PTag<THTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public PTag<THTag<ParentType>> P(Control control)
		{
			var child = new PTag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public PTag<THTag<ParentType>> P(object value)
		{
			var child = new PTag<THTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public PreTag<THTag<ParentType>> Pre()
		{
			var child = new PreTag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public THTag<ParentType> Pre(PreTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		/// <summary>
		/// The text is written as given inside the pre element, so its spaces and line breaks reach
		/// the output unchanged.
		/// </summary>
		public PreTag<THTag<ParentType>> Pre(string text)
		{
			var child = new PreTag<THTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public PreTag<THTag<ParentType>> Pre(Control control)
		{
			var child = new PreTag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public PreTag<THTag<ParentType>> Pre(object value)
		{
			var child = new PreTag<THTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		/// <summary>
		/// Span and Strong below follow the five-overload pattern for inline content inside the
		/// cell.
		/// </summary>
		public SpanTag<THTag<ParentType>> Span()
		{
			var child = new SpanTag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public THTag<ParentType> Span(SpanTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public SpanTag<THTag<ParentType>> Span(string text)
		{
			var child = new SpanTag<THTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public SpanTag<THTag<ParentType>> Span(Control control)
		{
			var child = new SpanTag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public SpanTag<THTag<ParentType>> Span(object value)
		{
			var child = new SpanTag<THTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public StrongTag<THTag<ParentType>> Strong()
		{
			var child = new StrongTag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public THTag<ParentType> Strong(StrongTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public StrongTag<THTag<ParentType>> Strong(string text)
		{
			var child = new StrongTag<THTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public StrongTag<THTag<ParentType>> Strong(Control control)
		{
			var child = new StrongTag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public StrongTag<THTag<ParentType>> Strong(object value)
		{
			var child = new StrongTag<THTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		/// <summary>
		/// Sub and Sup follow the same pattern. They are typically paired with short text, e.g.
		/// Sup("2") yields a sup element holding the literal 2.
		/// </summary>
		public SubTag<THTag<ParentType>> Sub()
		{
			var child = new SubTag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public THTag<ParentType> Sub(SubTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public SubTag<THTag<ParentType>> Sub(string text)
		{
			var child = new SubTag<THTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public SubTag<THTag<ParentType>> Sub(Control control)
		{
			var child = new SubTag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public SubTag<THTag<ParentType>> Sub(object value)
		{
			var child = new SubTag<THTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public SupTag<THTag<ParentType>> Sup()
		{
			var child = new SupTag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public THTag<ParentType> Sup(SupTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		public SupTag<THTag<ParentType>> Sup(string text)
		{
			var child = new SupTag<THTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public SupTag<THTag<ParentType>> Sup(Control control)
		{
			var child = new SupTag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public SupTag<THTag<ParentType>> Sup(object value)
		{
			var child = new SupTag<THTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		/// <summary>
		/// Table nests a new table inside the header cell and returns it typed with this cell as
		/// parent. The chain then continues into the nested table.
		/// </summary>
		public TableTag<THTag<ParentType>> Table()
		{
			var child = new TableTag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		/// <summary>
		/// Appends a prebuilt non-generic TableTag and stays at cell level, like the other prebuilt
		/// overloads.
		/// </summary>
		public THTag<ParentType> Table(TableTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		/// <summary>
		/// UL, like OL, has only the empty and prebuilt forms.
		/// </summary>
		public ULTag<THTag<ParentType>> UL()
		{
			var child = new ULTag<THTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public THTag<ParentType> UL(ULTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		/// <summary>
		/// Appends text directly to the cell without a wrapping element and returns the cell. Text
		/// and child elements therefore interleave in the order the calls are made, and a string
		/// argument binds here rather than to the object overload.
		/// </summary>
		public THTag<ParentType> Text(string text)
		{
			this.Controls.Add(new LiteralControl(text));
			return this;
		}

		/// <summary>
		/// Passes the value through SafeString first and otherwise matches Text(string), appending
		/// one literal and returning the cell.
		/// </summary>
		public THTag<ParentType> Text(object value)
		{
			this.Controls.Add(new LiteralControl(SafeString(value)));
			return this;
		}

		#endregion
	}
}
