/*
 * Builds a ul element, either standing alone or under a parent element, and appends li items to it
 * through chained calls. The standalone ULTag can start with one control placed directly inside
 * the ul; the generic ULTag<ParentType> is created under a parent and keeps it. Each li method
 * adds a new li whose parent is the ul and returns that li, while the existing-tag overload
 * returns the ul.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace FluentTags
{
    public class ULTag : Tag<ULTag>
    {
        // Constructors
        public ULTag() : base("ul") { }
        /// <summary>
        /// The control goes straight into the ul, not inside an li.
        /// </summary>
        public ULTag(Control control) : this() {
            this.Controls.Add(control);
        }

        // Child tags
        public LITag<ULTag> LI()
        {
            LITag<ULTag> t = new LITag<ULTag>(this);
            this.Controls.Add(t);
            return t;
        }
        public ULTag LI(LITag child)
        {
            this.Controls.Add(child);
            return this;
        }
        public LITag<ULTag> LI(string text)
        {
            LITag<ULTag> t = new LITag<ULTag>(this);
            this.Controls.Add(t);
            LiteralControl l = new LiteralControl(text);
            t.Controls.Add(l);
            return t;
        }
        public LITag<ULTag> LI(Control control)
        {
            LITag<ULTag> t = new LITag<ULTag>(this);
            this.Controls.Add(t);
            t.Controls.Add(control);
            return t;
        }
        public LITag<ULTag> LI(object value)
        {
            // Delegates to the string overload, so the value goes through SafeString and then the
            // same li-with-literal path.
            return LI(SafeString(value));
        }
    }
    public class ULTag<ParentType> : ChildTag<ULTag<ParentType>, ParentType> where ParentType : HtmlGenericControl
    {
        // Constructors
        public ULTag(ParentType parent) : base("ul", parent) { }

        // Child tags
        public LITag<ULTag<ParentType>> LI()
        {
            LITag<ULTag<ParentType>> t = new LITag<ULTag<ParentType>>(this);
            this.Controls.Add(t);
            return t;
        }
        public ULTag<ParentType> LI(LITag child)
        {
            this.Controls.Add(child);
            return this;
        }
        public LITag<ULTag<ParentType>> LI(string text)
        {
            LITag<ULTag<ParentType>> t = new LITag<ULTag<ParentType>>(this);
            LiteralControl l = new LiteralControl(text);
            Controls.Add(t);
            t.Controls.Add(l);
            return t;
        }
        public LITag<ULTag<ParentType>> LI(Control control)
        {
            LITag<ULTag<ParentType>> t = new LITag<ULTag<ParentType>>(this);
            this.Controls.Add(t);
            t.Controls.Add(control);
            return t;
        }
        public LITag<ULTag<ParentType>> LI(object value)
        {
            // Builds the li here directly instead of delegating as ULTag does, giving the same
            // tree: ul, then li, then the literal.
            LITag<ULTag<ParentType>> t = new LITag<ULTag<ParentType>>(this);
            LiteralControl l = new LiteralControl(SafeString(value));
            Controls.Add(t);
            t.Controls.Add(l);
            return t;
        }
    }
}
