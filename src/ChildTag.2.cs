using System.Web;
using System.Web.UI.HtmlControls;

namespace FluentTags
{
    // Abstract base class for ChildTags
    public abstract class ChildTag<ChildType, ParentType> : Tag<ChildType>
        where ChildType : Tag<ChildType> 
        where ParentType : HtmlGenericControl
    {
        // Save parent
        protected ParentType Parent { get; private set; }

        // Create by saving parent and string
        public ChildTag(string tagName, ParentType parent) : base(tagName)
        {
            // The parent is kept so a child tag can hand its parent back to the caller, which lets
            // a chain step out of a nested element.
            Parent = parent;
        }
    }
}
