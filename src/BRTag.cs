using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace FluentTags
{
	/// <summary>
	/// Non-generic br tag with no parent link. This is the type the prebuilt-child BR(BRTag)
	/// overloads accept.
	/// </summary>
	public class BRTag : Tag<BRTag>
	{

		/// <summary>HTML BR tag.</summary>
		public BRTag()
			: base("br")
		{
		}

		/// <summary>HTML BR tag.</summary>
		public BRTag(Control control)
			: this()
		{
			// The given control is added as a child of the br element itself.
			this.Controls.Add(control);
		}
	}
}
