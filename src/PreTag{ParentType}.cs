using System;
using System.Web.UI;

namespace FluentTags {
	/// <summary>
	/// Pre element whose builder methods follow two return rules. Methods that create a child
	/// return that child, so later calls go into it. Methods that take a finished child, or plain
	/// text, return this tag, so later calls stay at this level. The ParentType constraint keeps
	/// every parent an HtmlGenericControl.
	/// </summary>
	public class PreTag<ParentType> : ChildTag<PreTag<ParentType>, ParentType>
		where ParentType : System.Web.UI.HtmlControls.HtmlGenericControl {

		#region Constructors
		/// <summary>
		/// The tag name "pre" is fixed here. Only the parent varies.
		/// </summary>
		public PreTag( ParentType parent )
			: base( "pre", parent ) {
		} 
		#endregion

		#region Tag Methods
		/// <summary>
		/// Add a new child control to this tag of type A, and return 
		/// that newly added control.
		/// </summary>
		public ATag<PreTag<ParentType>> A() {
			// Passing this makes the child's parent type PreTag<ParentType>, which keeps the chain
			// typed back to this pre element.
			var child = new ATag<PreTag<ParentType>>( this );
			base.Controls.Add( child );
			return child;
		}

		/// <summary>
		/// Add a child control to this tag.
		/// </summary>
		public PreTag<ParentType> A( ATag child ) {
			// The child arrives already built and is appended as given. This tag is returned, not
			// the child, so the caller's chain stays on the pre element.
			base.Controls.Add( child );
			return this;
		}

		/// <summary>
		/// Add a new child text control to this tag of type A, and return 
		/// that newly added control.
		/// </summary>
		public ATag<PreTag<ParentType>> A( string text ) {
			var child = new ATag<PreTag<ParentType>>( this );
			var literal = new LiteralControl( text );

			// The new tag is attached to this tag first, and only then given its content. Its
			// content is therefore added to a control that is already in the tree.
			base.Controls.Add( child );
			child.Controls.Add( literal );

			// The new tag is returned, not this one, so further calls add to the new tag's content
			// after the text.
			return child;
		}

		/// <summary>
		/// Add a new child control to this tag of type A, and return 
		/// that newly added control.
		/// </summary>
		public ATag<PreTag<ParentType>> A( Control control ) {
			var child = new ATag<PreTag<ParentType>>( this );

			base.Controls.Add( child );
			child.Controls.Add( control );

			return child;
		}

		/// <summary>
		/// Add a new child value control to this tag of type A, and return 
		/// that newly added control.
		/// </summary>
		public ATag<PreTag<ParentType>> A( object value ) {
			var child = new ATag<PreTag<ParentType>>( this );
			var literal = new LiteralControl( SafeString( value ) );

			base.Controls.Add( child );
			child.Controls.Add( literal );

			return child;
		}

		/// <summary>
		/// Add a new child control to this tag of type B, and return 
		/// that newly added control.
		/// </summary>
		public BTag<PreTag<ParentType>> B() {
			var child = new BTag<PreTag<ParentType>>( this );
			base.Controls.Add( child );
			return child;
		}

		/// <summary>
		/// Add a child control to this tag.
		/// </summary>
		public PreTag<ParentType> B( BTag child ) {
			base.Controls.Add( child );
			return this;
		}

		/// <summary>
		/// Add a new child text control to this tag of type B, and return 
		/// that newly added control.
		/// </summary>
		public BTag<PreTag<ParentType>> B( string text ) {
			var child = new BTag<PreTag<ParentType>>( this );
			var literal = new LiteralControl( text );

			base.Controls.Add( child );
			child.Controls.Add( literal );

			return child;
		}

		/// <summary>
		/// Add a new child control to this tag of type B, and return 
		/// that newly added control.
		/// </summary>
		public BTag<PreTag<ParentType>> B( Control control ) {
			var child = new BTag<PreTag<ParentType>>( this );

			base.Controls.Add( child );
			child.Controls.Add( control );

			return child;
		}

		/// <summary>
		/// Add a new child value control to this tag of type B, and return 
		/// that newly added control.
		/// </summary>
		public BTag<PreTag<ParentType>> B( object value ) {
			// Only values that no string or Control overload accepts reach this method. The value
			// goes through SafeString.
			var child = new BTag<PreTag<ParentType>>( this );
			var literal = new LiteralControl( SafeString( value ) );

			base.Controls.Add( child );
			child.Controls.Add( literal );

			return child;
		}

		/// <summary>
		/// Add a new child control to this tag of type BR, and return 
		/// that newly added control.
		/// </summary>
		public BRTag<PreTag<ParentType>> BR() {
			var child = new BRTag<PreTag<ParentType>>( this );
			base.Controls.Add( child );
			return child;
		}

		/// <summary>
		/// Add a child control to this tag.
		/// </summary>
		public PreTag<ParentType> BR( BRTag child ) {
			base.Controls.Add( child );
			return this;
		}

		/// <summary>
		/// Add a new child control to this tag of type EM, and return 
		/// that newly added control.
		/// </summary>
		public EMTag<PreTag<ParentType>> EM() {
			var child = new EMTag<PreTag<ParentType>>( this );
			base.Controls.Add( child );
			return child;
		}

		/// <summary>
		/// Add a child control to this tag.
		/// </summary>
		public PreTag<ParentType> EM( EMTag child ) {
			base.Controls.Add( child );
			return this;
		}

		/// <summary>
		/// Add a new child text control to this tag of type EM, and return 
		/// that newly added control.
		/// </summary>
		public EMTag<PreTag<ParentType>> EM( string text ) {
			var child = new EMTag<PreTag<ParentType>>( this );
			var literal = new LiteralControl( text );

			base.Controls.Add( child );
			child.Controls.Add( literal );

			return child;
		}

		/// <summary>
		/// Add a new child control to this tag of type EM, and return 
		/// that newly added control.
		/// </summary>
		public EMTag<PreTag<ParentType>> EM( Control control ) {
			var child = new EMTag<PreTag<ParentType>>( this );

			base.Controls.Add( child );
			child.Controls.Add( control );

			return child;
		}

		/// <summary>
		/// Add a new child value control to this tag of type EM, and return 
		/// that newly added control.
		/// </summary>
		public EMTag<PreTag<ParentType>> EM( object value ) {
			// Only values that no string or Control overload accepts reach this method. The value
			// goes through SafeString.
			var child = new EMTag<PreTag<ParentType>>( this );
			var literal = new LiteralControl( SafeString( value ) );

			base.Controls.Add( child );
			child.Controls.Add( literal );

			return child;
		}

		/// <summary>
		/// Add a new child control to this tag of type I, and return 
		/// that newly added control.
		/// </summary>
		public ITag<PreTag<ParentType>> I() {
			var child = new ITag<PreTag<ParentType>>( this );
			base.Controls.Add( child );
			return child;
		}

		/// <summary>
		/// Add a child control to this tag.
		/// </summary>
		public PreTag<ParentType> I( ITag child ) {
			base.Controls.Add( child );
			return this;
		}

		/// <summary>
		/// Add a new child text control to this tag of type I, and return 
		/// that newly added control.
		/// </summary>
		public ITag<PreTag<ParentType>> I( string text ) {
			var child = new ITag<PreTag<ParentType>>( this );
			var literal = new LiteralControl( text );

			base.Controls.Add( child );
			child.Controls.Add( literal );

			return child;
		}

		/// <summary>
		/// Add a new child control to this tag of type I, and return 
		/// that newly added control.
		/// </summary>
		public ITag<PreTag<ParentType>> I( Control control ) {
			var child = new ITag<PreTag<ParentType>>( this );

			base.Controls.Add( child );
			child.Controls.Add( control );

			return child;
		}

		/// <summary>
		/// Add a new child value control to this tag of type I, and return 
		/// that newly added control.
		/// </summary>
		public ITag<PreTag<ParentType>> I( object value ) {
			// Only values that no string or Control overload accepts reach this method. The value
			// goes through SafeString.
			var child = new ITag<PreTag<ParentType>>( this );
			var literal = new LiteralControl( SafeString( value ) );

			base.Controls.Add( child );
			child.Controls.Add( literal );

			return child;
		}

		/// <summary>
		/// Add a new child control to this tag of type Span, and return 
		/// that newly added control.
		/// </summary>
		public SpanTag<PreTag<ParentType>> Span() {
			var child = new SpanTag<PreTag<ParentType>>( this );
			base.Controls.Add( child );
			return child;
		}

		/// <summary>
		/// Add a child control to this tag.
		/// </summary>
		public PreTag<ParentType> Span( SpanTag child ) {
			base.Controls.Add( child );
			return this;
		}

		/// <summary>
		/// Add a new child text control to this tag of type Span, and return 
		/// that newly added control.
		/// </summary>
		public SpanTag<PreTag<ParentType>> Span( string text ) {
			// Same attach-then-fill order. The Span tag is returned.
			var child = new SpanTag<PreTag<ParentType>>( this );
			var literal = new LiteralControl( text );

			base.Controls.Add( child );
			child.Controls.Add( literal );

			return child;
		}

		/// <summary>
		/// Add a new child control to this tag of type Span, and return 
		/// that newly added control.
		/// </summary>
		public SpanTag<PreTag<ParentType>> Span( Control control ) {
			var child = new SpanTag<PreTag<ParentType>>( this );

			base.Controls.Add( child );
			child.Controls.Add( control );

			return child;
		}

		/// <summary>
		/// Add a new child value control to this tag of type Span, and return 
		/// that newly added control.
		/// </summary>
		public SpanTag<PreTag<ParentType>> Span( object value ) {
			// Only values that no string or Control overload accepts reach this method. The value
			// goes through SafeString.
			var child = new SpanTag<PreTag<ParentType>>( this );
			var literal = new LiteralControl( SafeString( value ) );

			base.Controls.Add( child );
			child.Controls.Add( literal );

			return child;
		}

		/// <summary>
		/// Add a new child control to this tag of type Strong, and return 
		/// that newly added control.
		/// </summary>
		public StrongTag<PreTag<ParentType>> Strong() {
			var child = new StrongTag<PreTag<ParentType>>( this );
			base.Controls.Add( child );
			return child;
		}

		/// <summary>
		/// Add a child control to this tag.
		/// </summary>
		public PreTag<ParentType> Strong( StrongTag child ) {
			base.Controls.Add( child );
			return this;
		}

		/// <summary>
		/// Add a new child text control to this tag of type Strong, and return 
		/// that newly added control.
		/// </summary>
		public StrongTag<PreTag<ParentType>> Strong( string text ) {
			// Same attach-then-fill order. The Strong tag is returned.
			var child = new StrongTag<PreTag<ParentType>>( this );
			var literal = new LiteralControl( text );

			base.Controls.Add( child );
			child.Controls.Add( literal );

			return child;
		}

		/// <summary>
		/// Add a new child control to this tag of type Strong, and return 
		/// that newly added control.
		/// </summary>
		public StrongTag<PreTag<ParentType>> Strong( Control control ) {
			var child = new StrongTag<PreTag<ParentType>>( this );

			base.Controls.Add( child );
			child.Controls.Add( control );

			return child;
		}

		/// <summary>
		/// Add a new child value control to this tag of type Strong, and return 
		/// that newly added control.
		/// </summary>
		public StrongTag<PreTag<ParentType>> Strong( object value ) {
			// Only values that no string or Control overload accepts reach this method. The value
			// goes through SafeString.
			var child = new StrongTag<PreTag<ParentType>>( this );
			var literal = new LiteralControl( SafeString( value ) );

			base.Controls.Add( child );
			child.Controls.Add( literal );

			return child;
		}

		/// <summary>
		/// Add a new child control to this tag of type Sub, and return 
		/// that newly added control.
		/// </summary>
		public SubTag<PreTag<ParentType>> Sub() {
			var child = new SubTag<PreTag<ParentType>>( this );
			base.Controls.Add( child );
			return child;
		}

		/// <summary>
		/// Add a child control to this tag.
		/// </summary>
		public PreTag<ParentType> Sub( SubTag child ) {
			base.Controls.Add( child );
			return this;
		}

		/// <summary>
		/// Add a new child text control to this tag of type Sub, and return 
		/// that newly added control.
		/// </summary>
		public SubTag<PreTag<ParentType>> Sub( string text ) {
			// Same attach-then-fill order. The Sub tag is returned.
			var child = new SubTag<PreTag<ParentType>>( this );
			var literal = new LiteralControl( text );

			base.Controls.Add( child );
			child.Controls.Add( literal );

			return child;
		}

		/// <summary>
		/// Add a new child control to this tag of type Sub, and return 
		/// that newly added control.
		/// </summary>
		public SubTag<PreTag<ParentType>> Sub( Control control ) {
			var child = new SubTag<PreTag<ParentType>>( this );

			base.Controls.Add( child );
			child.Controls.Add( control );

			return child;
		}

		/// <summary>
		/// Add a new child value control to this tag of type Sub, and return 
		/// that newly added control.
		/// </summary>
		public SubTag<PreTag<ParentType>> Sub( object value ) {
			// Only values that no string or Control overload accepts reach this method. The value
			// goes through SafeString.
			var child = new SubTag<PreTag<ParentType>>( this );
			var literal = new LiteralControl( SafeString( value ) );

			base.Controls.Add( child );
			child.Controls.Add( literal );

			return child;
		}

		/// <summary>
		/// Add a new child control to this tag of type Sup, and return 
		/// that newly added control.
		/// </summary>
		public SupTag<PreTag<ParentType>> Sup() {
			var child = new SupTag<PreTag<ParentType>>( this );
			base.Controls.Add( child );
			return child;
		}

		/// <summary>
		/// Add a child control to this tag.
		/// </summary>
		public PreTag<ParentType> Sup( SupTag child ) {
			base.Controls.Add( child );
			return this;
		}

		/// <summary>
		/// Add a new child text control to this tag of type Sup, and return 
		/// that newly added control.
		/// </summary>
		public SupTag<PreTag<ParentType>> Sup( string text ) {
			// Same attach-then-fill order. The Sup tag is returned.
			var child = new SupTag<PreTag<ParentType>>( this );
			var literal = new LiteralControl( text );

			base.Controls.Add( child );
			child.Controls.Add( literal );

			return child;
		}

		/// <summary>
		/// Add a new child control to this tag of type Sup, and return 
		/// that newly added control.
		/// </summary>
		public SupTag<PreTag<ParentType>> Sup( Control control ) {
			var child = new SupTag<PreTag<ParentType>>( this );

			base.Controls.Add( child );
			child.Controls.Add( control );

			return child;
		}

		/// <summary>
		/// Add a new child value control to this tag of type Sup, and return 
		/// that newly added control.
		/// </summary>
		public SupTag<PreTag<ParentType>> Sup( object value ) {
			// Only values that no string or Control overload accepts reach this method. The value
			// goes through SafeString.
			var child = new SupTag<PreTag<ParentType>>( this );
			var literal = new LiteralControl( SafeString( value ) );

			base.Controls.Add( child );
			child.Controls.Add( literal );

			return child;
		}

		/// <summary>
		/// Add a text control to this tag, and return this tag.
		/// </summary>
		public PreTag<ParentType> Text( string text ) {
			// The text is added with no wrapping element, directly inside the pre. Each call
			// appends a separate literal in call order. For example, Text("a").Text("b") gives two
			// children that render as "ab".
			base.Controls.Add( new LiteralControl( text ) );
			return this;
		}

		/// <summary>
		/// Add a value control to this tag, and return this tag.
		/// </summary>
		public PreTag<ParentType> Text( object value ) {
			// Same as Text(string), but the value is first converted by SafeString. A string
			// argument binds to the string overload instead of this one.
			base.Controls.Add( new LiteralControl( SafeString( value ) ) );
			return this;
		}
		#endregion

	}
}
