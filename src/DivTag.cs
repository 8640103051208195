/*
 * Builds a div element as an ASP.NET control tree and gives it a fluent API for nesting common
 * HTML children inside it. Each child method works in one of two ways. It can create a new generic
 * child tag bound to this div, append it to Controls and return that child, so the chain continues
 * inside it. Or it can append a tag the caller built and return the div itself, so the chain stays
 * at this level. Overloads that take text wrap it in a LiteralControl placed inside the new child,
 * and object overloads first turn the value into a string through SafeString. Children render in
 * the order they were added, because every method appends to the end of Controls.
 */
using System;
using System.Web.UI;

namespace FluentTags
{
    /// <summary>
    /// Passes itself as the type argument of Tag, the self-referencing generic pattern. Unlike the
    /// nested DivTag&lt;DivTag&gt; that Div() produces, none of these constructors take a parent.
    /// </summary>
    public class DivTag : Tag<DivTag>
    {
        /// <summary>
        /// Every other constructor chains here, so the element name "div" is handed to the base
        /// before any content is added.
        /// </summary>
        public DivTag() : base("div") { }

        /// <summary>
        /// Starts the div with one literal child. An empty string still adds a LiteralControl, one
        /// that simply renders nothing.
        /// </summary>
        public DivTag(string text) : this()
        {
            Controls.Add(new LiteralControl(text));
        }

        /// <summary>
        /// Converts the value with SafeString, then adds it as the string constructor does. How odd
        /// values turn into text is decided in SafeString, not here.
        /// </summary>
        public DivTag(object value) : this()
        {
            Controls.Add(new LiteralControl(SafeString(value)));
        }

        /// <summary>
        /// Puts an existing control inside the new div. ASP.NET takes a control that already has a
        /// parent out of its old parent's collection, so passing one from another tree moves it
        /// rather than copying it.
        /// </summary>
        public DivTag(Control control) : this()
        {
            Controls.Add(control);
        }

        /// <summary>
        /// This is the pattern for every parameterless child method below. The new tag gets this
        /// div as its parent argument and is appended before it is returned, so calls chained on
        /// the result configure a child that is already in place. Example: new DivTag().A() leaves
        /// the div with one child, an empty a tag, whatever the caller does next.
        /// </summary>
        public ATag<DivTag> A()
        {
            var tag = new ATag<DivTag>(this);
            Controls.Add(tag);
            return tag;
        }

        /// <summary>
        /// This is the pattern for every overload that takes a ready-made tag. The tag is appended
        /// as is and the div is returned, so the next chained call adds a sibling rather than going
        /// inside the child. The argument goes straight to Controls.Add with no check here.
        /// </summary>
        public DivTag A(ATag child)
        {
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// Text overloads append the child first and the literal second, so the literal lands
        /// inside the child and not beside it. Example: A("Home") yields div &gt; a &gt; literal
        /// "Home", and the returned ATag&lt;DivTag&gt; lets the caller keep working on the a tag.
        /// </summary>
        public ATag<DivTag> A(string text)
        {
            var tag = new ATag<DivTag>(this);
            Controls.Add(tag);

            var controlText = new LiteralControl(text);
            tag.Controls.Add(controlText);

            return tag;
        }

        /// <summary>
        /// Wraps the given control in a new a tag. The div holds the wrapper, and the control
        /// becomes the a tag's only child at this point.
        /// </summary>
        public ATag<DivTag> A(Control control)
        {
            var tag = new ATag<DivTag>(this);
            Controls.Add(tag);

            tag.Controls.Add(control);

            return tag;
        }

        /// <summary>
        /// Object overloads only convert and delegate, so they behave exactly like the string
        /// overload on the converted text. C# overload resolution sends a string argument to
        /// A(string) and a Control to A(Control), because those are better matches than object.
        /// </summary>
        public ATag<DivTag> A(object value)
        {
            return A(SafeString(value));
        }

        /// <summary>
        /// B follows the same pattern as A. An empty child continues the chain inside it, a
        /// caller's tag keeps the chain on the div, a string or control is wrapped in a new child,
        /// and an object is converted first.
        /// </summary>
        public BTag<DivTag> B()
        {
            var tag = new BTag<DivTag>(this);
            Controls.Add(tag);
            return tag;
        }

        public DivTag B(BTag child)
        {
            Controls.Add(child);
            return this;
        }

        public BTag<DivTag> B(string text)
        {
            var tag = new BTag<DivTag>(this);
            Controls.Add(tag);

            var controlText = new LiteralControl(text);
            tag.Controls.Add(controlText);

            return tag;
        }

        public BTag<DivTag> B(Control control)
        {
            var tag = new BTag<DivTag>(this);
            Controls.Add(tag);

            tag.Controls.Add(control);

            return tag;
        }

        public BTag<DivTag> B(object value)
        {
            return B(SafeString(value));
        }

        /// <summary>
        /// Blockquote has the same five overloads as A and B. Nested block content goes through the
        /// returned BlockquoteTag&lt;DivTag&gt;.
        /// </summary>
        public BlockquoteTag<DivTag> Blockquote()
        {
            var tag = new BlockquoteTag<DivTag>(this);
            Controls.Add(tag);
            return tag;
        }

        public DivTag Blockquote(BlockquoteTag child)
        {
            Controls.Add(child);
            return this;
        }

        public BlockquoteTag<DivTag> Blockquote(string text)
        {
            var tag = new BlockquoteTag<DivTag>(this);
            Controls.Add(tag);

            var controlText = new LiteralControl(text);
            tag.Controls.Add(controlText);

            return tag;
        }

        public BlockquoteTag<DivTag> Blockquote(Control control)
        {
            var tag = new BlockquoteTag<DivTag>(this);
            Controls.Add(tag);

            tag.Controls.Add(control);

            return tag;
        }

        public BlockquoteTag<DivTag> Blockquote(object value)
        {
            return Blockquote(SafeString(value));
        }

        /// <summary>
        /// BR has only the empty-tag and ready-made-tag forms. There is no text, control or object
        /// overload, so nothing can be put inside it through this div.
        /// </summary>
        public BRTag<DivTag> BR()
        {
            var tag = new BRTag<DivTag>(this);
            Controls.Add(tag);
            return tag;
        }

        public DivTag BR(BRTag child)
        {
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// Nested divs are the generic DivTag&lt;DivTag&gt;, which carries this div as parent and
        /// is a different type from this class. Only the ready-made overload below takes a plain
        /// DivTag.
        /// </summary>
        public DivTag<DivTag> Div()
        {
            var tag = new DivTag<DivTag>(this);
            Controls.Add(tag);
            return tag;
        }

        /// <summary>
        /// Accepts a plain DivTag built elsewhere, including one its constructors already filled,
        /// and returns this div rather than the child.
        /// </summary>
        public DivTag Div(DivTag child)
        {
            Controls.Add(child);
            return this;
        }

        public DivTag<DivTag> Div(string text)
        {
            var tag = new DivTag<DivTag>(this);
            Controls.Add(tag);

            var controlText = new LiteralControl(text);
            tag.Controls.Add(controlText);

            return tag;
        }

        public DivTag<DivTag> Div(Control control)
        {
            var tag = new DivTag<DivTag>(this);
            Controls.Add(tag);

            tag.Controls.Add(control);

            return tag;
        }

        /// <summary>
        /// A Control reaches this overload only when its static type is object. It is then turned
        /// into text by SafeString instead of being nested as a control, as Div(Control) would do.
        /// </summary>
        public DivTag<DivTag> Div(object value)
        {
            return Div(SafeString(value));
        }

        /// <summary>
        /// EM has the same five overloads as A, with the returned EMTag&lt;DivTag&gt; taking any
        /// further calls.
        /// </summary>
        public EMTag<DivTag> EM()
        {
            var tag = new EMTag<DivTag>(this);
            Controls.Add(tag);
            return tag;
        }

        public DivTag EM(EMTag child)
        {
            Controls.Add(child);
            return this;
        }

        public EMTag<DivTag> EM(string text)
        {
            var tag = new EMTag<DivTag>(this);
            Controls.Add(tag);

            var controlText = new LiteralControl(text);
            tag.Controls.Add(controlText);

            return tag;
        }

        public EMTag<DivTag> EM(Control control)
        {
            var tag = new EMTag<DivTag>(this);
            Controls.Add(tag);

            tag.Controls.Add(control);

            return tag;
        }

        public EMTag<DivTag> EM(object value)
        {
            return EM(SafeString(value));
        }

        /// <summary>
        /// The six heading methods, H1 to H6, differ only in the tag type they build. Each has the
        /// same five overloads as A, so the notes on A apply to every heading level.
        /// </summary>
        public H1Tag<DivTag> H1()
        {
            var tag = new H1Tag<DivTag>(this);
            Controls.Add(tag);
            return tag;
        }

        public DivTag H1(H1Tag child)
        {
            Controls.Add(child);
            return this;
        }

        public H1Tag<DivTag> H1(string text)
        {
            var tag = new H1Tag<DivTag>(this);
            Controls.Add(tag);

            var controlText = new LiteralControl(text);
            tag.Controls.Add(controlText);

            return tag;
        }

        public H1Tag<DivTag> H1(Control control)
        {
            var tag = new H1Tag<DivTag>(this);
            Controls.Add(tag);

            tag.Controls.Add(control);

            return tag;
        }

        public H1Tag<DivTag> H1(object value)
        {
            return H1(SafeString(value));
        }

        public H2Tag<DivTag> H2()
        {
            var tag = new H2Tag<DivTag>(this);
            Controls.Add(tag);
            return tag;
        }

        public DivTag H2(H2Tag child)
        {
            Controls.Add(child);
            return this;
        }

        public H2Tag<DivTag> H2(string text)
        {
            var tag = new H2Tag<DivTag>(this);
            Controls.Add(tag);

            var controlText = new LiteralControl(text);
            tag.Controls.Add(controlText);

            return tag;
        }

        public H2Tag<DivTag> H2(Control control)
        {
            var tag = new H2Tag<DivTag>(this);
            Controls.Add(tag);

            tag.Controls.Add(control);

            return tag;
        }

        public H2Tag<DivTag> H2(object value)
        {
            return H2(SafeString(value));
        }

        public H3Tag<DivTag> H3()
        {
            var tag = new H3Tag<DivTag>(this);
            Controls.Add(tag);
            return tag;
        }

        public DivTag H3(H3Tag child)
        {
            Controls.Add(child);
            return this;
        }

        public H3Tag<DivTag> H3(string text)
        {
            var tag = new H3Tag<DivTag>(this);
            Controls.Add(tag);

            var controlText = new LiteralControl(text);
            tag.Controls.Add(controlText);

            return tag;
        }

        public H3Tag<DivTag> H3(Control control)
        {
            var tag = new H3Tag<DivTag>(this);
            Controls.Add(tag);

            tag.Controls.Add(control);

            return tag;
        }

        public H3Tag<DivTag> H3(object value)
        {
            return H3(SafeString(value));
        }

        public H4Tag<DivTag> H4()
        {
            var tag = new H4Tag<DivTag>(this);
            Controls.Add(tag);
            return tag;
        }

        public DivTag H4(H4Tag child)
        {
            Controls.Add(child);
            return this;
        }

        public H4Tag<DivTag> H4(string text)
        {
            var tag = new H4Tag<DivTag>(this);
            Controls.Add(tag);

            var controlText = new LiteralControl(text);
            tag.Controls.Add(controlText);

            return tag;
        }

        public H4Tag<DivTag> H4(Control control)
        {
            var tag = new H4Tag<DivTag>(this);
            Controls.Add(tag);

            tag.Controls.Add(control);

            return tag;
        }

        public H4Tag<DivTag> H4(object value)
        {
            return H4(SafeString(value));
        }

        public H5Tag<DivTag> H5()
        {
            var tag = new H5Tag<DivTag>(this);
            Controls.Add(tag);
            return tag;
        }

        public DivTag H5(H5Tag child)
        {
            Controls.Add(child);
            return this;
        }

        public H5Tag<DivTag> H5(string text)
        {
            var tag = new H5Tag<DivTag>(this);
            Controls.Add(tag);

            var controlText = new LiteralControl(text);
            tag.Controls.Add(controlText);

            return tag;
        }

        public H5Tag<DivTag> H5(Control control)
        {
            var tag = new H5Tag<DivTag>(this);
            Controls.Add(tag);

            tag.Controls.Add(control);

            return tag;
        }

        public H5Tag<DivTag> H5(object value)
        {
            return H5(SafeString(value));
        }

        public H6Tag<DivTag> H6()
        {
            var tag = new H6Tag<DivTag>(this);
            Controls.Add(tag);
            return tag;
        }

        public DivTag H6(H6Tag child)
        {
            Controls.Add(child);
            return this;
        }

        public H6Tag<DivTag> H6(string text)
        {
            var tag = new H6Tag<DivTag>(this);
            Controls.Add(tag);

            var controlText = new LiteralControl(text);
            tag.Controls.Add(controlText);

            return tag;
        }

        public H6Tag<DivTag> H6(Control control)
        {
            var tag = new H6Tag<DivTag>(this);
            Controls.Add(tag);

            tag.Controls.Add(control);

            return tag;
        }

        public H6Tag<DivTag> H6(object value)
        {
            return H6(SafeString(value));
        }

        /// <summary>
        /// HR, like BR, only adds an empty tag or a tag the caller made, with no way to pass
        /// content.
        /// </summary>
        public HRTag<DivTag> HR()
        {
            var tag = new HRTag<DivTag>(this);
            Controls.Add(tag);
            return tag;
        }

        public DivTag HR(HRTag child)
        {
            Controls.Add(child);
            return this;
        }

        public ITag<DivTag> I()
        {
            var tag = new ITag<DivTag>(this);
            Controls.Add(tag);
            return tag;
        }

        public DivTag I(ITag child)
        {
            Controls.Add(child);
            return this;
        }

        public ITag<DivTag> I(string text)
        {
            var tag = new ITag<DivTag>(this);
            Controls.Add(tag);

            var controlText = new LiteralControl(text);
            tag.Controls.Add(controlText);

            return tag;
        }

        public ITag<DivTag> I(Control control)
        {
            var tag = new ITag<DivTag>(this);
            Controls.Add(tag);

            tag.Controls.Add(control);

            return tag;
        }

        public ITag<DivTag> I(object value)
        {
            return I(SafeString(value));
        }

        /// <summary>
        /// Img, like BR and HR, has no text, control or object overloads. Anything it needs has to
        /// be set through the returned tag.
        /// </summary>
        public ImgTag<DivTag> Img()
        {
            var tag = new ImgTag<DivTag>(this);
            Controls.Add(tag);
            return tag;
        }

        public DivTag Img(ImgTag child)
        {
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// Lists get only the empty-tag and ready-made forms. Any content has to come from the
        /// returned OLTag&lt;DivTag&gt;, or be built into the OLTag before it is passed in.
        /// </summary>
        public OLTag<DivTag> OL()
        {
            var tag = new OLTag<DivTag>(this);
            Controls.Add(tag);
            return tag;
        }

        public DivTag OL(OLTag child)
        {
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// P has the same five overloads as A. A paragraph with text is a single call, P("..."),
        /// which returns the paragraph for further chaining.
        /// </summary>
        public PTag<DivTag> P()
        {
            var tag = new PTag<DivTag>(this);
            Controls.Add(tag);
            return tag;
        }

        public DivTag P(PTag child)
        {
            Controls.Add(child);
            return this;
        }

        public PTag<DivTag> P(string text)
        {
            var tag = new PTag<DivTag>(this);
            Controls.Add(tag);

            var controlText = new LiteralControl(text);
            tag.Controls.Add(controlText);

            return tag;
        }

        public PTag<DivTag> P(Control control)
        {
            var tag = new PTag<DivTag>(this);
            Controls.Add(tag);

            tag.Controls.Add(control);

            return tag;
        }

        public PTag<DivTag> P(object value)
        {
            return P(SafeString(value));
        }

        /// <summary>
        /// Pre wraps text like the other elements. The literal is added as given, so its spaces and
        /// line breaks reach the output unchanged.
        /// </summary>
        public PreTag<DivTag> Pre()
        {
            var tag = new PreTag<DivTag>(this);
            Controls.Add(tag);
            return tag;
        }

        public DivTag Pre(PreTag child)
        {
            Controls.Add(child);
            return this;
        }

        public PreTag<DivTag> Pre(string text)
        {
            var tag = new PreTag<DivTag>(this);
            Controls.Add(tag);

            var controlText = new LiteralControl(text);
            tag.Controls.Add(controlText);

            return tag;
        }

        public PreTag<DivTag> Pre(Control control)
        {
            var tag = new PreTag<DivTag>(this);
            Controls.Add(tag);

            tag.Controls.Add(control);

            return tag;
        }

        public PreTag<DivTag> Pre(object value)
        {
            return Pre(SafeString(value));
        }

        /// <summary>
        /// Span has the same five overloads as A. Inline markup such as Span("x") nests the literal
        /// inside the span.
        /// </summary>
        public SpanTag<DivTag> Span()
        {
            var tag = new SpanTag<DivTag>(this);
            Controls.Add(tag);
            return tag;
        }

        public DivTag Span(SpanTag child)
        {
            Controls.Add(child);
            return this;
        }

        public SpanTag<DivTag> Span(string text)
        {
            var tag = new SpanTag<DivTag>(this);
            Controls.Add(tag);

            var controlText = new LiteralControl(text);
            tag.Controls.Add(controlText);

            return tag;
        }

        public SpanTag<DivTag> Span(Control control)
        {
            var tag = new SpanTag<DivTag>(this);
            Controls.Add(tag);

            tag.Controls.Add(control);

            return tag;
        }

        public SpanTag<DivTag> Span(object value)
        {
            return Span(SafeString(value));
        }

        /// <summary>
        /// Strong follows the pattern of A and B: a new child is returned for chaining, and a
        /// ready-made StrongTag returns the div.
        /// </summary>
        public StrongTag<DivTag> Strong()
        {
            var tag = new StrongTag<DivTag>(this);
            Controls.Add(tag);
            return tag;
        }

        public DivTag Strong(StrongTag child)
        {
            Controls.Add(child);
            return this;
        }

        public StrongTag<DivTag> Strong(string text)
        {
            var tag = new StrongTag<DivTag>(this);
            Controls.Add(tag);

            var controlText = new LiteralControl(text);
            tag.Controls.Add(controlText);

            return tag;
        }

        public StrongTag<DivTag> Strong(Control control)
        {
            var tag = new StrongTag<DivTag>(this);
            Controls.Add(tag);

            tag.Controls.Add(control);

            return tag;
        }

        public StrongTag<DivTag> Strong(object value)
        {
            return Strong(SafeString(value));
        }

        /// <summary>
        /// Sub has the same five overloads as A. The string form puts the literal inside the new
        /// sub element.
        /// </summary>
        public SubTag<DivTag> Sub()
        {
            var tag = new SubTag<DivTag>(this);
            Controls.Add(tag);
            return tag;
        }

        public DivTag Sub(SubTag child)
        {
            Controls.Add(child);
            return this;
        }

        public SubTag<DivTag> Sub(string text)
        {
            var tag = new SubTag<DivTag>(this);
            Controls.Add(tag);

            var controlText = new LiteralControl(text);
            tag.Controls.Add(controlText);

            return tag;
        }

        public SubTag<DivTag> Sub(Control control)
        {
            var tag = new SubTag<DivTag>(this);
            Controls.Add(tag);

            tag.Controls.Add(control);

            return tag;
        }

        public SubTag<DivTag> Sub(object value)
        {
            return Sub(SafeString(value));
        }

        /// <summary>
        /// Sup mirrors Sub exactly except for the tag type it creates.
        /// </summary>
        public SupTag<DivTag> Sup()
        {
            var tag = new SupTag<DivTag>(this);
            Controls.Add(tag);
            return tag;
        }

        public DivTag Sup(SupTag child)
        {
            Controls.Add(child);
            return this;
        }

        public SupTag<DivTag> Sup(string text)
        {
            var tag = new SupTag<DivTag>(this);
            Controls.Add(tag);

            var controlText = new LiteralControl(text);
            tag.Controls.Add(controlText);

            return tag;
        }

        public SupTag<DivTag> Sup(Control control)
        {
            var tag = new SupTag<DivTag>(this);
            Controls.Add(tag);

            tag.Controls.Add(control);

            return tag;
        }

        public SupTag<DivTag> Sup(object value)
        {
            return Sup(SafeString(value));
        }

        /// <summary>
        /// Table, like the lists, only adds an empty table or one the caller built. Rows and cells
        /// come from the returned TableTag&lt;DivTag&gt; or are built into the TableTag beforehand.
        /// </summary>
        public TableTag<DivTag> Table()
        {
            var tag = new TableTag<DivTag>(this);
            Controls.Add(tag);
            return tag;
        }

        public DivTag Table(TableTag child)
        {
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// UL offers the same two forms as OL, with the unordered list type.
        /// </summary>
        public ULTag<DivTag> UL()
        {
            var tag = new ULTag<DivTag>(this);
            Controls.Add(tag);
            return tag;
        }

        public DivTag UL(ULTag child)
        {
            Controls.Add(child);
            return this;
        }

        /// <summary>
        /// Unlike the string overloads of the child methods, Text adds the literal directly to the
        /// div and returns the div. Example: Text("a").Text("b") gives two sibling literals that
        /// render back to back as ab.
        /// </summary>
        public DivTag Text(string text)
        {
            Controls.Add(new LiteralControl(text));
            return this;
        }

        /// <summary>
        /// Object form of Text. It converts the value through SafeString and keeps the chain on the
        /// div, with no wrapping element around the text.
        /// </summary>
        public DivTag Text(object value)
        {
            Controls.Add(new LiteralControl(SafeString(value)));
            return this;
        }
    }
}
