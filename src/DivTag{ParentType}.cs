/*
 * Builds a div element's content through chained calls, where each call adds a new HTML tag or a
 * text node to this div's Controls collection. For each supported tag there is a parameterless
 * form that creates an empty child and a form that adds a caller-built non-generic tag as is. Most
 * tags also have forms that wrap a string, a Control or any other object inside a new child.
 * Creation forms return the new child, typed with this div as its parent type, so later calls fill
 * that child. Forms that add an existing tag or text return this div, so chaining stays at this
 * level. Children render in the order the calls are made.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace FluentTags
{
    /// <summary>
    /// The constraint requires ParentType to be an HtmlGenericControl. Div() can build
    /// DivTag&lt;DivTag&lt;ParentType&gt;&gt; only because DivTag&lt;ParentType&gt; itself
    /// satisfies that constraint through its base class, so the base chain must keep deriving from
    /// HtmlGenericControl.
    /// </summary>
    public class DivTag<ParentType> : ChildTag<DivTag<ParentType>, ParentType>
        where ParentType : HtmlGenericControl
    {
        /// <summary>
        /// Passes the element name "div" and the parent to the base constructor. The builder
        /// methods below pass this as the parent of every new tag and then add that tag to
        /// this.Controls in a separate step.
        /// </summary>
        public DivTag(ParentType parent) : base("div", parent) { }

        #region Add Specalized tags

            #region Tag A
            /// <summary>
            /// Creates an empty ATag whose parent type is this div's own type, attaches it to this
            /// div and returns it. Calls chained on the result then act on the ATag rather than on
            /// the div.
            /// </summary>
            public ATag<DivTag<ParentType>> A()
            {
                var newTag = new ATag<DivTag<ParentType>>(this);
                this.Controls.Add(newTag);
                return newTag;
            }

            /// <summary>
            /// Adds a caller-built ATag without wrapping it and returns this div rather than the
            /// child. Controls.Add requires ATag to convert to Control, so when an ATag is passed
            /// C# picks this overload over A(Control). The tag is therefore not nested inside a
            /// second new ATag.
            /// </summary>
            public DivTag<ParentType> A(ATag child)
            {
                this.Controls.Add(child);
                return this;
            }

            /// <summary>
            /// Wraps the text in a LiteralControl inside a new ATag. The tag is attached to this
            /// div first and then given the text, so it is already in the tree when returned.
            /// Anything chained on it is appended after the text. A string argument binds here
            /// rather than to A(object), so it never passes through SafeString.
            /// </summary>
            public ATag<DivTag<ParentType>> A(String text)
            {
                var newTag = new ATag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(text);

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }

            /// <summary>
            /// Makes the given control the first child of a new ATag. A null Control variable
            /// reaches Controls.Add, which throws ArgumentNullException. By then the new ATag has
            /// already been added to this div.
            /// </summary>
            public ATag<DivTag<ParentType>> A(Control control)
            {
                var newTag = new ATag<DivTag<ParentType>>(this);

                this.Controls.Add(newTag);
                newTag.Controls.Add(control);

                return newTag;
            }

            /// <summary>
            /// Covers any value that is neither a string nor a Control. For example, A(42) binds
            /// here, and SafeString turns the value into the literal's text. What comes out for
            /// null or other values is decided by SafeString, not by this method.
            /// </summary>
            public ATag<DivTag<ParentType>> A(object value)
            {
                var newTag = new ATag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(SafeString(value));

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }
            #endregion


            #region Tag B
            /// <summary>
            /// Same creation pattern as A(), but for BTag. The return type
            /// BTag&lt;DivTag&lt;ParentType&gt;&gt; lets further chained calls act on the BTag
            /// instead of on this div.
            /// </summary>
            public BTag<DivTag<ParentType>> B()
            {
                var newTag = new BTag<DivTag<ParentType>>(this);
                this.Controls.Add(newTag);
                return newTag;
            }

            /// <summary>
            /// Returns this div, so div.B(existing).P("y") leaves the existing BTag and a new PTag
            /// as two siblings in the div, in that order.
            /// </summary>
            public DivTag<ParentType> B(BTag child)
            {
                this.Controls.Add(child);
                return this;
            }

            /// <summary>
            /// Builds two controls per call: a BTag added to this div and a LiteralControl added to
            /// that BTag. For B("hi"), the div gains one child, and that child holds one literal.
            /// </summary>
            public BTag<DivTag<ParentType>> B(String text)
            {
                var newTag = new BTag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(text);

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }

            /// <summary>
            /// The given control is the only child of the new BTag when it is returned. Content
            /// added later through the returned tag follows it.
            /// </summary>
            public BTag<DivTag<ParentType>> B(Control control)
            {
                var newTag = new BTag<DivTag<ParentType>>(this);

                this.Controls.Add(newTag);
                newTag.Controls.Add(control);

                return newTag;
            }

            /// <summary>
            /// For B(3.5), the double matches neither the string nor the Control overload, so this
            /// one runs and SafeString supplies the text.
            /// </summary>
            public BTag<DivTag<ParentType>> B(object value)
            {
                var newTag = new BTag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(SafeString(value));

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }
            #endregion


            #region Tag Blockquote
            /// <summary>
            /// Adds an empty BlockquoteTag. Because the tag is attached before it is returned,
            /// content chained onto it appears in place inside this div, without a further add
            /// step.
            /// </summary>
            public BlockquoteTag<DivTag<ParentType>> Blockquote()
            {
                var newTag = new BlockquoteTag<DivTag<ParentType>>(this);
                this.Controls.Add(newTag);
                return newTag;
            }

            /// <summary>
            /// The passed tag is added directly, so it keeps whatever children it already holds.
            /// </summary>
            public DivTag<ParentType> Blockquote(BlockquoteTag child)
            {
                this.Controls.Add(child);
                return this;
            }

            /// <summary>
            /// Blockquote("q") adds exactly one child to this div, a BlockquoteTag, and that tag
            /// contains one LiteralControl with the text "q".
            /// </summary>
            public BlockquoteTag<DivTag<ParentType>> Blockquote(String text)
            {
                var newTag = new BlockquoteTag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(text);

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }

            /// <summary>
            /// Lets any server control, not just text, sit inside a new BlockquoteTag.
            /// </summary>
            public BlockquoteTag<DivTag<ParentType>> Blockquote(Control control)
            {
                var newTag = new BlockquoteTag<DivTag<ParentType>>(this);

                this.Controls.Add(newTag);
                newTag.Controls.Add(control);

                return newTag;
            }

            public BlockquoteTag<DivTag<ParentType>> Blockquote(object value)
            {
                var newTag = new BlockquoteTag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(SafeString(value));

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }
            #endregion


            #region Tag BR
            /// <summary>
            /// BR has only the empty form and the existing-instance form. This class gives it no
            /// text, Control or object overload.
            /// </summary>
            public BRTag<DivTag<ParentType>> BR()
            {
                var newTag = new BRTag<DivTag<ParentType>>(this);
                this.Controls.Add(newTag);
                return newTag;
            }

            public DivTag<ParentType> BR(BRTag child)
            {
                this.Controls.Add(child);
                return this;
            }
            #endregion


            #region Tag Div
            /// <summary>
            /// The nested div has this same set of builder methods, so divs can nest to any depth.
            /// Each level adds one generic layer: Div().Div() on a DivTag&lt;X&gt; yields
            /// DivTag&lt;DivTag&lt;DivTag&lt;X&gt;&gt;&gt;.
            /// </summary>
            public DivTag<DivTag<ParentType>> Div()
            {
                var newTag = new DivTag<DivTag<ParentType>>(this);
                this.Controls.Add(newTag);
                return newTag;
            }

            /// <summary>
            /// Takes the non-generic DivTag type, which is a different type from this generic
            /// class. The instance is added as is, and this div is returned.
            /// </summary>
            public DivTag<ParentType> Div(DivTag child)
            {
                this.Controls.Add(child);
                return this;
            }

            /// <summary>
            /// Div("x") nests a second div that holds the literal; it does not put text into this
            /// div. Text() is the method that adds text directly at this level.
            /// </summary>
            public DivTag<DivTag<ParentType>> Div(String text)
            {
                var newTag = new DivTag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(text);

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }

            /// <summary>
            /// The control ends up two levels below this div: inside the new nested div, which sits
            /// inside this one.
            /// </summary>
            public DivTag<DivTag<ParentType>> Div(Control control)
            {
                var newTag = new DivTag<DivTag<ParentType>>(this);

                this.Controls.Add(newTag);
                newTag.Controls.Add(control);

                return newTag;
            }

            /// <summary>
            /// Same as Div(String) except that the text comes from SafeString, which is the path
            /// taken when the argument is neither a string nor a Control.
            /// </summary>
            public DivTag<DivTag<ParentType>> Div(object value)
            {
                var newTag = new DivTag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(SafeString(value));

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }
            #endregion


            #region Tag EM
            /// <summary>
            /// The new EMTag receives this div twice: as its constructor parent and as the owner of
            /// the Controls collection it is added to. Both steps happen here, one after the other.
            /// </summary>
            public EMTag<DivTag<ParentType>> EM()
            {
                var newTag = new EMTag<DivTag<ParentType>>(this);
                this.Controls.Add(newTag);
                return newTag;
            }

            public DivTag<ParentType> EM(EMTag child)
            {
                this.Controls.Add(child);
                return this;
            }

            /// <summary>
            /// EM("x") and EM((object)"x") take different paths. The first binds here and uses the
            /// string directly; the second binds to EM(object) and goes through SafeString.
            /// </summary>
            public EMTag<DivTag<ParentType>> EM(String text)
            {
                var newTag = new EMTag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(text);

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }

            /// <summary>
            /// Wraps the given control in a new EMTag attached to this div, then returns the EMTag
            /// for further chaining.
            /// </summary>
            public EMTag<DivTag<ParentType>> EM(Control control)
            {
                var newTag = new EMTag<DivTag<ParentType>>(this);

                this.Controls.Add(newTag);
                newTag.Controls.Add(control);

                return newTag;
            }

            /// <summary>
            /// Lets values such as numbers be placed in an EMTag without converting them first;
            /// SafeString does the conversion.
            /// </summary>
            public EMTag<DivTag<ParentType>> EM(object value)
            {
                var newTag = new EMTag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(SafeString(value));

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }
            #endregion


            #region Tag H1
            /// <summary>
            /// The H1 through H6 groups repeat the same five forms and differ only in the tag type
            /// they create. A change to that pattern has to be repeated in every group for the
            /// headings to keep behaving alike.
            /// </summary>
            public H1Tag<DivTag<ParentType>> H1()
            {
                var newTag = new H1Tag<DivTag<ParentType>>(this);
                this.Controls.Add(newTag);
                return newTag;
            }

            public DivTag<ParentType> H1(H1Tag child)
            {
                this.Controls.Add(child);
                return this;
            }

            /// <summary>
            /// H1("Title") adds one H1Tag to this div with a single literal child "Title" and
            /// returns that H1Tag.
            /// </summary>
            public H1Tag<DivTag<ParentType>> H1(String text)
            {
                var newTag = new H1Tag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(text);

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }

            /// <summary>
            /// The control is added to the H1Tag after the H1Tag is added to this div, following
            /// the same order as the text forms.
            /// </summary>
            public H1Tag<DivTag<ParentType>> H1(Control control)
            {
                var newTag = new H1Tag<DivTag<ParentType>>(this);

                this.Controls.Add(newTag);
                newTag.Controls.Add(control);

                return newTag;
            }

            /// <summary>
            /// Routes non-string, non-Control values through SafeString before wrapping them.
            /// </summary>
            public H1Tag<DivTag<ParentType>> H1(object value)
            {
                var newTag = new H1Tag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(SafeString(value));

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }
            #endregion


            #region Tag H2
            /// <summary>
            /// Creates an empty H2Tag attached to this div; content goes through the returned tag.
            /// </summary>
            public H2Tag<DivTag<ParentType>> H2()
            {
                var newTag = new H2Tag<DivTag<ParentType>>(this);
                this.Controls.Add(newTag);
                return newTag;
            }

            public DivTag<ParentType> H2(H2Tag child)
            {
                this.Controls.Add(child);
                return this;
            }

            /// <summary>
            /// One call adds the heading and its text together; no separate Text call on the
            /// heading is needed.
            /// </summary>
            public H2Tag<DivTag<ParentType>> H2(String text)
            {
                var newTag = new H2Tag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(text);

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }

            public H2Tag<DivTag<ParentType>> H2(Control control)
            {
                var newTag = new H2Tag<DivTag<ParentType>>(this);

                this.Controls.Add(newTag);
                newTag.Controls.Add(control);

                return newTag;
            }

            /// <summary>
            /// For example, H2(2024) binds here because an int converts to neither string nor
            /// Control.
            /// </summary>
            public H2Tag<DivTag<ParentType>> H2(object value)
            {
                var newTag = new H2Tag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(SafeString(value));

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }
            #endregion


            #region Tag H3
            /// <summary>
            /// Returns the new H3Tag, not this div, so getting back to the div means holding a
            /// reference to it.
            /// </summary>
            public H3Tag<DivTag<ParentType>> H3()
            {
                var newTag = new H3Tag<DivTag<ParentType>>(this);
                this.Controls.Add(newTag);
                return newTag;
            }

            public DivTag<ParentType> H3(H3Tag child)
            {
                this.Controls.Add(child);
                return this;
            }

            /// <summary>
            /// The text becomes a LiteralControl, the same way Text() wraps text at the div level.
            /// </summary>
            public H3Tag<DivTag<ParentType>> H3(String text)
            {
                var newTag = new H3Tag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(text);

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }

            public H3Tag<DivTag<ParentType>> H3(Control control)
            {
                var newTag = new H3Tag<DivTag<ParentType>>(this);

                this.Controls.Add(newTag);
                newTag.Controls.Add(control);

                return newTag;
            }

            public H3Tag<DivTag<ParentType>> H3(object value)
            {
                var newTag = new H3Tag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(SafeString(value));

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }
            #endregion


            #region Tag H4
            /// <summary>
            /// Same creation pattern for H4Tag; the new tag is already in this div's Controls when
            /// returned.
            /// </summary>
            public H4Tag<DivTag<ParentType>> H4()
            {
                var newTag = new H4Tag<DivTag<ParentType>>(this);
                this.Controls.Add(newTag);
                return newTag;
            }

            public DivTag<ParentType> H4(H4Tag child)
            {
                this.Controls.Add(child);
                return this;
            }

            /// <summary>
            /// Attaches the H4Tag before adding its text, which keeps the heading's position among
            /// this div's children fixed at the point of the call.
            /// </summary>
            public H4Tag<DivTag<ParentType>> H4(String text)
            {
                var newTag = new H4Tag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(text);

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }

            public H4Tag<DivTag<ParentType>> H4(Control control)
            {
                var newTag = new H4Tag<DivTag<ParentType>>(this);

                this.Controls.Add(newTag);
                newTag.Controls.Add(control);

                return newTag;
            }

            public H4Tag<DivTag<ParentType>> H4(object value)
            {
                var newTag = new H4Tag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(SafeString(value));

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }
            #endregion


            #region Tag H5
            /// <summary>
            /// Empty H5Tag, added as the last child of this div at the time of the call.
            /// </summary>
            public H5Tag<DivTag<ParentType>> H5()
            {
                var newTag = new H5Tag<DivTag<ParentType>>(this);
                this.Controls.Add(newTag);
                return newTag;
            }

            public DivTag<ParentType> H5(H5Tag child)
            {
                this.Controls.Add(child);
                return this;
            }

            /// <summary>
            /// Creates the H5Tag and its LiteralControl, attaches the tag to this div and then puts
            /// the text inside it.
            /// </summary>
            public H5Tag<DivTag<ParentType>> H5(String text)
            {
                var newTag = new H5Tag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(text);

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }

            public H5Tag<DivTag<ParentType>> H5(Control control)
            {
                var newTag = new H5Tag<DivTag<ParentType>>(this);

                this.Controls.Add(newTag);
                newTag.Controls.Add(control);

                return newTag;
            }

            public H5Tag<DivTag<ParentType>> H5(object value)
            {
                var newTag = new H5Tag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(SafeString(value));

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }
            #endregion


            #region Tag H6
            /// <summary>
            /// Empty H6Tag; the last heading level handled here.
            /// </summary>
            public H6Tag<DivTag<ParentType>> H6()
            {
                var newTag = new H6Tag<DivTag<ParentType>>(this);
                this.Controls.Add(newTag);
                return newTag;
            }

            public DivTag<ParentType> H6(H6Tag child)
            {
                this.Controls.Add(child);
                return this;
            }

            public H6Tag<DivTag<ParentType>> H6(String text)
            {
                var newTag = new H6Tag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(text);

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }

            public H6Tag<DivTag<ParentType>> H6(Control control)
            {
                var newTag = new H6Tag<DivTag<ParentType>>(this);

                this.Controls.Add(newTag);
                newTag.Controls.Add(control);

                return newTag;
            }

            /// <summary>
            /// Passes the value through SafeString so that any object can become the heading's
            /// text.
            /// </summary>
            public H6Tag<DivTag<ParentType>> H6(object value)
            {
                var newTag = new H6Tag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(SafeString(value));

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }
            #endregion


            #region Tag HR
            /// <summary>
            /// Like BR, HR has only the empty and existing-instance forms and no content overloads.
            /// </summary>
            public HRTag<DivTag<ParentType>> HR()
            {
                var newTag = new HRTag<DivTag<ParentType>>(this);
                this.Controls.Add(newTag);
                return newTag;
            }

            public DivTag<ParentType> HR(HRTag child)
            {
                this.Controls.Add(child);
                return this;
            }
            #endregion


            #region Tag I
            /// <summary>
            /// Creates an empty ITag child whose generic parent type is this div's type.
            /// </summary>
            public ITag<DivTag<ParentType>> I()
            {
                var newTag = new ITag<DivTag<ParentType>>(this);
                this.Controls.Add(newTag);
                return newTag;
            }

            public DivTag<ParentType> I(ITag child)
            {
                this.Controls.Add(child);
                return this;
            }

            /// <summary>
            /// The returned ITag already contains the text, so chaining onto it adds content after
            /// the text, still inside the ITag.
            /// </summary>
            public ITag<DivTag<ParentType>> I(String text)
            {
                var newTag = new ITag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(text);

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }

            public ITag<DivTag<ParentType>> I(Control control)
            {
                var newTag = new ITag<DivTag<ParentType>>(this);

                this.Controls.Add(newTag);
                newTag.Controls.Add(control);

                return newTag;
            }

            /// <summary>
            /// Non-string values are wrapped through SafeString, and the ITag is returned rather
            /// than this div.
            /// </summary>
            public ITag<DivTag<ParentType>> I(object value)
            {
                var newTag = new ITag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(SafeString(value));

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }
            #endregion


            #region Tag Img
            /// <summary>
            /// Img has only the empty and existing-instance forms; there is no way here to pass
            /// content into it.
            /// </summary>
            public ImgTag<DivTag<ParentType>> Img()
            {
                var newTag = new ImgTag<DivTag<ParentType>>(this);
                this.Controls.Add(newTag);
                return newTag;
            }

            public DivTag<ParentType> Img(ImgTag child)
            {
                this.Controls.Add(child);
                return this;
            }
            #endregion


            #region Tag OL
            /// <summary>
            /// OL has no text, Control or object overloads; any further content goes through the
            /// returned OLTag.
            /// </summary>
            public OLTag<DivTag<ParentType>> OL()
            {
                var newTag = new OLTag<DivTag<ParentType>>(this);
                this.Controls.Add(newTag);
                return newTag;
            }

            public DivTag<ParentType> OL(OLTag child)
            {
                this.Controls.Add(child);
                return this;
            }
            #endregion


            #region Tag P
            /// <summary>
            /// Creates an empty PTag attached to this div and returns it for chaining.
            /// </summary>
            public PTag<DivTag<ParentType>> P()
            {
                var newTag = new PTag<DivTag<ParentType>>(this);
                this.Controls.Add(newTag);
                return newTag;
            }

            public DivTag<ParentType> P(PTag child)
            {
                this.Controls.Add(child);
                return this;
            }

            /// <summary>
            /// P("para") yields one PTag holding a single literal; calling it twice adds two
            /// separate paragraphs.
            /// </summary>
            public PTag<DivTag<ParentType>> P(String text)
            {
                var newTag = new PTag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(text);

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }

            public PTag<DivTag<ParentType>> P(Control control)
            {
                var newTag = new PTag<DivTag<ParentType>>(this);

                this.Controls.Add(newTag);
                newTag.Controls.Add(control);

                return newTag;
            }

            /// <summary>
            /// Non-string arguments are converted by SafeString before being placed in the
            /// paragraph.
            /// </summary>
            public PTag<DivTag<ParentType>> P(object value)
            {
                var newTag = new PTag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(SafeString(value));

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }
            #endregion


            #region Tag Pre
            /// <summary>
            /// Creates an empty PreTag and attaches it to this div before returning it.
            /// </summary>
            public PreTag<DivTag<ParentType>> Pre()
            {
                var newTag = new PreTag<DivTag<ParentType>>(this);
                this.Controls.Add(newTag);
                return newTag;
            }

            public DivTag<ParentType> Pre(PreTag child)
            {
                this.Controls.Add(child);
                return this;
            }

            /// <summary>
            /// The text goes into the PreTag as a single LiteralControl, unchanged by this method.
            /// </summary>
            public PreTag<DivTag<ParentType>> Pre(String text)
            {
                var newTag = new PreTag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(text);

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }

            public PreTag<DivTag<ParentType>> Pre(Control control)
            {
                var newTag = new PreTag<DivTag<ParentType>>(this);

                this.Controls.Add(newTag);
                newTag.Controls.Add(control);

                return newTag;
            }

            public PreTag<DivTag<ParentType>> Pre(object value)
            {
                var newTag = new PreTag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(SafeString(value));

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }
            #endregion


            #region Tag Span
            /// <summary>
            /// SpanTag follows the same five forms as the other inline tags in this class.
            /// </summary>
            public SpanTag<DivTag<ParentType>> Span()
            {
                var newTag = new SpanTag<DivTag<ParentType>>(this);
                this.Controls.Add(newTag);
                return newTag;
            }

            public DivTag<ParentType> Span(SpanTag child)
            {
                this.Controls.Add(child);
                return this;
            }

            /// <summary>
            /// Span("x") adds a new SpanTag containing "x" to this div and returns the SpanTag.
            /// </summary>
            public SpanTag<DivTag<ParentType>> Span(String text)
            {
                var newTag = new SpanTag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(text);

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }

            public SpanTag<DivTag<ParentType>> Span(Control control)
            {
                var newTag = new SpanTag<DivTag<ParentType>>(this);

                this.Controls.Add(newTag);
                newTag.Controls.Add(control);

                return newTag;
            }

            public SpanTag<DivTag<ParentType>> Span(object value)
            {
                var newTag = new SpanTag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(SafeString(value));

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }
            #endregion


            #region Tag Strong
            /// <summary>
            /// Creates an empty StrongTag child and returns it typed for chaining inside it.
            /// </summary>
            public StrongTag<DivTag<ParentType>> Strong()
            {
                var newTag = new StrongTag<DivTag<ParentType>>(this);
                this.Controls.Add(newTag);
                return newTag;
            }

            public DivTag<ParentType> Strong(StrongTag child)
            {
                this.Controls.Add(child);
                return this;
            }

            public StrongTag<DivTag<ParentType>> Strong(String text)
            {
                var newTag = new StrongTag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(text);

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }

            public StrongTag<DivTag<ParentType>> Strong(Control control)
            {
                var newTag = new StrongTag<DivTag<ParentType>>(this);

                this.Controls.Add(newTag);
                newTag.Controls.Add(control);

                return newTag;
            }

            /// <summary>
            /// Takes the object path through SafeString, the same as the other object overloads.
            /// </summary>
            public StrongTag<DivTag<ParentType>> Strong(object value)
            {
                var newTag = new StrongTag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(SafeString(value));

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }
            #endregion


            #region Tag Sub
            /// <summary>
            /// Creates an empty SubTag attached to this div.
            /// </summary>
            public SubTag<DivTag<ParentType>> Sub()
            {
                var newTag = new SubTag<DivTag<ParentType>>(this);
                this.Controls.Add(newTag);
                return newTag;
            }

            public DivTag<ParentType> Sub(SubTag child)
            {
                this.Controls.Add(child);
                return this;
            }

            public SubTag<DivTag<ParentType>> Sub(String text)
            {
                var newTag = new SubTag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(text);

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }

            public SubTag<DivTag<ParentType>> Sub(Control control)
            {
                var newTag = new SubTag<DivTag<ParentType>>(this);

                this.Controls.Add(newTag);
                newTag.Controls.Add(control);

                return newTag;
            }

            /// <summary>
            /// For Sub(2), the int binds here, and the text comes from SafeString.
            /// </summary>
            public SubTag<DivTag<ParentType>> Sub(object value)
            {
                var newTag = new SubTag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(SafeString(value));

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }
            #endregion


            #region Tag Sup
            /// <summary>
            /// Creates an empty SupTag attached to this div.
            /// </summary>
            public SupTag<DivTag<ParentType>> Sup()
            {
                var newTag = new SupTag<DivTag<ParentType>>(this);
                this.Controls.Add(newTag);
                return newTag;
            }

            public DivTag<ParentType> Sup(SupTag child)
            {
                this.Controls.Add(child);
                return this;
            }

            /// <summary>
            /// Wraps the text in a SupTag. The attach-then-fill order matches every other text
            /// overload.
            /// </summary>
            public SupTag<DivTag<ParentType>> Sup(String text)
            {
                var newTag = new SupTag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(text);

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }

            public SupTag<DivTag<ParentType>> Sup(Control control)
            {
                var newTag = new SupTag<DivTag<ParentType>>(this);

                this.Controls.Add(newTag);
                newTag.Controls.Add(control);

                return newTag;
            }

            public SupTag<DivTag<ParentType>> Sup(object value)
            {
                var newTag = new SupTag<DivTag<ParentType>>(this);
                var newText = new LiteralControl(SafeString(value));

                this.Controls.Add(newTag);
                newTag.Controls.Add(newText);

                return newTag;
            }
            #endregion


            #region Tag Table
            /// <summary>
            /// Table has only the empty and existing-instance forms; rows and cells are built
            /// through the returned TableTag.
            /// </summary>
            public TableTag<DivTag<ParentType>> Table()
            {
                var newTag = new TableTag<DivTag<ParentType>>(this);
                this.Controls.Add(newTag);
                return newTag;
            }

            public DivTag<ParentType> Table(TableTag child)
            {
                this.Controls.Add(child);
                return this;
            }
            #endregion


            #region Tag UL
            /// <summary>
            /// UL has only the empty and existing-instance forms, like OL.
            /// </summary>
            public ULTag<DivTag<ParentType>> UL()
            {
                var newTag = new ULTag<DivTag<ParentType>>(this);
                this.Controls.Add(newTag);
                return newTag;
            }

            public DivTag<ParentType> UL(ULTag child)
            {
                this.Controls.Add(child);
                return this;
            }

            #endregion

        #endregion

        #region HTML Elements

        /// <summary>
        /// Adds the text straight to this div, with no wrapping tag, and returns the div. For
        /// example, div.Text("a").Text("b") gives two adjacent literals in the div.
        /// </summary>
        public DivTag<ParentType> Text(string text)
        {
            this.Controls.Add(new LiteralControl(text));
            return this;
        }

        /// <summary>
        /// Non-string values go through SafeString first. Text(7) binds here because an int does
        /// not convert to string.
        /// </summary>
        public DivTag<ParentType> Text(object value)
        {
            this.Controls.Add(new LiteralControl(SafeString(value)));
            return this;
        }

        #endregion
    }
}
