using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace FluentTags
{
	/// <summary>
	/// Represents a &lt;sub&gt; element.
	/// </summary>
	public class SubTag : Tag<SubTag>
	{
		#region Construction
		/// <summary>
		/// A SubTag has no parent, so it can be built on its own and attached later through an
		/// overload that takes an existing child.
		/// </summary>
		public SubTag() : base( "sub" ) { }
		/// <summary>
		/// Each of these convenience constructors first runs the parameterless constructor to set
		/// the tag name, and only then adds the content.
		/// </summary>
		public SubTag( string text ) : this() { Controls.Add( new LiteralControl( text ) ); }
		public SubTag( object value ) : this() { Controls.Add( new LiteralControl( SafeString( value ) ) ); }
		public SubTag( Control control ) : this() { Controls.Add( control ); }
		#endregion

		#region Attributes

		#region Global Attributes
		#endregion

		#region Specific Attributes
		#endregion

		#endregion

		#region Child Tags
		/// <summary>
		/// Creates a &lt;a&gt; child A object.
		/// </summary>
		/// <returns>A new A object.</returns>
		public ATag<SubTag> A()
		{
			// The child is attached before any content is added, which is the reverse of the order
			// in BlockquoteTag. The rendered result is the same either way, since each collection
			// renders in the order of its own Add calls.
			var child = new ATag<SubTag>( this );
			Controls.Add( child );
			return child;
		}

		/// <summary>
		/// Adds an existing A child to an Sub.
		/// </summary>
		/// <param name="child"></param>
		/// <returns>The parent Sub object.</returns>
		public SubTag A( ATag child )
		{
			Controls.Add( child );
			return this;
		}

		/// <summary>
		/// Creates a &lt;a&gt; child A object containing literal text.
		/// </summary>
		/// <param name="text">The text to place in the child A element.</param>
		/// <returns>A new A object.</returns>
		public ATag<SubTag> A( string text )
		{
			var child = new ATag<SubTag>( this );
			Controls.Add( child );
			var literal = new LiteralControl( text );
			child.Controls.Add( literal );
			return child;
		}

		/// <summary>
		/// Creates a &lt;a&gt; child A object and places an existing control (e.g., a LiteralControl)
		/// inside it.
		/// </summary>
		/// <param name="control">The control to place in the child A tag.</param>
		/// <returns>A new A object.</returns>
		public ATag<SubTag> A( Control control )
		{
			var child = new ATag<SubTag>( this );
			Controls.Add( child );
			child.Controls.Add( control );
			return child;
		}

		/// <summary>
		/// Creates a &lt;a&gt; child A object containing a literal text of the object's ToString value.
		/// </summary>
		/// <param name="value">The object to convert to a string for placement in the child A tag.</param>
		/// <returns>A new A object.</returns>
		public ATag<SubTag> A( object value )
		{
			// Converts the object with SafeString and passes the result to the string overload.
			// Both paths therefore produce the same literal child and return the same kind of
			// object.
			return this.A( SafeString( value ) );
		}

		/// <summary>
		/// Creates a &lt;b&gt; child B object.
		/// </summary>
		/// <returns>A new B object.</returns>
		public BTag<SubTag> B()
		{
			var child = new BTag<SubTag>( this );
			Controls.Add( child );
			return child;
		}

		/// <summary>
		/// Adds an existing B child to an Sub.
		/// </summary>
		/// <param name="child"></param>
		/// <returns>The parent Sub object.</returns>
		public SubTag B( BTag child )
		{
			Controls.Add( child );
			return this;
		}

		/// <summary>
		/// Creates a &lt;b&gt; child B object containing literal text.
		/// </summary>
		/// <param name="text">The text to place in the child B element.</param>
		/// <returns>A new B object.</returns>
		public BTag<SubTag> B( string text )
		{
			var child = new BTag<SubTag>( this );
			Controls.Add( child );
			var literal = new LiteralControl( text );
			child.Controls.Add( literal );
			return child;
		}

		/// <summary>
		/// Creates a &lt;b&gt; child B object and places an existing control (e.g., a LiteralControl)
		/// inside it.
		/// </summary>
		/// <param name="control">The control to place in the child B tag.</param>
		/// <returns>A new B object.</returns>
		public BTag<SubTag> B( Control control )
		{
			var child = new BTag<SubTag>( this );
			Controls.Add( child );
			child.Controls.Add( control );
			return child;
		}

		/// <summary>
		/// Creates a &lt;b&gt; child B object containing a literal text of the object's ToString value.
		/// </summary>
		/// <param name="value">The object to convert to a string for placement in the child B tag.</param>
		/// <returns>A new B object.</returns>
		public BTag<SubTag> B( object value )
		{
			return this.B( SafeString( value ) );
		}

		/// <summary>
		/// Creates a &lt;br&gt; child BR object.
		/// </summary>
		/// <returns>A new BR object.</returns>
		public BRTag<SubTag> BR()
		{
			var child = new BRTag<SubTag>( this );
			Controls.Add( child );
			return child;
		}

		/// <summary>
		/// Adds an existing BR child to an Sub.
		/// </summary>
		/// <param name="child"></param>
		/// <returns>The parent Sub object.</returns>
		public SubTag BR( BRTag child )
		{
			Controls.Add( child );
			return this;
		}

		/// <summary>
		/// Creates a &lt;em&gt; child EM object.
		/// </summary>
		/// <returns>A new EM object.</returns>
		public EMTag<SubTag> EM()
		{
			var child = new EMTag<SubTag>( this );
			Controls.Add( child );
			return child;
		}

		/// <summary>
		/// Adds an existing EM child to an Sub.
		/// </summary>
		/// <param name="child"></param>
		/// <returns>The parent Sub object.</returns>
		public SubTag EM( EMTag child )
		{
			Controls.Add( child );
			return this;
		}

		/// <summary>
		/// Creates a &lt;em&gt; child EM object containing literal text.
		/// </summary>
		/// <param name="text">The text to place in the child EM element.</param>
		/// <returns>A new EM object.</returns>
		public EMTag<SubTag> EM( string text )
		{
			var child = new EMTag<SubTag>( this );
			Controls.Add( child );
			var literal = new LiteralControl( text );
			child.Controls.Add( literal );
			return child;
		}

		/// <summary>
		/// Creates a &lt;em&gt; child EM object and places an existing control (e.g., a LiteralControl)
		/// inside it.
		/// </summary>
		/// <param name="control">The control to place in the child EM tag.</param>
		/// <returns>A new EM object.</returns>
		public EMTag<SubTag> EM( Control control )
		{
			var child = new EMTag<SubTag>( this );
			Controls.Add( child );
			child.Controls.Add( control );
			return child;
		}

		/// <summary>
		/// Creates a &lt;em&gt; child EM object containing a literal text of the object's ToString value.
		/// </summary>
		/// <param name="value">The object to convert to a string for placement in the child EM tag.</param>
		/// <returns>A new EM object.</returns>
		public EMTag<SubTag> EM( object value )
		{
			return this.EM( SafeString( value ) );
		}

		/// <summary>
		/// Creates a &lt;i&gt; child I object.
		/// </summary>
		/// <returns>A new I object.</returns>
		public ITag<SubTag> I()
		{
			var child = new ITag<SubTag>( this );
			Controls.Add( child );
			return child;
		}

		/// <summary>
		/// Adds an existing I child to an Sub.
		/// </summary>
		/// <param name="child"></param>
		/// <returns>The parent Sub object.</returns>
		public SubTag I( ITag child )
		{
			Controls.Add( child );
			return this;
		}

		/// <summary>
		/// Creates a &lt;i&gt; child I object containing literal text.
		/// </summary>
		/// <param name="text">The text to place in the child I element.</param>
		/// <returns>A new I object.</returns>
		public ITag<SubTag> I( string text )
		{
			var child = new ITag<SubTag>( this );
			Controls.Add( child );
			var literal = new LiteralControl( text );
			child.Controls.Add( literal );
			return child;
		}

		/// <summary>
		/// Creates a &lt;i&gt; child I object and places an existing control (e.g., a LiteralControl)
		/// inside it.
		/// </summary>
		/// <param name="control">The control to place in the child I tag.</param>
		/// <returns>A new I object.</returns>
		public ITag<SubTag> I( Control control )
		{
			var child = new ITag<SubTag>( this );
			Controls.Add( child );
			child.Controls.Add( control );
			return child;
		}

		/// <summary>
		/// Creates a &lt;i&gt; child I object containing a literal text of the object's ToString value.
		/// </summary>
		/// <param name="value">The object to convert to a string for placement in the child I tag.</param>
		/// <returns>A new I object.</returns>
		public ITag<SubTag> I( object value )
		{
			return this.I( SafeString( value ) );
		}

		/// <summary>
		/// Creates a &lt;img&gt; child Img object.
		/// </summary>
		/// <returns>A new Img object.</returns>
		public ImgTag<SubTag> Img()
		{
			var child = new ImgTag<SubTag>( this );
			Controls.Add( child );
			return child;
		}

		/// <summary>
		/// Adds an existing Img child to an Sub.
		/// </summary>
		/// <param name="child"></param>
		/// <returns>The parent Sub object.</returns>
		public SubTag Img( ImgTag child )
		{
			Controls.Add( child );
			return this;
		}

		/// <summary>
		/// Creates a &lt;span&gt; child SpanTag object.
		/// </summary>
		/// <returns>A new SpanTag object.</returns>
		public SpanTag<SubTag> Span()
		{
			var child = new SpanTag<SubTag>( this );
			Controls.Add( child );
			return child;
		}

		/// <summary>
		/// Adds an existing Span child to an Sub.
		/// </summary>
		/// <param name="child"></param>
		/// <returns>The parent Sub object.</returns>
		public SubTag Span( SpanTag child )
		{
			Controls.Add( child );
			return this;
		}

		/// <summary>
		/// Creates a &lt;span&gt; child Span object containing literal text.
		/// </summary>
		/// <param name="text">The text to place in the child Span element.</param>
		/// <returns>A new Span object.</returns>
		public SpanTag<SubTag> Span( string text )
		{
			var child = new SpanTag<SubTag>( this );
			Controls.Add( child );
			var literal = new LiteralControl( text );
			child.Controls.Add( literal );
			return child;
		}

		/// <summary>
		/// Creates a &lt;span&gt; child Span object and places an existing control (e.g., a LiteralControl)
		/// inside it.
		/// </summary>
		/// <param name="control">The control to place in the child Span tag.</param>
		/// <returns>A new Span object.</returns>
		public SpanTag<SubTag> Span( Control control )
		{
			var child = new SpanTag<SubTag>( this );
			Controls.Add( child );
			child.Controls.Add( control );
			return child;
		}

		/// <summary>
		/// Creates a &lt;span&gt; child Span object containing a literal text of the object's ToString value.
		/// </summary>
		/// <param name="value">The object to convert to a string for placement in the child Span tag.</param>
		/// <returns>A new Span object.</returns>
		public SpanTag<SubTag> Span( object value )
		{
			return this.Span( SafeString( value ) );
		}

		/// <summary>
		/// Creates a &lt;strong&gt; child Strong object.
		/// </summary>
		/// <returns>A new Strong object.</returns>
		public StrongTag<SubTag> Strong()
		{
			var child = new StrongTag<SubTag>( this );
			Controls.Add( child );
			return child;
		}

		/// <summary>
		/// Adds an existing Strong child to an Sub.
		/// </summary>
		/// <param name="child"></param>
		/// <returns>The parent Sub object.</returns>
		public SubTag Strong( StrongTag child )
		{
			Controls.Add( child );
			return this;
		}

		/// <summary>
		/// Creates a &lt;strong&gt; child Strong object containing literal text.
		/// </summary>
		/// <param name="text">The text to place in the child Strong element.</param>
		/// <returns>A new Strong object.</returns>
		public StrongTag<SubTag> Strong( string text )
		{
			var child = new StrongTag<SubTag>( this );
			Controls.Add( child );
			var literal = new LiteralControl( text );
			child.Controls.Add( literal );
			return child;
		}

		/// <summary>
		/// Creates a &lt;strong&gt; child Strong object and places an existing control (e.g., a LiteralControl)
		/// inside it.
		/// </summary>
		/// <param name="control">The control to place in the child Strong tag.</param>
		/// <returns>A new Strong object.</returns>
		public StrongTag<SubTag> Strong( Control control )
		{
			var child = new StrongTag<SubTag>( this );
			Controls.Add( child );
			child.Controls.Add( control );
			return child;
		}

		/// <summary>
		/// Creates a &lt;strong&gt; child Strong object containing a literal text of the object's ToString value.
		/// </summary>
		/// <param name="value">The object to convert to a string for placement in the child Strong tag.</param>
		/// <returns>A new Strong object.</returns>
		public StrongTag<SubTag> Strong( object value )
		{
			return this.Strong( SafeString( value ) );
		}

		/// <summary>
		/// Creates a &lt;sub&gt; child Sub object.
		/// </summary>
		/// <returns>A new Sub object.</returns>
		public SubTag<SubTag> Sub()
		{
			// The created child is typed as SubTag<SubTag>, while the overload taking an existing
			// child accepts the non-generic SubTag. The two forms are different types.
			var child = new SubTag<SubTag>( this );
			Controls.Add( child );
			return child;
		}

		/// <summary>
		/// Adds an existing Sub child to an Sub.
		/// </summary>
		/// <param name="child"></param>
		/// <returns>The parent Sub object.</returns>
		public SubTag Sub( SubTag child )
		{
			// The child is added as given and this Sub is returned. Passing this same object as
			// its own child would make it its own parent.
			Controls.Add( child );
			return this;
		}

		/// <summary>
		/// Creates a &lt;sub&gt; child Sub object containing literal text.
		/// </summary>
		/// <param name="text">The text to place in the child Sub element.</param>
		/// <returns>A new Sub object.</returns>
		public SubTag<SubTag> Sub( string text )
		{
			var child = new SubTag<SubTag>( this );
			Controls.Add( child );
			var literal = new LiteralControl( text );
			child.Controls.Add( literal );
			return child;
		}

		/// <summary>
		/// Creates a &lt;sub&gt; child Sub object and places an existing control (e.g., a LiteralControl)
		/// inside it.
		/// </summary>
		/// <param name="control">The control to place in the child Sub tag.</param>
		/// <returns>A new Sub object.</returns>
		public SubTag<SubTag> Sub( Control control )
		{
			var child = new SubTag<SubTag>( this );
			Controls.Add( child );
			child.Controls.Add( control );
			return child;
		}

		/// <summary>
		/// Creates a &lt;sub&gt; child Sub object containing a literal text of the object's ToString value.
		/// </summary>
		/// <param name="value">The object to convert to a string for placement in the child Sub tag.</param>
		/// <returns>A new Sub object.</returns>
		public SubTag<SubTag> Sub( object value )
		{
			// Delegates to the string overload, the same way the other object overloads in this
			// class do.
			return this.Sub( SafeString( value ) );
		}

		/// <summary>
		/// Creates a &lt;sup&gt; child Sup object.
		/// </summary>
		/// <returns>A new Sup object.</returns>
		public SupTag<SubTag> Sup()
		{
			var child = new SupTag<SubTag>( this );
			Controls.Add( child );
			return child;
		}

		/// <summary>
		/// Adds an existing Sup child to an Sub.
		/// </summary>
		/// <param name="child"></param>
		/// <returns>The parent Sub object.</returns>
		public SubTag Sup( SupTag child )
		{
			Controls.Add( child );
			return this;
		}

		/// <summary>
		/// Creates a &lt;sup&gt; child Sup object containing literal text.
		/// </summary>
		/// <param name="text">The text to place in the child Sup element.</param>
		/// <returns>A new Sup object.</returns>
		public SupTag<SubTag> Sup( string text )
		{
			var child = new SupTag<SubTag>( this );
			Controls.Add( child );
			var literal = new LiteralControl( text );
			child.Controls.Add( literal );
			return child;
		}

		/// <summary>
		/// Creates a &lt;sup&gt; child Sup object and places an existing control (e.g., a LiteralControl)
		/// inside it.
		/// </summary>
		/// <param name="control">The control to place in the child Sup tag.</param>
		/// <returns>A new Sup object.</returns>
		public SupTag<SubTag> Sup( Control control )
		{
			var child = new SupTag<SubTag>( this );
			Controls.Add( child );
			child.Controls.Add( control );
			return child;
		}

		/// <summary>
		/// Creates a &lt;sup&gt; child Sup object containing a literal text of the object's ToString value.
		/// </summary>
		/// <param name="value">The object to convert to a string for placement in the child Sup tag.</param>
		/// <returns>A new Sup object.</returns>
		public SupTag<SubTag> Sup( object value )
		{
			return this.Sup( SafeString( value ) );
		}
		#endregion

		#region Content

		/// <summary>
		/// Places literal text directly in the Sub tag. (Does not create a child Tag object.) 
		/// </summary>
		/// <param name="text">The text to place in the Sub tag.</param>
		/// <returns>The parent Sub object.</returns>
		public SubTag Text( string text )
		{
			// Adds unencoded text directly into this element without creating a child tag.
			this.Controls.Add( new LiteralControl( text ) );
			return this;
		}

		/// <summary>
		/// Places a string conversion of the object directly in the Sub tag. (Does not create a child Tag object.) 
		/// </summary>
		/// <param name="value">The string conversion of this object will be placed in the tag.</param>
		/// <returns>The parent Sub object.</returns>
		public SubTag Text( object value )
		{
			this.Controls.Add( new LiteralControl( SafeString( value ) ) );
			return this;
		}

		#endregion
	}
}
