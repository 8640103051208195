using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace FluentTags
{
	/// <summary>
	/// Represents the &lt;blockquote&gt; element.
	/// </summary>
	/// <typeparam name="ParentType"></typeparam>
	[System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling" )]
	public class BlockquoteTag<ParentType> : ChildTag<BlockquoteTag<ParentType>, ParentType>
		where ParentType : HtmlGenericControl
	{
		#region Construction
		/// <summary>
		/// Passes the element name "blockquote" and the parent to the base class. The parent is the
		/// value a chain returns to once this element is done, and ParentType must be an
		/// HtmlGenericControl.
		/// </summary>
		public BlockquoteTag( ParentType parent ) : base( "blockquote", parent )
		{
		}

		#endregion

		#region Attributes

		/// <summary>
		/// Sets the 'cite' HTML attribute of the Blockquote element.
		/// </summary>
		public BlockquoteTag<ParentType> Cite( string value )
		{
			// A value that starts with "#" is a fragment reference within the current page and is
			// kept as given. Any other value goes through ResolveUrl, so an application-relative
			// path such as "~/notes.aspx" becomes a client path. A null value throws here, at the
			// StartsWith call, before any attribute is set.
			if ( ! value.StartsWith( "#" ) ) {
				value = ResolveUrl( value );
			}
			// Attributes.Add puts the attribute into the control's attribute collection. Calling
			// Cite a second time on the same element replaces the earlier value rather than adding
			// a second cite attribute.
			this.Attributes.Add( "cite", value.ToString() );
			return this;
		}

		/// <summary>
		/// Returns the value of the 'cite' attribute.
		/// </summary>
		public string CiteAttribute
		{
			get {
				// Reads straight from the attribute collection, so this returns null when Cite has
				// not been called. After a call it holds the resolved URL, not the text that was
				// passed in.
				return Attributes["cite"];
			}
		}
		#endregion

		#region Child Tags
		/// <summary>
		/// Creates a &lt;blockquote&gt; child Blockquote object.
		/// </summary>
		/// <returns>A new Blockquote object.</returns>
		public BlockquoteTag<BlockquoteTag<ParentType>> Blockquote()
		{
			// The new child is typed with this blockquote as its parent, so its own chain can come
			// back to this element. It is added to Controls at once, so it renders in the order
			// the calls were made.
			var child = new BlockquoteTag<BlockquoteTag<ParentType>>( this );
			Controls.Add( child );
			return child;
		}

		/// <summary>
		/// Adds an existing Blockquote child to an Blockquote.
		/// </summary>
		/// <param name="child"></param>
		/// <returns>The parent Blockquote object.</returns>
		public BlockquoteTag<ParentType> Blockquote( BlockquoteTag child )
		{
			// The child is added as it is, and this blockquote is returned instead of the child,
			// so the chain stays on the parent. Adding a control that already sits under another
			// parent moves it, following the usual Web Forms control tree behaviour.
			Controls.Add( child );
			return this;
		}

		/// <summary>
		/// Creates a &lt;blockquote&gt; child Blockquote object containing literal text.
		/// </summary>
		/// <param name="text">The text to place in the child Blockquote element.</param>
		/// <returns>A new Blockquote object.</returns>
		public BlockquoteTag<BlockquoteTag<ParentType>> Blockquote( string text )
		{
			// The text goes into a LiteralControl and renders exactly as given, without HTML
			// encoding. Markup inside the string therefore comes out as markup.
			var child = new BlockquoteTag<BlockquoteTag<ParentType>>( this );
			var literal = new LiteralControl( text );
			// The child is attached to this blockquote before it gets its content. Rendering order
			// within each Controls collection follows the order of the Add calls.
			Controls.Add( child );
			child.Controls.Add( literal );
			return child;
		}

		/// <summary>
		/// Creates a &lt;blockquote&gt; child Blockquote object and places an existing control (e.g., a LiteralControl)
		/// inside it.
		/// </summary>
		/// <param name="control">The control to place in the child Blockquote tag.</param>
		/// <returns>A new Blockquote object.</returns>
		public BlockquoteTag<BlockquoteTag<ParentType>> Blockquote( Control control )
		{
			var child = new BlockquoteTag<BlockquoteTag<ParentType>>( this );
			Controls.Add( child );
			// The control is placed inside the new child, not directly in this blockquote. The
			// method returns the child, so further calls in the chain act on the child.
			child.Controls.Add( control );
			return child;
		}

		/// <summary>
		/// Creates a &lt;blockquote&gt; child Blockquote object containing a literal text of the object's ToString value.
		/// </summary>
		/// <param name="value">The object to convert to a string for placement in the child Blockquote tag.</param>
		/// <returns>A new Blockquote object.</returns>
		public BlockquoteTag<BlockquoteTag<ParentType>> Blockquote( object value )
		{
			var child = new BlockquoteTag<BlockquoteTag<ParentType>>( this );
			// SafeString turns the object into the literal's text. Its handling of null is defined
			// in the base class.
			var literal = new LiteralControl( SafeString( value ) );
			Controls.Add( child );
			child.Controls.Add( literal );
			return child;
		}

		/// <summary>
		/// Creates a &lt;div&gt; child Div object.
		/// </summary>
		/// <returns>A new Div object.</returns>
		public DivTag<BlockquoteTag<ParentType>> Div()
		{
			var child = new DivTag<BlockquoteTag<ParentType>>( this );
			Controls.Add( child );
			return child;
		}

		/// <summary>
		/// Adds an existing Div child to an Blockquote.
		/// </summary>
		/// <param name="child"></param>
		/// <returns>The parent Blockquote object.</returns>
		public BlockquoteTag<ParentType> Div( DivTag child )
		{
			// Returns this blockquote rather than the child, the same pattern every overload that
			// takes an existing child follows.
			Controls.Add( child );
			return this;
		}

		/// <summary>
		/// Creates a &lt;div&gt; child Div object containing literal text.
		/// </summary>
		/// <param name="text">The text to place in the child Div element.</param>
		/// <returns>A new Div object.</returns>
		public DivTag<BlockquoteTag<ParentType>> Div( string text )
		{
			var child = new DivTag<BlockquoteTag<ParentType>>( this );
			// The text is rendered unencoded, just as in the other literal-text overloads.
			var literal = new LiteralControl( text );
			Controls.Add( child );
			child.Controls.Add( literal );
			return child;
		}

		/// <summary>
		/// Creates a &lt;div&gt; child Div object and places an existing control (e.g., a LiteralControl)
		/// inside it.
		/// </summary>
		/// <param name="control">The control to place in the child Div tag.</param>
		/// <returns>A new Div object.</returns>
		public DivTag<BlockquoteTag<ParentType>> Div( Control control )
		{
			var child = new DivTag<BlockquoteTag<ParentType>>( this );
			Controls.Add( child );
			child.Controls.Add( control );
			return child;
		}

		/// <summary>
		/// Creates a &lt;div&gt; child Div object containing a literal text of the object's ToString value.
		/// </summary>
		/// <param name="value">The object to convert to a string for placement in the child Div tag.</param>
		/// <returns>A new Div object.</returns>
		public DivTag<BlockquoteTag<ParentType>> Div( object value )
		{
			var child = new DivTag<BlockquoteTag<ParentType>>( this );
			var literal = new LiteralControl( SafeString( value ) );
			Controls.Add( child );
			child.Controls.Add( literal );
			return child;
		}

		/// <summary>
		/// Creates a &lt;h1&gt; child H1 object.
		/// </summary>
		/// <returns>A new H1 object.</returns>
		public H1Tag<BlockquoteTag<ParentType>> H1()
		{
			var child = new H1Tag<BlockquoteTag<ParentType>>( this );
			Controls.Add( child );
			return child;
		}

		/// <summary>
		/// Adds an existing H1 child to an Blockquote.
		/// </summary>
		/// <param name="child"></param>
		/// <returns>The parent Blockquote object.</returns>
		public BlockquoteTag<ParentType> H1( H1Tag child )
		{
			Controls.Add( child );
			return this;
		}

		/// <summary>
		/// Creates a &lt;h1&gt; child H1 object containing literal text.
		/// </summary>
		/// <param name="text">The text to place in the child H1 element.</param>
		/// <returns>A new H1 object.</returns>
		public H1Tag<BlockquoteTag<ParentType>> H1( string text )
		{
			var child = new H1Tag<BlockquoteTag<ParentType>>( this );
			var literal = new LiteralControl( text );
			Controls.Add( child );
			child.Controls.Add( literal );
			return child;
		}

		/// <summary>
		/// Creates a &lt;h1&gt; child H1 object and places an existing control (e.g., a LiteralControl)
		/// inside it.
		/// </summary>
		/// <param name="control">The control to place in the child H1 tag.</param>
		/// <returns>A new H1 object.</returns>
		public H1Tag<BlockquoteTag<ParentType>> H1( Control control )
		{
			var child = new H1Tag<BlockquoteTag<ParentType>>( this );
			Controls.Add( child );
			child.Controls.Add( control );
			return child;
		}

		/// <summary>
		/// Creates a &lt;h1&gt; child H1 object containing a literal text of the object's ToString value.
		/// </summary>
		/// <param name="value">The object to convert to a string for placement in the child H1 tag.</param>
		/// <returns>A new H1 object.</returns>
		public H1Tag<BlockquoteTag<ParentType>> H1( object value )
		{
			var child = new H1Tag<BlockquoteTag<ParentType>>( this );
			var literal = new LiteralControl( SafeString( value ) );
			Controls.Add( child );
			child.Controls.Add( literal );
			return child;
		}

		/// <summary>
		/// Creates a &lt;h2&gt; child H2 object.
		/// </summary>
		/// <returns>A new H2 object.</returns>
		public H2Tag<BlockquoteTag<ParentType>> H2()
		{
			var child = new H2Tag<BlockquoteTag<ParentType>>( this );
			Controls.Add( child );
			return child;
		}

		/// <summary>
		/// Adds an existing H2 child to an Blockquote.
		/// </summary>
		/// <param name="child"></param>
		/// <returns>The parent Blockquote object.</returns>
		public BlockquoteTag<ParentType> H2( H2Tag child )
		{
			Controls.Add( child );
			return this;
		}

		/// <summary>
		/// Creates a &lt;h2&gt; child H2 object containing literal text.
		/// </summary>
		/// <param name="text">The text to place in the child H2 element.</param>
		/// <returns>A new H2 object.</returns>
		public H2Tag<BlockquoteTag<ParentType>> H2( string text )
		{
			var child = new H2Tag<BlockquoteTag<ParentType>>( this );
			var literal = new LiteralControl( text );
			Controls.Add( child );
			child.Controls.Add( literal );
			return child;
		}

		/// <summary>
		/// Creates a &lt;h2&gt; child H2 object and places an existing control (e.g., a LiteralControl)
		/// inside it.
		/// </summary>
		/// <param name="control">The control to place in the child H2 tag.</param>
		/// <returns>A new H2 object.</returns>
		public H2Tag<BlockquoteTag<ParentType>> H2( Control control )
		{
			var child = new H2Tag<BlockquoteTag<ParentType>>( this );
			Controls.Add( child );
			child.Controls.Add( control );
			return child;
		}

		/// <summary>
		/// Creates a &lt;h2&gt; child H2 object containing a literal text of the object's ToString value.
		/// </summary>
		/// <param name="value">The object to convert to a string for placement in the child H2 tag.</param>
		/// <returns>A new H2 object.</returns>
		public H2Tag<BlockquoteTag<ParentType>> H2( object value )
		{
			var child = new H2Tag<BlockquoteTag<ParentType>>( this );
			var literal = new LiteralControl( SafeString( value ) );
			Controls.Add( child );
			child.Controls.Add( literal );
			return child;
		}

		/// <summary>
		/// Creates a &lt;h3&gt; child H3 object.
		/// </summary>
		/// <returns>A new H3 object.</returns>
		public H3Tag<BlockquoteTag<ParentType>> H3()
		{
			var child = new H3Tag<BlockquoteTag<ParentType>>( this );
			Controls.Add( child );
			return child;
		}

		/// <summary>
		/// Adds an existing H3 child to an Blockquote.
		/// </summary>
		/// <param name="child"></param>
		/// <returns>The parent Blockquote object.</returns>
		public BlockquoteTag<ParentType> H3( H3Tag child )
		{
			Controls.Add( child );
			return this;
		}

		/// <summary>
		/// Creates a &lt;h3&gt; child H3 object containing literal text.
		/// </summary>
		/// <param name="text">The text to place in the child H3 element.</param>
		/// <returns>A new H3 object.</returns>
		public H3Tag<BlockquoteTag<ParentType>> H3( string text )
		{
			var child = new H3Tag<BlockquoteTag<ParentType>>( this );
			var literal = new LiteralControl( text );
			Controls.Add( child );
			child.Controls.Add( literal );
			return child;
		}

		/// <summary>
		/// Creates a &lt;h3&gt; child H3 object and places an existing control (e.g., a LiteralControl)
		/// inside it.
		/// </summary>
		/// <param name="control">The control to place in the child H3 tag.</param>
		/// <returns>A new H3 object.</returns>
		public H3Tag<BlockquoteTag<ParentType>> H3( Control control )
		{
			var child = new H3Tag<BlockquoteTag<ParentType>>( this );
			Controls.Add( child );
			child.Controls.Add( control );
			return child;
		}

		/// <summary>
		/// Creates a &lt;h3&gt; child H3 object containing a literal text of the object's ToString value.
		/// </summary>
		/// <param name="value">The object to convert to a string for placement in the child H3 tag.</param>
		/// <returns>A new H3 object.</returns>
		public H3Tag<BlockquoteTag<ParentType>> H3( object value )
		{
			var child = new H3Tag<BlockquoteTag<ParentType>>( this );
			var literal = new LiteralControl( SafeString( value ) );
			Controls.Add( child );
			child.Controls.Add( literal );
			return child;
		}

		/// <summary>
		/// Creates a &lt;h4&gt; child H4 object.
		/// </summary>
		/// <returns>A new H4 object.</returns>
		public H4Tag<BlockquoteTag<ParentType>> H4()
		{
			var child = new H4Tag<BlockquoteTag<ParentType>>( this );
			Controls.Add( child );
			return child;
		}

		/// <summary>
		/// Adds an existing H4 child to an Blockquote.
		/// </summary>
		/// <param name="child"></param>
		/// <returns>The parent Blockquote object.</returns>
		public BlockquoteTag<ParentType> H4( H4Tag child )
		{
			Controls.Add( child );
			return this;
		}

		/// <summary>
		/// Creates a &lt;h4&gt; child H4 object containing literal text.
		/// </summary>
		/// <param name="text">The text to place in the child H4 element.</param>
		/// <returns>A new H4 object.</returns>
		public H4Tag<BlockquoteTag<ParentType>> H4( string text )
		{
			var child = new H4Tag<BlockquoteTag<ParentType>>( this );
			var literal = new LiteralControl( text );
			Controls.Add( child );
			child.Controls.Add( literal );
			return child;
		}

		/// <summary>
		/// Creates a &lt;h4&gt; child H4 object and places an existing control (e.g., a LiteralControl)
		/// inside it.
		/// </summary>
		/// <param name="control">The control to place in the child H4 tag.</param>
		/// <returns>A new H4 object.</returns>
		public H4Tag<BlockquoteTag<ParentType>> H4( Control control )
		{
			var child = new H4Tag<BlockquoteTag<ParentType>>( this );
			Controls.Add( child );
			child.Controls.Add( control );
			return child;
		}

		/// <summary>
		/// Creates a &lt;h4&gt; child H4 object containing a literal text of the object's ToString value.
		/// </summary>
		/// <param name="value">The object to convert to a string for placement in the child H4 tag.</param>
		/// <returns>A new H4 object.</returns>
		public H4Tag<BlockquoteTag<ParentType>> H4( object value )
		{
			var child = new H4Tag<BlockquoteTag<ParentType>>( this );
			var literal = new LiteralControl( SafeString( value ) );
			Controls.Add( child );
			child.Controls.Add( literal );
			return child;
		}

		/// <summary>
		/// Creates a &lt;h5&gt; child H5 object.
		/// </summary>
		/// <returns>A new H5 object.</returns>
		public H5Tag<BlockquoteTag<ParentType>> H5()
		{
			var child = new H5Tag<BlockquoteTag<ParentType>>( this );
			Controls.Add( child );
			return child;
		}

		/// <summary>
		/// Adds an existing H5 child to an Blockquote.
		/// </summary>
		/// <param name="child"></param>
		/// <returns>The parent Blockquote object.</returns>
		public BlockquoteTag<ParentType> H5( H5Tag child )
		{
			Controls.Add( child );
			return this;
		}

		/// <summary>
		/// Creates a &lt;h5&gt; child H5 object containing literal text.
		/// </summary>
		/// <param name="text">The text to place in the child H5 element.</param>
		/// <returns>A new H5 object.</returns>
		public H5Tag<BlockquoteTag<ParentType>> H5( string text )
		{
			var child = new H5Tag<BlockquoteTag<ParentType>>( this );
			var literal = new LiteralControl( text );
			Controls.Add( child );
			child.Controls.Add( literal );
			return child;
		}

		/// <summary>
		/// Creates a &lt;h5&gt; child H5 object and places an existing control (e.g., a LiteralControl)
		/// inside it.
		/// </summary>
		/// <param name="control">The control to place in the child H5 tag.</param>
		/// <returns>A new H5 object.</returns>
		public H5Tag<BlockquoteTag<ParentType>> H5( Control control )
		{
			var child = new H5Tag<BlockquoteTag<ParentType>>( this );
			Controls.Add( child );
			child.Controls.Add( control );
			return child;
		}

		/// <summary>
		/// Creates a &lt;h5&gt; child H5 object containing a literal text of the object's ToString value.
		/// </summary>
		/// <param name="value">The object to convert to a string for placement in the child H5 tag.</param>
		/// <returns>A new H5 object.</returns>
		public H5Tag<BlockquoteTag<ParentType>> H5( object value )
		{
			var child = new H5Tag<BlockquoteTag<ParentType>>( this );
			var literal = new LiteralControl( SafeString( value ) );
			Controls.Add( child );
			child.Controls.Add( literal );
			return child;
		}

		/// <summary>
		/// Creates a &lt;h6&gt; child H6 object.
		/// </summary>
		/// <returns>A new H6 object.</returns>
		public H6Tag<BlockquoteTag<ParentType>> H6()
		{
			var child = new H6Tag<BlockquoteTag<ParentType>>( this );
			Controls.Add( child );
			return child;
		}

		/// <summary>
		/// Adds an existing H6 child to an Blockquote.
		/// </summary>
		/// <param name="child"></param>
		/// <returns>The parent Blockquote object.</returns>
		public BlockquoteTag<ParentType> H6( H6Tag child )
		{
			Controls.Add( child );
			return this;
		}

		/// <summary>
		/// Creates a &lt;h6&gt; child H6 object containing literal text.
		/// </summary>
		/// <param name="text">The text to place in the child H6 element.</param>
		/// <returns>A new H6 object.</returns>
		public H6Tag<BlockquoteTag<ParentType>> H6( string text )
		{
			var child = new H6Tag<BlockquoteTag<ParentType>>( this );
			var literal = new LiteralControl( text );
			Controls.Add( child );
			child.Controls.Add( literal );
			return child;
		}

		/// <summary>
		/// Creates a &lt;h6&gt; child H6 object and places an existing control (e.g., a LiteralControl)
		/// inside it.
		/// </summary>
		/// <param name="control">The control to place in the child H6 tag.</param>
		/// <returns>A new H6 object.</returns>
		public H6Tag<BlockquoteTag<ParentType>> H6( Control control )
		{
			var child = new H6Tag<BlockquoteTag<ParentType>>( this );
			Controls.Add( child );
			child.Controls.Add( control );
			return child;
		}

		/// <summary>
		/// Creates a &lt;h6&gt; child H6 object containing a literal text of the object's ToString value.
		/// </summary>
		/// <param name="value">The object to convert to a string for placement in the child H6 tag.</param>
		/// <returns>A new H6 object.</returns>
		public H6Tag<BlockquoteTag<ParentType>> H6( object value )
		{
			var child = new H6Tag<BlockquoteTag<ParentType>>( this );
			var literal = new LiteralControl( SafeString( value ) );
			Controls.Add( child );
			child.Controls.Add( literal );
			return child;
		}

		/// <summary>
		/// Creates a &lt;hr&gt; child HR object.
		/// </summary>
		/// <returns>A new HR object.</returns>
		public HRTag<BlockquoteTag<ParentType>> HR()
		{
			// This overload creates an hr child that has no content. hr is listed in
			// Consts.EmptyElements, so no text, control or object overloads are offered for it.
			var child = new HRTag<BlockquoteTag<ParentType>>( this );
			Controls.Add( child );
			return child;
		}

		/// <summary>
		/// Adds an existing HR child to an Blockquote.
		/// </summary>
		/// <param name="child"></param>
		/// <returns>The parent Blockquote object.</returns>
		public BlockquoteTag<ParentType> HR( HRTag child )
		{
			Controls.Add( child );
			return this;
		}

		/// <summary>
		/// Creates a &lt;ol&gt; child OL object.
		/// </summary>
		/// <returns>A new OL object.</returns>
		public OLTag<BlockquoteTag<ParentType>> OL()
		{
			// Only an empty list is created here. List items are added through the returned OL
			// object.
			var child = new OLTag<BlockquoteTag<ParentType>>( this );
			Controls.Add( child );
			return child;
		}

		/// <summary>
		/// Adds an existing OL child to an Blockquote.
		/// </summary>
		/// <param name="child"></param>
		/// <returns>The parent Blockquote object.</returns>
		public BlockquoteTag<ParentType> OL( OLTag child )
		{
			Controls.Add( child );
			return this;
		}

		/// <summary>
		/// Creates a &lt;p&gt; child P object.
		/// </summary>
		/// <returns>A new P object.</returns>
		public PTag<BlockquoteTag<ParentType>> P()
		{
			var child = new PTag<BlockquoteTag<ParentType>>( this );
			Controls.Add( child );
			return child;
		}

		/// <summary>
		/// Adds an existing P child to an Blockquote.
		/// </summary>
		/// <param name="child"></param>
		/// <returns>The parent Blockquote object.</returns>
		public BlockquoteTag<ParentType> P( PTag child )
		{
			Controls.Add( child );
			return this;
		}

		/// <summary>
		/// Creates a &lt;p&gt; child P object containing literal text.
		/// </summary>
		/// <param name="text">The text to place in the child P element.</param>
		/// <returns>A new P object.</returns>
		public PTag<BlockquoteTag<ParentType>> P( string text )
		{
			var child = new PTag<BlockquoteTag<ParentType>>( this );
			var literal = new LiteralControl( text );
			Controls.Add( child );
			child.Controls.Add( literal );
			return child;
		}

		/// <summary>
		/// Creates a &lt;p&gt; child P object and places an existing control (e.g., a LiteralControl)
		/// inside it.
		/// </summary>
		/// <param name="control">The control to place in the child P tag.</param>
		/// <returns>A new P object.</returns>
		public PTag<BlockquoteTag<ParentType>> P( Control control )
		{
			var child = new PTag<BlockquoteTag<ParentType>>( this );
			Controls.Add( child );
			child.Controls.Add( control );
			return child;
		}

		/// <summary>
		/// Creates a &lt;p&gt; child P object containing a literal text of the object's ToString value.
		/// </summary>
		/// <param name="value">The object to convert to a string for placement in the child P tag.</param>
		/// <returns>A new P object.</returns>
		public PTag<BlockquoteTag<ParentType>> P( object value )
		{
			var child = new PTag<BlockquoteTag<ParentType>>( this );
			var literal = new LiteralControl( SafeString( value ) );
			Controls.Add( child );
			child.Controls.Add( literal );
			return child;
		}

		/// <summary>
		/// Creates a &lt;pre&gt; child Pre object.
		/// </summary>
		/// <returns>A new Pre object.</returns>
		public PreTag<BlockquoteTag<ParentType>> Pre()
		{
			var child = new PreTag<BlockquoteTag<ParentType>>( this );
			Controls.Add( child );
			return child;
		}

		/// <summary>
		/// Adds an existing Pre child to an Blockquote.
		/// </summary>
		/// <param name="child"></param>
		/// <returns>The parent Blockquote object.</returns>
		public BlockquoteTag<ParentType> Pre( PreTag child )
		{
			Controls.Add( child );
			return this;
		}

		/// <summary>
		/// Creates a &lt;pre&gt; child Pre object containing literal text.
		/// </summary>
		/// <param name="text">The text to place in the child Pre element.</param>
		/// <returns>A new Pre object.</returns>
		public PreTag<BlockquoteTag<ParentType>> Pre( string text )
		{
			var child = new PreTag<BlockquoteTag<ParentType>>( this );
			var literal = new LiteralControl( text );
			Controls.Add( child );
			child.Controls.Add( literal );
			return child;
		}

		/// <summary>
		/// Creates a &lt;pre&gt; child Pre object and places an existing control (e.g., a LiteralControl)
		/// inside it.
		/// </summary>
		/// <param name="control">The control to place in the child Pre tag.</param>
		/// <returns>A new Pre object.</returns>
		public PreTag<BlockquoteTag<ParentType>> Pre( Control control )
		{
			var child = new PreTag<BlockquoteTag<ParentType>>( this );
			Controls.Add( child );
			child.Controls.Add( control );
			return child;
		}

		/// <summary>
		/// Creates a &lt;pre&gt; child Pre object containing a literal text of the object's ToString value.
		/// </summary>
		/// <param name="value">The object to convert to a string for placement in the child Pre tag.</param>
		/// <returns>A new Pre object.</returns>
		public PreTag<BlockquoteTag<ParentType>> Pre( object value )
		{
			var child = new PreTag<BlockquoteTag<ParentType>>( this );
			var literal = new LiteralControl( SafeString( value ) );
			Controls.Add( child );
			child.Controls.Add( literal );
			return child;
		}

		/// <summary>
		/// Creates a &lt;table&gt; child Table object.
		/// </summary>
		/// <returns>A new Table object.</returns>
		public TableTag<BlockquoteTag<ParentType>> Table()
		{
			// Only an empty table is created here. Rows are added through the returned Table
			// object.
			var child = new TableTag<BlockquoteTag<ParentType>>( this );
			Controls.Add( child );
			return child;
		}

		/// <summary>
		/// Adds an existing Table child to an Blockquote.
		/// </summary>
		/// <param name="child"></param>
		/// <returns>The parent Blockquote object.</returns>
		public BlockquoteTag<ParentType> Table( TableTag child )
		{
			Controls.Add( child );
			return this;
		}

		/// <summary>
		/// Creates a &lt;ul&gt; child UL object.
		/// </summary>
		/// <returns>A new UL object.</returns>
		public ULTag<BlockquoteTag<ParentType>> UL()
		{
			var child = new ULTag<BlockquoteTag<ParentType>>( this );
			Controls.Add( child );
			return child;
		}

		/// <summary>
		/// Adds an existing UL child to an Blockquote.
		/// </summary>
		/// <param name="child"></param>
		/// <returns>The parent Blockquote object.</returns>
		public BlockquoteTag<ParentType> UL( ULTag child )
		{
			Controls.Add( child );
			return this;
		}
		#endregion

		#region Content

		/// <summary>
		/// Places literal text directly in the Blockquote tag. (Does not create a child Tag object.) 
		/// </summary>
		/// <param name="text">The text to place in the Blockquote tag.</param>
		/// <returns>The parent Blockquote object.</returns>
		public BlockquoteTag<ParentType> Text( string text )
		{
			// Adds unencoded text straight into this element with no wrapping child. Repeated
			// calls build up the text in call order.
			this.Controls.Add( new LiteralControl( text ) );
			return this;
		}

		/// <summary>
		/// Places a string conversion of the object directly in the Blockquote tag. (Does not create a child Tag object.) 
		/// </summary>
		/// <param name="value">The string conversion of this object will be placed in the tag.</param>
		/// <returns>The parent Blockquote object.</returns>
		public BlockquoteTag<ParentType> Text( object value )
		{
			// The object form of Text, which goes through SafeString in the same way as the child
			// overloads.
			this.Controls.Add( new LiteralControl( SafeString( value ) ) );
			return this;
		}
		#endregion
	}
}
