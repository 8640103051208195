using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace FluentTags
{
	/// <summary>
	/// Shared constants for the library.
	/// </summary>
	public static class Consts
	{
		/// <summary>
		/// An array of strings of HTML element (tag) names that are empty elements (they don't have a closing tag.) 
		/// </summary>
		public static string[] EmptyElements = { "area", "base", "br", "col", "hr", "img", "input", "link", "meta", "param" };
	}
}
