/*
 * Builds hr elements either standalone, optionally holding a given control, or as a child form
 * typed by its parent.
 */
namespace FluentTags 
{
	using System.Web.UI;
	using System.Web.UI.HtmlControls;

	public class HRTag : Tag<HRTag> {
		public HRTag() : base("hr") { }
		public HRTag(Control control) : this() { 
			this.Controls.Add(control);
		}
	}

	public class HRTag<ParentType> : ChildTag<HRTag<ParentType>, ParentType> where ParentType : HtmlGenericControl {
		public HRTag(ParentType parent) : base("hr", parent) { }
	}
}
