/*
 * Builds a table-cell element as a node in an ASP.NET WebForms control tree, through a fluent API.
 * Attribute methods write into the inherited Attributes collection and return the cell. The
 * matching read-only properties read those same entries back, and colspan and rowspan are parsed
 * to integers with 1 as the fallback. Child methods each append a new or given control to the
 * cell's Controls collection, so the order of calls is the order of content. Methods that build a
 * new child return that child, while methods that take a finished child or text return the cell,
 * and this decides where the next chained call lands.
 */
namespace FluentTags
{
    using System.Web.UI;

    /// <summary>
    /// TDTag is passed as the base's type argument, and the same type argument is given to each
    /// generic child tag built below, such as ATag&lt;TDTag&gt;.
    /// </summary>
    public class TDTag : Tag<TDTag>
    {
        /// <summary>
        /// Fixes the element name as td through the base constructor. Every other constructor
        /// chains here first, so the name is set before any content is added.
        /// </summary>
        public TDTag()
            : base("td")
        {
        }

        /// <summary>
        /// The text becomes a single LiteralControl child, which writes its string verbatim, so any
        /// markup in text reaches the output as markup and not as escaped characters.
        /// </summary>
        public TDTag(string text)
            : this()
        {
            Controls.Add(new LiteralControl(text));
        }

        /// <summary>
        /// Converts value through the inherited SafeString before wrapping it, the same route that
        /// the object overloads of the child methods take.
        /// </summary>
        public TDTag(object value)
            : this()
        {
            Controls.Add(new LiteralControl(SafeString(value)));
        }

        /// <summary>
        /// Places the given control as the cell's first child; later child calls append after it.
        /// </summary>
        public TDTag(Control control)
            : this()
        {
            Controls.Add(control);
        }

        /// <summary>
        /// Attribute setters share one shape: they store the value under a fixed lowercase name via
        /// Attributes.Add and return this cell so calls chain, e.g. new
        /// TDTag().Abbr("x").Scope("col"). ToString on a string returns the same string, and a null
        /// value throws NullReferenceException before anything is stored.
        /// </summary>
        public TDTag Abbr(string value)
        {
            Attributes.Add("abbr", value.ToString());
            return this;
        }

        public TDTag Axis(string value)
        {
            Attributes.Add("axis", value.ToString());
            return this;
        }

        /// <summary>
        /// The int is stored as its decimal text, so Colspan(3) stores "3", which ColspanAttribute
        /// later parses back to 3.
        /// </summary>
        public TDTag Colspan(int value)
        {
            Attributes.Add("colspan", value.ToString());
            return this;
        }

        public TDTag Headers(string value)
        {
            Attributes.Add("headers", value.ToString());
            return this;
        }

        /// <summary>
        /// Same round trip as Colspan: Rowspan(2) stores "2" under rowspan, and RowspanAttribute
        /// then reads 2.
        /// </summary>
        public TDTag Rowspan(int value)
        {
            Attributes.Add("rowspan", value.ToString());
            return this;
        }

        /// <summary>
        /// No check is applied to the value; whatever string is passed is stored under scope.
        /// </summary>
        public TDTag Scope(string value)
        {
            Attributes.Add("scope", value.ToString());
            return this;
        }

        #region elementSpecificAttributes

        /// <summary>
        /// The string getters return whatever the indexer holds for the name, including values
        /// written by the setters above.
        /// </summary>
        public string AbbrAttribute
        {
            get { return Attributes["abbr"]; }
        }

        public string AxisAttribute
        {
            get { return Attributes["axis"]; }
        }

        /// <summary>
        /// Reads colspan back as an int: "3" gives 3, while text that int.TryParse rejects, such as
        /// null, "abc" or "2.5", gives 1. Text like "0" or "-1" parses and is returned unchanged.
        /// </summary>
        public int ColspanAttribute
        {
            get
            {
                int result;
                if (int.TryParse(Attributes["colspan"], out result))
                {
                    return result;
                }
                else
                {
                    // 1 is the span a cell takes when the attribute is absent, so callers can use
                    // the result directly in row or column arithmetic.
                    return 1;
                }
            }
        }

        public string HeadersAttribute
        {
            get { return Attributes["headers"]; }
        }

        /// <summary>
        /// Same parse-with-fallback rule as ColspanAttribute, applied to rowspan: " 2 " parses to 2
        /// because int.TryParse allows leading and trailing white space, while "two" gives 1.
        /// </summary>
        public int RowspanAttribute
        {
            get
            {
                int result;
                if (int.TryParse(Attributes["rowspan"], out result))
                {
                    return result;
                }
                else
                {
                    return 1;
                }
            }
        }

        public string ScopeAttribute
        {
            get { return Attributes["scope"]; }
        }

        #endregion

        #region chilren

        /// <summary>
        /// Child builders come in up to five overloads per element, shown here for a. The
        /// parameterless form creates the child with this cell as its constructor argument, appends
        /// it and returns the child, so the next chained call configures the anchor and not the
        /// cell.
        /// </summary>
        public ATag<TDTag> A()
        {
            ATag<TDTag> childTag = new ATag<TDTag>(this);
            // Because the child is appended before it is returned, it is already part of the cell
            // even if the caller discards the returned tag.
            Controls.Add(childTag);
            return childTag;
        }

        /// <summary>
        /// Takes an already built, non-generic ATag, appends it unchanged and returns the cell, so
        /// chaining stays at cell level; e.g. cell.A(link).Text("x") puts the text after the link
        /// inside the cell.
        /// </summary>
        public TDTag A(ATag child)
        {
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// The new anchor is attached to the cell before its literal text is added inside it, so
        /// the text renders between the anchor's own tags, not beside them. The anchor is what is
        /// returned.
        /// </summary>
        public ATag<TDTag> A(string text)
        {
            ATag<TDTag> newTag = new ATag<TDTag>(this);
            Controls.Add(newTag);
            LiteralControl literalControl = new LiteralControl(text);
            newTag.Controls.Add(literalControl);
            return newTag;
        }

        /// <summary>
        /// The given control ends up nested inside the new anchor, one level below the cell, unlike
        /// the Control constructor, which puts a control directly in the cell.
        /// </summary>
        public ATag<TDTag> A(Control control)
        {
            ATag<TDTag> newTag = new ATag<TDTag>(this);
            Controls.Add(newTag);
            newTag.Controls.Add(control);
            return newTag;
        }

        /// <summary>
        /// Routes through SafeString into the string overload, so the value and text forms build
        /// the same structure.
        /// </summary>
        public ATag<TDTag> A(object value)
        {
            return A(SafeString(value));
        }

        /// <summary>
        /// Same five-overload pattern as A; e.g. cell.B("Total") yields a b child holding a literal
        /// and returns that b tag.
        /// </summary>
        public BTag<TDTag> B()
        {
            BTag<TDTag> childTag = new BTag<TDTag>(this);
            Controls.Add(childTag);
            return childTag;
        }

        public TDTag B(BTag child)
        {
            Controls.Add(child);
            return this;
        }

        public BTag<TDTag> B(string text)
        {
            BTag<TDTag> newTag = new BTag<TDTag>(this);
            Controls.Add(newTag);
            LiteralControl literalControl = new LiteralControl(text);
            newTag.Controls.Add(literalControl);
            return newTag;
        }

        public BTag<TDTag> B(Control control)
        {
            BTag<TDTag> newTag = new BTag<TDTag>(this);
            Controls.Add(newTag);
            newTag.Controls.Add(control);
            return newTag;
        }

        public BTag<TDTag> B(object value)
        {
            return B(SafeString(value));
        }

        /// <summary>
        /// Blockquote follows the A pattern. Because the string overload wraps text in a
        /// LiteralControl, pass a Control to nest structured content inside the quote.
        /// </summary>
        public BlockquoteTag<TDTag> Blockquote()
        {
            BlockquoteTag<TDTag> childTag = new BlockquoteTag<TDTag>(this);
            Controls.Add(childTag);
            return childTag;
        }

        public TDTag Blockquote(BlockquoteTag child)
        {
            Controls.Add(child);
            return this;
        }

        public BlockquoteTag<TDTag> Blockquote(string text)
        {
            BlockquoteTag<TDTag> newTag = new BlockquoteTag<TDTag>(this);
            Controls.Add(newTag);
            LiteralControl literalControl = new LiteralControl(text);
            newTag.Controls.Add(literalControl);
            return newTag;
        }

        public BlockquoteTag<TDTag> Blockquote(Control control)
        {
            BlockquoteTag<TDTag> newTag = new BlockquoteTag<TDTag>(this);
            Controls.Add(newTag);
            newTag.Controls.Add(control);
            return newTag;
        }

        public BlockquoteTag<TDTag> Blockquote(object value)
        {
            return Blockquote(SafeString(value));
        }

        /// <summary>
        /// br, like hr, img, ol, table and ul below, has only the parameterless and
        /// ready-made-child overloads. The text, Control and object forms exist only for the other
        /// elements.
        /// </summary>
        public BRTag<TDTag> BR()
        {
            BRTag<TDTag> childTag = new BRTag<TDTag>(this);
            Controls.Add(childTag);
            return childTag;
        }

        public TDTag BR(BRTag child)
        {
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// div gets the full set of overloads. Calling Div() twice appends two separate div
        /// children in call order, because nothing looks for an existing one.
        /// </summary>
        public DivTag<TDTag> Div()
        {
            DivTag<TDTag> childTag = new DivTag<TDTag>(this);
            Controls.Add(childTag);
            return childTag;
        }

        public TDTag Div(DivTag child)
        {
            Controls.Add(child);
            return this;
        }

        public DivTag<TDTag> Div(string text)
        {
            DivTag<TDTag> newTag = new DivTag<TDTag>(this);
            Controls.Add(newTag);
            LiteralControl literalControl = new LiteralControl(text);
            newTag.Controls.Add(literalControl);
            return newTag;
        }

        public DivTag<TDTag> Div(Control control)
        {
            DivTag<TDTag> newTag = new DivTag<TDTag>(this);
            Controls.Add(newTag);
            newTag.Controls.Add(control);
            return newTag;
        }

        public DivTag<TDTag> Div(object value)
        {
            return Div(SafeString(value));
        }

        /// <summary>
        /// Each builder call adds a fresh control. To put more content into the same em, keep the
        /// returned EMTag and call on it instead of calling EM again.
        /// </summary>
        public EMTag<TDTag> EM()
        {
            EMTag<TDTag> childTag = new EMTag<TDTag>(this);
            Controls.Add(childTag);
            return childTag;
        }

        public TDTag EM(EMTag child)
        {
            Controls.Add(child);
            return this;
        }

        public EMTag<TDTag> EM(string text)
        {
            EMTag<TDTag> newTag = new EMTag<TDTag>(this);
            Controls.Add(newTag);
            LiteralControl literalControl = new LiteralControl(text);
            newTag.Controls.Add(literalControl);
            return newTag;
        }

        public EMTag<TDTag> EM(Control control)
        {
            EMTag<TDTag> newTag = new EMTag<TDTag>(this);
            Controls.Add(newTag);
            newTag.Controls.Add(control);
            return newTag;
        }

        public EMTag<TDTag> EM(object value)
        {
            return EM(SafeString(value));
        }

        /// <summary>
        /// Headings H1 to H6 repeat the same pattern and differ only in the generic tag type
        /// created.
        /// </summary>
        public H1Tag<TDTag> H1()
        {
            H1Tag<TDTag> childTag = new H1Tag<TDTag>(this);
            Controls.Add(childTag);
            return childTag;
        }

        public TDTag H1(H1Tag child)
        {
            Controls.Add(child);
            return this;
        }

        public H1Tag<TDTag> H1(string text)
        {
            H1Tag<TDTag> newTag = new H1Tag<TDTag>(this);
            Controls.Add(newTag);
            LiteralControl literalControl = new LiteralControl(text);
            newTag.Controls.Add(literalControl);
            return newTag;
        }

        public H1Tag<TDTag> H1(Control control)
        {
            H1Tag<TDTag> newTag = new H1Tag<TDTag>(this);
            Controls.Add(newTag);
            newTag.Controls.Add(control);
            return newTag;
        }

        public H1Tag<TDTag> H1(object value)
        {
            return H1(SafeString(value));
        }

        public H2Tag<TDTag> H2()
        {
            H2Tag<TDTag> childTag = new H2Tag<TDTag>(this);
            Controls.Add(childTag);
            return childTag;
        }

        public TDTag H2(H2Tag child)
        {
            Controls.Add(child);
            return this;
        }

        public H2Tag<TDTag> H2(string text)
        {
            H2Tag<TDTag> newTag = new H2Tag<TDTag>(this);
            Controls.Add(newTag);
            LiteralControl literalControl = new LiteralControl(text);
            newTag.Controls.Add(literalControl);
            return newTag;
        }

        public H2Tag<TDTag> H2(Control control)
        {
            H2Tag<TDTag> newTag = new H2Tag<TDTag>(this);
            Controls.Add(newTag);
            newTag.Controls.Add(control);
            return newTag;
        }

        public H2Tag<TDTag> H2(object value)
        {
            return H2(SafeString(value));
        }

        public H3Tag<TDTag> H3()
        {
            H3Tag<TDTag> childTag = new H3Tag<TDTag>(this);
            Controls.Add(childTag);
            return childTag;
        }

        public TDTag H3(H3Tag child)
        {
            Controls.Add(child);
            return this;
        }

        public H3Tag<TDTag> H3(string text)
        {
            H3Tag<TDTag> newTag = new H3Tag<TDTag>(this);
            Controls.Add(newTag);
            LiteralControl literalControl = new LiteralControl(text);
            newTag.Controls.Add(literalControl);
            return newTag;
        }

        public H3Tag<TDTag> H3(Control control)
        {
            H3Tag<TDTag> newTag = new H3Tag<TDTag>(this);
            Controls.Add(newTag);
            newTag.Controls.Add(control);
            return newTag;
        }

        public H3Tag<TDTag> H3(object value)
        {
            return H3(SafeString(value));
        }

        public H4Tag<TDTag> H4()
        {
            H4Tag<TDTag> childTag = new H4Tag<TDTag>(this);
            Controls.Add(childTag);
            return childTag;
        }

        public TDTag H4(H4Tag child)
        {
            Controls.Add(child);
            return this;
        }

        public H4Tag<TDTag> H4(string text)
        {
            H4Tag<TDTag> newTag = new H4Tag<TDTag>(this);
            Controls.Add(newTag);
            LiteralControl literalControl = new LiteralControl(text);
            newTag.Controls.Add(literalControl);
            return newTag;
        }

        public H4Tag<TDTag> H4(Control control)
        {
            H4Tag<TDTag> newTag = new H4Tag<TDTag>(this);
            Controls.Add(newTag);
            newTag.Controls.Add(control);
            return newTag;
        }

        public H4Tag<TDTag> H4(object value)
        {
            return H4(SafeString(value));
        }

        public H5Tag<TDTag> H5()
        {
            H5Tag<TDTag> childTag = new H5Tag<TDTag>(this);
            Controls.Add(childTag);
            return childTag;
        }

        public TDTag H5(H5Tag child)
        {
            Controls.Add(child);
            return this;
        }

        public H5Tag<TDTag> H5(string text)
        {
            H5Tag<TDTag> newTag = new H5Tag<TDTag>(this);
            Controls.Add(newTag);
            LiteralControl literalControl = new LiteralControl(text);
            newTag.Controls.Add(literalControl);
            return newTag;
        }

        public H5Tag<TDTag> H5(Control control)
        {
            H5Tag<TDTag> newTag = new H5Tag<TDTag>(this);
            Controls.Add(newTag);
            newTag.Controls.Add(control);
            return newTag;
        }

        public H5Tag<TDTag> H5(object value)
        {
            return H5(SafeString(value));
        }

        public H6Tag<TDTag> H6()
        {
            H6Tag<TDTag> childTag = new H6Tag<TDTag>(this);
            Controls.Add(childTag);
            return childTag;
        }

        public TDTag H6(H6Tag child)
        {
            Controls.Add(child);
            return this;
        }

        public H6Tag<TDTag> H6(string text)
        {
            H6Tag<TDTag> newTag = new H6Tag<TDTag>(this);
            Controls.Add(newTag);
            LiteralControl literalControl = new LiteralControl(text);
            newTag.Controls.Add(literalControl);
            return newTag;
        }

        public H6Tag<TDTag> H6(Control control)
        {
            H6Tag<TDTag> newTag = new H6Tag<TDTag>(this);
            Controls.Add(newTag);
            newTag.Controls.Add(control);
            return newTag;
        }

        public H6Tag<TDTag> H6(object value)
        {
            return H6(SafeString(value));
        }

        public HRTag<TDTag> HR()
        {
            HRTag<TDTag> childTag = new HRTag<TDTag>(this);
            Controls.Add(childTag);
            return childTag;
        }

        public TDTag HR(HRTag child)
        {
            Controls.Add(child);
            return this;
        }

        public ITag<TDTag> I()
        {
            ITag<TDTag> childTag = new ITag<TDTag>(this);
            Controls.Add(childTag);
            return childTag;
        }

        public TDTag I(ITag child)
        {
            Controls.Add(child);
            return this;
        }

        public ITag<TDTag> I(string text)
        {
            ITag<TDTag> newTag = new ITag<TDTag>(this);
            Controls.Add(newTag);
            LiteralControl literalControl = new LiteralControl(text);
            newTag.Controls.Add(literalControl);
            return newTag;
        }

        public ITag<TDTag> I(Control control)
        {
            ITag<TDTag> newTag = new ITag<TDTag>(this);
            Controls.Add(newTag);
            newTag.Controls.Add(control);
            return newTag;
        }

        public ITag<TDTag> I(object value)
        {
            return I(SafeString(value));
        }

        /// <summary>
        /// Img has no string form, so any further setup goes through the returned
        /// ImgTag&lt;TDTag&gt; or through a prebuilt ImgTag passed to the next overload.
        /// </summary>
        public ImgTag<TDTag> Img()
        {
            ImgTag<TDTag> childTag = new ImgTag<TDTag>(this);
            Controls.Add(childTag);
            return childTag;
        }

        public TDTag Img(ImgTag child)
        {
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// Returns the new ol so further chained calls act on it, while the cell itself gains only
        /// the ol element.
        /// </summary>
        public OLTag<TDTag> OL()
        {
            OLTag<TDTag> childTag = new OLTag<TDTag>(this);
            Controls.Add(childTag);
            return childTag;
        }

        public TDTag OL(OLTag child)
        {
            Controls.Add(child);
            return this;
        }

        public PTag<TDTag> P()
        {
            PTag<TDTag> childTag = new PTag<TDTag>(this);
            Controls.Add(childTag);
            return childTag;
        }

        public TDTag P(PTag child)
        {
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// In a chain, the call after P("a") acts on the returned PTag and not on the cell.
        /// </summary>
        public PTag<TDTag> P(string text)
        {
            PTag<TDTag> newTag = new PTag<TDTag>(this);
            Controls.Add(newTag);
            LiteralControl literalControl = new LiteralControl(text);
            newTag.Controls.Add(literalControl);
            return newTag;
        }

        public PTag<TDTag> P(Control control)
        {
            PTag<TDTag> newTag = new PTag<TDTag>(this);
            Controls.Add(newTag);
            newTag.Controls.Add(control);
            return newTag;
        }

        public PTag<TDTag> P(object value)
        {
            return P(SafeString(value));
        }

        public PreTag<TDTag> Pre()
        {
            PreTag<TDTag> childTag = new PreTag<TDTag>(this);
            Controls.Add(childTag);
            return childTag;
        }

        public TDTag Pre(PreTag child)
        {
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// The text is placed verbatim inside pre through LiteralControl, so line breaks and
        /// spacing in text are kept in the output.
        /// </summary>
        public PreTag<TDTag> Pre(string text)
        {
            PreTag<TDTag> newTag = new PreTag<TDTag>(this);
            Controls.Add(newTag);
            LiteralControl literalControl = new LiteralControl(text);
            newTag.Controls.Add(literalControl);
            return newTag;
        }

        public PreTag<TDTag> Pre(Control control)
        {
            PreTag<TDTag> newTag = new PreTag<TDTag>(this);
            Controls.Add(newTag);
            newTag.Controls.Add(control);
            return newTag;
        }

        public PreTag<TDTag> Pre(object value)
        {
            return Pre(SafeString(value));
        }

        public SpanTag<TDTag> Span()
        {
            SpanTag<TDTag> childTag = new SpanTag<TDTag>(this);
            Controls.Add(childTag);
            return childTag;
        }

        public TDTag Span(SpanTag child)
        {
            Controls.Add(child);
            return this;
        }

        public SpanTag<TDTag> Span(string text)
        {
            SpanTag<TDTag> newTag = new SpanTag<TDTag>(this);
            Controls.Add(newTag);
            LiteralControl literalControl = new LiteralControl(text);
            newTag.Controls.Add(literalControl);
            return newTag;
        }

        public SpanTag<TDTag> Span(Control control)
        {
            SpanTag<TDTag> newTag = new SpanTag<TDTag>(this);
            Controls.Add(newTag);
            newTag.Controls.Add(control);
            return newTag;
        }

        public SpanTag<TDTag> Span(object value)
        {
            return Span(SafeString(value));
        }

        /// <summary>
        /// strong mirrors b in structure; only the element type created differs.
        /// </summary>
        public StrongTag<TDTag> Strong()
        {
            StrongTag<TDTag> childTag = new StrongTag<TDTag>(this);
            Controls.Add(childTag);
            return childTag;
        }

        public TDTag Strong(StrongTag child)
        {
            Controls.Add(child);
            return this;
        }

        public StrongTag<TDTag> Strong(string text)
        {
            StrongTag<TDTag> newTag = new StrongTag<TDTag>(this);
            Controls.Add(newTag);
            LiteralControl literalControl = new LiteralControl(text);
            newTag.Controls.Add(literalControl);
            return newTag;
        }

        public StrongTag<TDTag> Strong(Control control)
        {
            StrongTag<TDTag> newTag = new StrongTag<TDTag>(this);
            Controls.Add(newTag);
            newTag.Controls.Add(control);
            return newTag;
        }

        public StrongTag<TDTag> Strong(object value)
        {
            return Strong(SafeString(value));
        }

        /// <summary>
        /// sub and sup use the same overloads; Sub(5), for instance, goes through the object
        /// overload and SafeString before becoming the subscript's literal.
        /// </summary>
        public SubTag<TDTag> Sub()
        {
            SubTag<TDTag> childTag = new SubTag<TDTag>(this);
            Controls.Add(childTag);
            return childTag;
        }

        public TDTag Sub(SubTag child)
        {
            Controls.Add(child);
            return this;
        }

        public SubTag<TDTag> Sub(string text)
        {
            SubTag<TDTag> newTag = new SubTag<TDTag>(this);
            Controls.Add(newTag);
            LiteralControl literalControl = new LiteralControl(text);
            newTag.Controls.Add(literalControl);
            return newTag;
        }

        public SubTag<TDTag> Sub(Control control)
        {
            SubTag<TDTag> newTag = new SubTag<TDTag>(this);
            Controls.Add(newTag);
            newTag.Controls.Add(control);
            return newTag;
        }

        public SubTag<TDTag> Sub(object value)
        {
            return Sub(SafeString(value));
        }

        public SupTag<TDTag> Sup()
        {
            SupTag<TDTag> childTag = new SupTag<TDTag>(this);
            Controls.Add(childTag);
            return childTag;
        }

        public TDTag Sup(SupTag child)
        {
            Controls.Add(child);
            return this;
        }

        public SupTag<TDTag> Sup(string text)
        {
            SupTag<TDTag> newTag = new SupTag<TDTag>(this);
            Controls.Add(newTag);
            LiteralControl literalControl = new LiteralControl(text);
            newTag.Controls.Add(literalControl);
            return newTag;
        }

        public SupTag<TDTag> Sup(Control control)
        {
            SupTag<TDTag> newTag = new SupTag<TDTag>(this);
            Controls.Add(newTag);
            newTag.Controls.Add(control);
            return newTag;
        }

        public SupTag<TDTag> Sup(object value)
        {
            return Sup(SafeString(value));
        }

        /// <summary>
        /// Nests a whole table inside the cell and returns the inner TableTag&lt;TDTag&gt;, so the
        /// inner table is built on that returned tag.
        /// </summary>
        public TableTag<TDTag> Table()
        {
            TableTag<TDTag> childTag = new TableTag<TDTag>(this);
            Controls.Add(childTag);
            return childTag;
        }

        public TDTag Table(TableTag child)
        {
            Controls.Add(child);
            return this;
        }

        public ULTag<TDTag> UL()
        {
            ULTag<TDTag> childTag = new ULTag<TDTag>(this);
            Controls.Add(childTag);
            return childTag;
        }

        public TDTag UL(ULTag child)
        {
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// Appends bare text directly to the cell without a wrapping element and returns the cell.
        /// This lets text sit between child elements, e.g. cell.B(boldTag).Text(" and more").
        /// </summary>
        public TDTag Text(string text)
        {
            Controls.Add(new LiteralControl(text));
            return this;
        }

        /// <summary>
        /// Object form of Text: the value goes through SafeString first, matching the TDTag(object)
        /// constructor.
        /// </summary>
        public TDTag Text(object value)
        {
            Controls.Add(new LiteralControl(SafeString(value)));
            return this;
        }

        #endregion
    }
}
