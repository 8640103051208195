/*
 * Builds a br element bound to its parent tag; SubTag.BR() creates one this way and returns it
 * typed by that parent.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace FluentTags
{
	public class BRTag<ParentType> : ChildTag<BRTag<ParentType>, ParentType> where ParentType : HtmlGenericControl
	{
		
		/// <summary>HTML BR tag.</summary>
		public BRTag(ParentType parent)
			: base("br", parent)
		{
		}
		
	}
	
}
