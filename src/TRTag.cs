/*
 * Builds tr table rows in two forms: a standalone TRTag and TRTag<ParentType>, which a parent such
 * as a table creates and attaches. Each cell method appends a td or th to Controls, so cells
 * render in call order. The parameterless and seeded forms return the new cell typed with this row
 * as its parent. The form taking a built non-generic cell returns the row instead. Text appends
 * loose text directly to the row, outside any cell.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace FluentTags
{
    /// <summary>
    /// A standalone row that is not tied to a parent type. Its cells are typed with TRTag as their
    /// parent.
    /// </summary>
    public class TRTag : Tag<TRTag>
    {
        /// <summary>
        /// The other constructors chain here, so "tr" is set before the initial content is added.
        /// </summary>
        public TRTag() : base("tr") { }
        public TRTag(string text) : this() { this.Controls.Add(new LiteralControl(text)); }
        public TRTag(Object value) : this() { this.Controls.Add(new LiteralControl(SafeString(value))); }
        public TRTag(Control control) : this() { this.Controls.Add(control); }
        
        /// <summary>
        /// Appends an empty td and returns it, so the caller configures the cell next. The row
        /// already holds the cell at that point.
        /// </summary>
        public TDTag<TRTag> TD()
        {
            var tag = new TDTag<TRTag>( this );
            Controls.Add( tag );
            return tag;
        }
        /// <summary>
        /// Appends a cell built elsewhere and returns the row, so several prebuilt cells can be
        /// chained.
        /// </summary>
        public TRTag TD( TDTag child )
        {
            Controls.Add( child );
            return this;
        }
        /// <summary>
        /// The td is attached to the row before its literal is added. For example, TD("Name")
        /// renders a td containing "Name" as unencoded literal text.
        /// </summary>
        public TDTag<TRTag> TD( string text )
        {
            var tag = new TDTag<TRTag>( this );
            Controls.Add( tag );
            var literal = new LiteralControl( text );
            tag.Controls.Add( literal );
            return tag;
        }
        public TDTag<TRTag> TD( Control control )
        {
            var tag = new TDTag<TRTag>( this );
            Controls.Add( tag );
            tag.Controls.Add( control );
            return tag;
        }
        /// <summary>
        /// Converts the value with SafeString and uses the string overload.
        /// </summary>
        public TDTag<TRTag> TD( Object value )
        {
            return TD( SafeString( value ) );
        }
        public THTag<TRTag> TH()
        {
            var tag = new THTag<TRTag>( this );
            Controls.Add( tag );
            return tag;
        }
        public TRTag TH( THTag child )
        {
            Controls.Add( child );
            return this;
        }
        public THTag<TRTag> TH( string text )
        {
            var tag = new THTag<TRTag>( this );
            Controls.Add( tag );
            var literal = new LiteralControl( text );
            tag.Controls.Add( literal );
            return tag;
        }
        public THTag<TRTag> TH( Control control )
        {
            var tag = new THTag<TRTag>( this );
            Controls.Add( tag );
            tag.Controls.Add( control );
            return tag;
        }
        public THTag<TRTag> TH( Object value )
        {
            return TH( SafeString( value ) );
        }
        /// <summary>
        /// The text sits directly inside tr, not inside a cell, and follows any cells added
        /// earlier.
        /// </summary>
        public TRTag Text( string text )
        {
            Controls.Add( new LiteralControl( text ) );
            return this;
        }
        public TRTag Text( Object value )
        {
            Controls.Add( new LiteralControl( SafeString( value ) ) );
            return this;
        }
    }

    /// <summary>
    /// A row owned by a parent of type ParentType, such as a TableTag. Its cells are typed with
    /// this row as their parent, so the nested generic type records the full chain back up to the
    /// table.
    /// </summary>
    public class TRTag<ParentType> : ChildTag<TRTag<ParentType>, ParentType>
        where ParentType : HtmlGenericControl
    {
        public TRTag( ParentType parent )
            : base( "tr", parent ) { }

        public TDTag<TRTag<ParentType>> TD()
        {
            var tag = new TDTag<TRTag<ParentType>>( this );
            Controls.Add( tag );
            return tag;
        }
        public TRTag<ParentType> TD( TDTag child )
        {
            Controls.Add( child );
            return this;
        }
        /// <summary>
        /// The literal is created before the td is attached. The end result matches the standalone
        /// row's TD(string): the row holds the td, which holds the text.
        /// </summary>
        public TDTag<TRTag<ParentType>> TD( string text )
        {
            var tag = new TDTag<TRTag<ParentType>>( this );
            var literal = new LiteralControl( text );
            Controls.Add( tag );
            tag.Controls.Add( literal );
            return tag;
        }
        public TDTag<TRTag<ParentType>> TD( Control control )
        {
            var tag = new TDTag<TRTag<ParentType>>( this );
            Controls.Add( tag );
            tag.Controls.Add( control );
            return tag;
        }
        /// <summary>
        /// Builds the cell inline instead of delegating to TD(string), but the resulting tree is
        /// the same: a td holding the SafeString text.
        /// </summary>
        public TDTag<TRTag<ParentType>> TD( Object value )
        {
            var tag = new TDTag<TRTag<ParentType>>( this );
            var literal = new LiteralControl( SafeString( value ) );
            Controls.Add( tag );
            tag.Controls.Add( literal );
            return tag;
        }
        public THTag<TRTag<ParentType>> TH()
        {
            var tag = new THTag<TRTag<ParentType>>( this );
            Controls.Add( tag );
            return tag;
        }
        public TRTag<ParentType> TH( THTag child )
        {
            Controls.Add( child );
            return this;
        }
        public THTag<TRTag<ParentType>> TH( string text )
        {
            var tag = new THTag<TRTag<ParentType>>( this );
            var literal = new LiteralControl( text );
            Controls.Add( tag );
            tag.Controls.Add( literal );
            return tag;
        }
        public THTag<TRTag<ParentType>> TH( Control control )
        {
            var tag = new THTag<TRTag<ParentType>>( this );
            Controls.Add( tag );
            tag.Controls.Add( control );
            return tag;
        }
        public THTag<TRTag<ParentType>> TH( Object value )
        {
            var tag = new THTag<TRTag<ParentType>>( this );
            var literal = new LiteralControl( SafeString( value ) );
            Controls.Add( tag );
            tag.Controls.Add( literal );
            return tag;
        }
        public TRTag<ParentType> Text( string text )
        {
            Controls.Add( new LiteralControl( text ) );
            return this;
        }
        public TRTag<ParentType> Text( Object value )
        {
            Controls.Add( new LiteralControl( SafeString( value ) ) );
            return this;
        }
    }
}
