using System.Web.UI.HtmlControls;

namespace FluentTags {
	/// <summary>
	/// An html tag that can have a parent and can return it.
	/// </summary>
	public abstract partial class ChildTag<T, ParentType> : Tag<T> where T : Tag<T> where ParentType : HtmlGenericControl {
		/// <summary>
		/// This is set only by the constructor, and End() returns it. It is null if null was passed
		/// in.
		/// </summary>
		protected ParentType _parent = null;

		protected ChildTag(string tag, ParentType parent) : base(tag) { _parent = parent; }
		/// <summary>
		/// This hides Tag&lt;T&gt;.End(), so on a child it returns the parent instead of itself,
		/// which lets a chain climb back out one level per call.
		/// </summary>
		public ParentType End() {
			return _parent;
		}
	}
}
