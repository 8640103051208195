/*
 * Builds an h1 heading as a tree of server controls, where every call appends a child to Controls,
 * so children render in the order the calls are made. Each inline element (a, b, br, em, i, img,
 * span, strong, sub, sup) has its own group of methods. The parameterless method creates the child
 * typed with this heading as its parent and returns that child, so the chain continues on the
 * child. A second method takes an already built non-generic child, appends it and returns the
 * heading. All but br and img also offer overloads that seed the new child with text, a control or
 * a value, and Text appends loose text to the heading itself.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace FluentTags
{
    /// <summary>
    /// The element name comes from the base constructor call. Every child method works on the
    /// Controls collection inherited through Tag&lt;H1Tag&gt;.
    /// </summary>
    public class H1Tag : Tag<H1Tag>
    {
        /// <summary>
        /// All other constructors chain through this one, so the element name is set before any
        /// content is added.
        /// </summary>
        public H1Tag() : base("h1") { }
        /// <summary>
        /// The text goes into a LiteralControl, which writes it out as given, without HTML
        /// encoding.
        /// </summary>
        public H1Tag(string text) : this() { this.Controls.Add(new LiteralControl(text)); }
        public H1Tag(Object value) : this() { this.Controls.Add(new LiteralControl(SafeString(value))); }
        public H1Tag(Control control) : this() { this.Controls.Add(control); }

        /// <summary>
        /// Creates an empty a child and attaches it to this heading before returning it. The caller
        /// then sets attributes or content on the returned child, and the child is already in the
        /// tree. The parent is passed to its constructor, which makes the heading reachable from
        /// the child's type.
        /// </summary>
        public ATag<H1Tag> A()
        {
            var tag = new ATag<H1Tag>( this );
            Controls.Add( tag );
            return tag;
        }
        /// <summary>
        /// Takes a standalone ATag built elsewhere and appends it. It returns the heading rather
        /// than the child, so chaining stays at the h1 level.
        /// </summary>
        public H1Tag A( ATag child )
        {
            Controls.Add( child );
            return this;
        }
        /// <summary>
        /// The a element is appended to the heading first and then gets a literal with the text.
        /// For example, A("Home") yields an a whose only child is "Home", and the returned ATag can
        /// still take attributes or more content.
        /// </summary>
        public ATag<H1Tag> A( string text )
        {
            var tag = new ATag<H1Tag>( this );
            Controls.Add( tag );
            var literal = new LiteralControl( text );
            tag.Controls.Add( literal );
            return tag;
        }
        /// <summary>
        /// The supplied control becomes the first child of the new a element and keeps whatever
        /// content it already has.
        /// </summary>
        public ATag<H1Tag> A( Control control )
        {
            var tag = new ATag<H1Tag>( this );
            Controls.Add( tag );
            tag.Controls.Add( control );
            return tag;
        }
        /// <summary>
        /// Converts the value with SafeString and reuses the string overload, so the result matches
        /// A(string) for that converted text.
        /// </summary>
        public ATag<H1Tag> A( Object value )
        {
            return A( SafeString( value ) );
        }
        public BTag<H1Tag> B()
        {
            var tag = new BTag<H1Tag>( this );
            Controls.Add( tag );
            return tag;
        }
        public H1Tag B( BTag child )
        {
            Controls.Add( child );
            return this;
        }
        public BTag<H1Tag> B( string text )
        {
            var tag = new BTag<H1Tag>( this );
            Controls.Add( tag );
            var literal = new LiteralControl( text );
            tag.Controls.Add( literal );
            return tag;
        }
        public BTag<H1Tag> B( Control control )
        {
            var tag = new BTag<H1Tag>( this );
            Controls.Add( tag );
            tag.Controls.Add( control );
            return tag;
        }
        public BTag<H1Tag> B( Object value )
        {
            return B( SafeString( value ) );
        }
        /// <summary>
        /// br has only these two forms and no text or control overloads.
        /// </summary>
        public BRTag<H1Tag> BR()
        {
            var tag = new BRTag<H1Tag>( this );
            Controls.Add( tag );
            return tag;
        }
        public H1Tag BR( BRTag child )
        {
            Controls.Add( child );
            return this;
        }
        public EMTag<H1Tag> EM()
        {
            var tag = new EMTag<H1Tag>( this );
            Controls.Add( tag );
            return tag;
        }
        public H1Tag EM( EMTag child )
        {
            Controls.Add( child );
            return this;
        }
        public EMTag<H1Tag> EM( string text )
        {
            var tag = new EMTag<H1Tag>( this );
            Controls.Add( tag );
            var literal = new LiteralControl( text );
            tag.Controls.Add( literal );
            return tag;
        }
        public EMTag<H1Tag> EM( Control control )
        {
            var tag = new EMTag<H1Tag>( this );
            Controls.Add( tag );
            tag.Controls.Add( control );
            return tag;
        }
        public EMTag<H1Tag> EM( Object value )
        {
            return EM( SafeString( value ) );
        }
        public ITag<H1Tag> I()
        {
            var tag = new ITag<H1Tag>( this );
            Controls.Add( tag );
            return tag;
        }
        public H1Tag I( ITag child )
        {
            Controls.Add( child );
            return this;
        }
        public ITag<H1Tag> I( string text )
        {
            var tag = new ITag<H1Tag>( this );
            Controls.Add( tag );
            var literal = new LiteralControl( text );
            tag.Controls.Add( literal );
            return tag;
        }
        public ITag<H1Tag> I( Control control )
        {
            var tag = new ITag<H1Tag>( this );
            Controls.Add( tag );
            tag.Controls.Add( control );
            return tag;
        }
        public ITag<H1Tag> I( Object value )
        {
            return I( SafeString( value ) );
        }
        /// <summary>
        /// img has only an empty form and a form that takes a built child, like br.
        /// </summary>
        public ImgTag<H1Tag> Img()
        {
            var tag = new ImgTag<H1Tag>( this );
            Controls.Add( tag );
            return tag;
        }
        public H1Tag Img( ImgTag child )
        {
            Controls.Add( child );
            return this;
        }
        public SpanTag<H1Tag> Span()
        {
            var tag = new SpanTag<H1Tag>( this );
            Controls.Add( tag );
            return tag;
        }
        public H1Tag Span( SpanTag child )
        {
            Controls.Add( child );
            return this;
        }
        public SpanTag<H1Tag> Span( string text )
        {
            var tag = new SpanTag<H1Tag>( this );
            Controls.Add( tag );
            var literal = new LiteralControl( text );
            tag.Controls.Add( literal );
            return tag;
        }
        public SpanTag<H1Tag> Span( Control control )
        {
            var tag = new SpanTag<H1Tag>( this );
            Controls.Add( tag );
            tag.Controls.Add( control );
            return tag;
        }
        public SpanTag<H1Tag> Span( Object value )
        {
            return Span( SafeString( value ) );
        }
        public StrongTag<H1Tag> Strong()
        {
            var tag = new StrongTag<H1Tag>( this );
            Controls.Add( tag );
            return tag;
        }
        public H1Tag Strong( StrongTag child )
        {
            Controls.Add( child );
            return this;
        }
        public StrongTag<H1Tag> Strong( string text )
        {
            var tag = new StrongTag<H1Tag>( this );
            Controls.Add( tag );
            var literal = new LiteralControl( text );
            tag.Controls.Add( literal );
            return tag;
        }
        public StrongTag<H1Tag> Strong( Control control )
        {
            var tag = new StrongTag<H1Tag>( this );
            Controls.Add( tag );
            tag.Controls.Add( control );
            return tag;
        }
        public StrongTag<H1Tag> Strong( Object value )
        {
            return Strong( SafeString( value ) );
        }
        public SubTag<H1Tag> Sub()
        {
            var tag = new SubTag<H1Tag>( this );
            Controls.Add( tag );
            return tag;
        }
        public H1Tag Sub( SubTag child )
        {
            Controls.Add( child );
            return this;
        }
        public SubTag<H1Tag> Sub( string text )
        {
            var tag = new SubTag<H1Tag>( this );
            Controls.Add( tag );
            var literal = new LiteralControl( text );
            tag.Controls.Add( literal );
            return tag;
        }
        public SubTag<H1Tag> Sub( Control control )
        {
            var tag = new SubTag<H1Tag>( this );
            Controls.Add( tag );
            tag.Controls.Add( control );
            return tag;
        }
        public SubTag<H1Tag> Sub( Object value )
        {
            return Sub( SafeString( value ) );
        }
        public SupTag<H1Tag> Sup()
        {
            var tag = new SupTag<H1Tag>( this );
            Controls.Add( tag );
            return tag;
        }
        public H1Tag Sup( SupTag child )
        {
            Controls.Add( child );
            return this;
        }
        public SupTag<H1Tag> Sup( string text )
        {
            var tag = new SupTag<H1Tag>( this );
            Controls.Add( tag );
            var literal = new LiteralControl( text );
            tag.Controls.Add( literal );
            return tag;
        }
        public SupTag<H1Tag> Sup( Control control )
        {
            var tag = new SupTag<H1Tag>( this );
            Controls.Add( tag );
            tag.Controls.Add( control );
            return tag;
        }
        public SupTag<H1Tag> Sup( Object value )
        {
            return Sup( SafeString( value ) );
        }
        /// <summary>
        /// Appends the text after any children already added. For example, A("x") followed by
        /// Text("y") renders the link before "y".
        /// </summary>
        public H1Tag Text( string text )
        {
            Controls.Add( new LiteralControl( text ) );
            return this;
        }
        /// <summary>
        /// The value passes through SafeString before being wrapped, as in the value constructor.
        /// </summary>
        public H1Tag Text( Object value )
        {
            Controls.Add( new LiteralControl( SafeString( value ) ) );
            return this;
        }
    }
}
