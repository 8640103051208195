/*
 * Builds img elements in two forms: a standalone ImgTag and ImgTag<ParentType>, which is created
 * by and attached to a parent element. Each setter writes one attribute into Attributes and
 * returns the same tag, so calls chain. Longdesc, Src and Usemap treat values starting with "#" as
 * in-page references and keep them unchanged. Any other value for these three goes through
 * ResolveUrl. The read-only properties return whatever a setter stored.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace FluentTags
{
    public class ImgTag : Tag<ImgTag>
    {
        public ImgTag() : base("img") { }
        public ImgTag(Control control) : this() { this.Controls.Add(control); }

        /// <summary>
        /// value.ToString() is called on the string itself, so a null value throws
        /// NullReferenceException and no attribute is added.
        /// </summary>
        public ImgTag Alt( string value )
        {
            this.Attributes.Add( "alt", value.ToString() );
            return this;
        }
        public ImgTag Height( string value )
        {
            this.Attributes.Add( "height", value.ToString() );
            return this;
        }
        public ImgTag Ismap( string value )
        {
            this.Attributes.Add( "ismap", value.ToString() );
            return this;
        }
        /// <summary>
        /// The "#" check comes before resolution so that fragment references bypass ResolveUrl. A
        /// null value throws at StartsWith.
        /// </summary>
        public ImgTag Longdesc( string value )
        {
            if ( !value.StartsWith( "#" ) )
            {
                value = ResolveUrl( value );
            }
            this.Attributes.Add( "longdesc", value.ToString() );
            return this;
        }
        /// <summary>
        /// Non-fragment paths are passed to Control.ResolveUrl. For example, "~/img/a.png" in an
        /// application rooted at "/site" is stored as "/site/img/a.png". A value such as "#top" is
        /// stored unchanged.
        /// </summary>
        public ImgTag Src( string value )
        {
            if ( !value.StartsWith( "#" ) )
            {
                value = ResolveUrl( value );
            }
            this.Attributes.Add( "src", value.ToString() );
            return this;
        }
        /// <summary>
        /// An image map reference is normally a fragment such as "#map1", which skips ResolveUrl
        /// and is stored as given.
        /// </summary>
        public ImgTag Usemap( string value )
        {
            if ( !value.StartsWith( "#" ) )
            {
                value = ResolveUrl( value );
            }
            this.Attributes.Add( "usemap", value.ToString() );
            return this;
        }
        public ImgTag Width( string value )
        {
            this.Attributes.Add( "width", value.ToString() );
            return this;
        }

        /// <summary>
        /// Reads straight from Attributes, so the result is null when Alt was never called.
        /// </summary>
        public string AltAttribute
        {
            get
            {
                return this.Attributes["alt"];
            }
        }
        public string HeightAttribute
        {
            get
            {
                return this.Attributes["height"];
            }
        }
        public string IsmapAttribute
        {
            get
            {
                return this.Attributes["ismap"];
            }
        }
        public string LongdescAttribute
        {
            get
            {
                return this.Attributes["longdesc"];
            }
        }
        public string SrcAttribute
        {
            get
            {
                return this.Attributes["src"];
            }
        }
        public string UsemapAttribute
        {
            get
            {
                return this.Attributes["usemap"];
            }
        }
        public string WidthAttribute
        {
            get
            {
                return this.Attributes["width"];
            }
        }
    }

    /// <summary>
    /// Created by parent elements' builder methods, which pass themselves in. The setters mirror
    /// the standalone ImgTag but return the generic type, so chaining keeps the parent type
    /// available.
    /// </summary>
    public class ImgTag<ParentType> : ChildTag<ImgTag<ParentType>, ParentType>
        where ParentType : HtmlGenericControl
    {
        public ImgTag( ParentType parent )
            : base( "img", parent ) { }

        public ImgTag<ParentType> Alt( string value )
        {
            this.Attributes.Add( "alt", value.ToString() );
            return this;
        }
        public ImgTag<ParentType> Height( string value )
        {
            this.Attributes.Add( "height", value.ToString() );
            return this;
        }
        public ImgTag<ParentType> Ismap( string value )
        {
            this.Attributes.Add( "ismap", value.ToString() );
            return this;
        }
        public ImgTag<ParentType> Longdesc( string value )
        {
            if ( !value.StartsWith( "#" ) )
            {
                value = ResolveUrl( value );
            }
            this.Attributes.Add( "longdesc", value.ToString() );
            return this;
        }
        /// <summary>
        /// Applies the same "#" and ResolveUrl rule as the standalone Src.
        /// </summary>
        public ImgTag<ParentType> Src( string value )
        {
            if ( !value.StartsWith( "#" ) )
            {
                value = ResolveUrl( value );
            }
            this.Attributes.Add( "src", value.ToString() );
            return this;
        }
        public ImgTag<ParentType> Usemap( string value )
        {
            if ( !value.StartsWith( "#" ) )
            {
                value = ResolveUrl( value );
            }
            this.Attributes.Add( "usemap", value.ToString() );
            return this;
        }
        public ImgTag<ParentType> Width( string value )
        {
            this.Attributes.Add( "width", value.ToString() );
            return this;
        }

        public string AltAttribute
        {
            get
            {
                return this.Attributes["alt"];
            }
        }
        public string HeightAttribute
        {
            get
            {
                return this.Attributes["height"];
            }
        }
        public string IsmapAttribute
        {
            get
            {
                return this.Attributes["ismap"];
            }
        }
        public string LongdescAttribute
        {
            get
            {
                return this.Attributes["longdesc"];
            }
        }
        public string SrcAttribute
        {
            get
            {
                return this.Attributes["src"];
            }
        }
        public string UsemapAttribute
        {
            get
            {
                return this.Attributes["usemap"];
            }
        }
        public string WidthAttribute
        {
            get
            {
                return this.Attributes["width"];
            }
        }
    }
}
