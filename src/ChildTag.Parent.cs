using System.Web;
using System.Web.UI.HtmlControls;

namespace FluentTags
{
    // Abstract base class for ChildTags
    public abstract partial class ChildTag<T, ParentType> : Tag<T>
        where T : Tag<T> 
        where ParentType : HtmlGenericControl
    {
        // The parent given to the constructor, the same one End() returns. It is kept so a child
        // tag can hand its parent back to the caller, which lets a chain step out of a nested
        // element.
        protected ParentType Parent { get { return _parent; } }
    }
}
