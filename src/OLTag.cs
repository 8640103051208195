/*
 * Builds HTML ordered lists in two forms: a standalone list, and a child list typed by the element
 * it was made inside so the chain can climb back to it. Each LI overload except the one taking a
 * prebuilt item does the same thing. It makes a new item bound to this list, appends it to
 * Controls, fills it with the given text, control or value, and returns the item so the caller
 * goes on building inside it.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace FluentTags
{
    public class OLTag : Tag<OLTag>
    {
        public OLTag() : base("ol") { }
        /// <summary>
        /// The parameterless constructor sets the tag name first; the given control then becomes
        /// the list's first child.
        /// </summary>
        public OLTag(Control control) : this() { this.Controls.Add(control); }
        
        public LITag<OLTag> LI()
        {
            var tag  = new LITag<OLTag>( this );
            Controls.Add( tag );
            return tag;
        }
        /// <summary>
        /// A prebuilt item is appended as is, and the list itself is returned, so the next call
        /// stays at list level.
        /// </summary>
        public OLTag LI( LITag child )
        {
            Controls.Add( child );
            return this;
        }
        public LITag<OLTag> LI( String text )
        {
            var tag = new LITag<OLTag>( this );
            Controls.Add( tag );
            var literal = new LiteralControl( text );
            tag.Controls.Add( literal );
            return tag;
        }
        public LITag<OLTag> LI( Control control )
        {
            var tag = new LITag<OLTag>( this );
            Controls.Add( tag );
            tag.Controls.Add( control );
            return tag;
        }
        public LITag<OLTag> LI( Object value )
        {
            // Turns the value into text with SafeString and then follows the string overload.
            return LI( SafeString( value ) );
        }
    }

    public class OLTag<ParentType> : ChildTag<OLTag<ParentType>, ParentType>
        where ParentType : HtmlGenericControl
    {
        public OLTag( ParentType parent )
            : base( "ol", parent ) { }

        public LITag<OLTag<ParentType>> LI()
        {
            var tag = new LITag<OLTag<ParentType>>( this );
            Controls.Add( tag );
            return tag;
        }
        public OLTag<ParentType> LI( LITag child )
        {
            Controls.Add( child );
            return this;
        }
        public LITag<OLTag<ParentType>> LI( string text )
        {
            var tag = new LITag<OLTag<ParentType>>( this );
            var literal = new LiteralControl( text );
            Controls.Add( tag );
            tag.Controls.Add( literal );
            return tag;
        }
        public LITag<OLTag<ParentType>> LI( Control control )
        {
            var tag = new LITag<OLTag<ParentType>>( this );
            Controls.Add( tag );
            tag.Controls.Add( control );
            return tag;
        }
        /// <summary>
        /// Builds the item inline rather than calling the string overload, with the same result: a
        /// new item holding the value's text.
        /// </summary>
        public LITag<OLTag<ParentType>> LI( Object value )
        {
            var tag = new LITag<OLTag<ParentType>>( this );
            var literal = new LiteralControl( SafeString( value ) );
            Controls.Add( tag );
            tag.Controls.Add( literal );
            return tag;
        }
    }
}
