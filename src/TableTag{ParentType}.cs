/*
 * Builds a table element that a parent of type ParentType creates and attaches. Attribute setters
 * store one value each in Attributes and return the table for chaining, and the matching
 * properties read those values back. Row methods append a tr to Controls, so rows render in call
 * order, and most return the new row typed with this table as its parent. The form taking a
 * prebuilt TRTag returns the table instead.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace FluentTags
{
    public class TableTag<ParentType> : ChildTag<TableTag<ParentType>, ParentType>
        where ParentType: HtmlGenericControl
    {
        public TableTag( ParentType parent )
            : base( "table", parent ) { }

        /// <summary>
        /// Stores the string exactly as given, for example "1". A null value throws
        /// NullReferenceException at ToString before anything is stored.
        /// </summary>
        public TableTag<ParentType> Border( string value )
        {
            this.Attributes.Add( "border", value.ToString() );
            return this;
        }
        public TableTag<ParentType> Cellpadding( string value )
        {
            this.Attributes.Add( "cellpadding", value.ToString() );
            return this;
        }
        public TableTag<ParentType> Cellspacing( string value )
        {
            this.Attributes.Add( "cellspacing", value.ToString() );
            return this;
        }
        public TableTag<ParentType> Frame( string value )
        {
            this.Attributes.Add( "frame", value.ToString() );
            return this;
        }
        public TableTag<ParentType> Rules( string value )
        {
            this.Attributes.Add( "rules", value.ToString() );
            return this;
        }
        public TableTag<ParentType> Summary( string value )
        {
            this.Attributes.Add( "summary", value.ToString() );
            return this;
        }
        public TableTag<ParentType> Width( string value )
        {
            this.Attributes.Add( "width", value.ToString() );
            return this;
        }

        /// <summary>
        /// Returns the stored border value, or null when Border was never called.
        /// </summary>
        public string BorderAttribute
        {
            get
            {
                return this.Attributes["border"];
            }
        }
        public string CellpaddingAttribute
        {
            get
            {
                return this.Attributes["cellpadding"];
            }
        }
        public string CellspacingAttribute
        {
            get
            {
                return this.Attributes["cellspacing"];
            }
        }
        public string FrameAttribute
        {
            get
            {
                return this.Attributes["frame"];
            }
        }
        public string RulesAttribute
        {
            get
            {
                return this.Attributes["rules"];
            }
        }
        public string SummaryAttribute
        {
            get
            {
                return this.Attributes["summary"];
            }
        }
        public string WidthAttribute
        {
            get
            {
                return this.Attributes["width"];
            }
        }

        /// <summary>
        /// Appends an empty row and returns it, so cells can be chained next. The row is already
        /// attached to the table.
        /// </summary>
        public TRTag<TableTag<ParentType>> TR()
        {
            var tag = new TRTag<TableTag<ParentType>>( this );
            Controls.Add( tag );
            return tag;
        }
        /// <summary>
        /// Appends a standalone row built elsewhere and keeps chaining on the table.
        /// </summary>
        public TableTag<ParentType> TR( TRTag child )
        {
            Controls.Add( child );
            return this;
        }
        /// <summary>
        /// The text becomes a literal directly inside the new tr rather than inside a td. The
        /// returned row can still receive cells after that text.
        /// </summary>
        public TRTag<TableTag<ParentType>> TR( string text )
        {
            var tag = new TRTag<TableTag<ParentType>>( this );
            var literal = new LiteralControl( text );
            Controls.Add( tag );
            tag.Controls.Add( literal );
            return tag;
        }
        public TRTag<TableTag<ParentType>> TR( Control control )
        {
            var tag = new TRTag<TableTag<ParentType>>( this );
            Controls.Add( tag );
            tag.Controls.Add( control );
            return tag;
        }
        public TRTag<TableTag<ParentType>> TR( Object value )
        {
            var tag = new TRTag<TableTag<ParentType>>( this );
            var literal = new LiteralControl( SafeString( value ) );
            Controls.Add( tag );
            tag.Controls.Add( literal );
            return tag;
        }
    }
}
