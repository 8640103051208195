/*
 * Builds a standalone pre element whose constructors can seed it with a string, an object turned
 * into text through SafeString, or a control. Its fluent methods append the same inline children
 * as the paragraph builder, except img. Forms that create a child return it typed with PreTag as
 * its parent, while prebuilt-tag and Text forms return the pre tag. Unlike the paragraph builder,
 * each object overload converts its value and then delegates to the matching string overload.
 */
namespace FluentTags 
{
	using System.Web.UI;
	using System.Web.UI.HtmlControls;

	/// <summary>
	/// Derives from Tag&lt;PreTag&gt; rather than ChildTag, so it has no parent type of its own;
	/// children it creates use PreTag as theirs.
	/// </summary>
	public class PreTag : Tag<PreTag> {
		public PreTag() : base("pre") { }
		/// <summary>
		/// Each seeding constructor chains to the parameterless one first, so base("pre") runs
		/// before the first child is added.
		/// </summary>
		public PreTag(string text) : this() { 
			this.Controls.Add(new LiteralControl(text));
		}
		/// <summary>
		/// A string argument selects the string constructor at compile time; only other values
		/// reach this one and pass through SafeString.
		/// </summary>
		public PreTag(object value) : this() { 
			this.Controls.Add(new LiteralControl(SafeString(value)));
		}
		/// <summary>
		/// The control is the only child until fluent calls append more after it.
		/// </summary>
		public PreTag(Control control) : this() { 
			this.Controls.Add(control);
		}
		/// <summary>
		/// Creates an empty a child, appends it and returns it, so further chained calls work
		/// inside the link.
		/// </summary>
		public ATag<PreTag> A() {
			ATag<PreTag> child = new ATag<PreTag>(this);
			this.Controls.Add(child);
			return child;
		}

		/// <summary>
		/// Adds a tag built elsewhere and keeps the chain on the pre tag by returning this.
		/// </summary>
		public PreTag A(ATag child) {
			this.Controls.Add(child);
			return this;
		}
		/// <summary>
		/// The child joins the pre tag before the literal is created and added to it, the reverse
		/// of the paragraph builder's order; both orders give the same tree.
		/// </summary>
		public ATag<PreTag> A(string text) {
			ATag<PreTag> child = new ATag<PreTag>(this);
			this.Controls.Add(child);
			LiteralControl literal = new LiteralControl(text);
			child.Controls.Add(literal);
			return child;
		}
		/// <summary>
		/// Wraps the given control inside a new a child rather than adding it to the pre tag
		/// itself.
		/// </summary>
		public ATag<PreTag> A(Control control) {
			ATag<PreTag> child = new ATag<PreTag>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}
		/// <summary>
		/// Converts the value with SafeString and delegates to A(string), so the two overloads
		/// cannot drift apart.
		/// </summary>
		public ATag<PreTag> A(object value) {
			var text = SafeString(value);
			return A(text);
		}

		/// <summary>
		/// Five forms producing b children, laid out like the a group.
		/// </summary>
		public BTag<PreTag> B() {
			BTag<PreTag> child = new BTag<PreTag>(this);
			this.Controls.Add(child);
			return child;
		}

		public PreTag B(BTag child) {
			this.Controls.Add(child);
			return this;
		}
		public BTag<PreTag> B(string text) {
			BTag<PreTag> child = new BTag<PreTag>(this);
			this.Controls.Add(child);
			LiteralControl literal = new LiteralControl(text);
			child.Controls.Add(literal);
			return child;
		}
		public BTag<PreTag> B(Control control) {
			BTag<PreTag> child = new BTag<PreTag>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}
		/// <summary>
		/// Same delegation as A(object): the value's text ends up as a literal inside a new b
		/// child.
		/// </summary>
		public BTag<PreTag> B(object value) {
			var text = SafeString(value);
			return B(text);
		}

		/// <summary>
		/// Only the empty and prebuilt forms exist for br.
		/// </summary>
		public BRTag<PreTag> BR() {
			BRTag<PreTag> child = new BRTag<PreTag>(this);
			this.Controls.Add(child);
			return child;
		}

		public PreTag BR(BRTag child) {
			this.Controls.Add(child);
			return this;
		}

		/// <summary>
		/// Five forms producing em children; EM(object) reuses EM(string).
		/// </summary>
		public EMTag<PreTag> EM() {
			EMTag<PreTag> child = new EMTag<PreTag>(this);
			this.Controls.Add(child);
			return child;
		}

		public PreTag EM(EMTag child) {
			this.Controls.Add(child);
			return this;
		}
		public EMTag<PreTag> EM(string text) {
			EMTag<PreTag> child = new EMTag<PreTag>(this);
			this.Controls.Add(child);
			LiteralControl literal = new LiteralControl(text);
			child.Controls.Add(literal);
			return child;
		}
		public EMTag<PreTag> EM(Control control) {
			EMTag<PreTag> child = new EMTag<PreTag>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}
		public EMTag<PreTag> EM(object value) {
			var text = SafeString(value);
			return EM(text);
		}

		/// <summary>
		/// Five forms producing i children; I(object) reuses I(string).
		/// </summary>
		public ITag<PreTag> I() {
			ITag<PreTag> child = new ITag<PreTag>(this);
			this.Controls.Add(child);
			return child;
		}

		public PreTag I(ITag child) {
			this.Controls.Add(child);
			return this;
		}
		public ITag<PreTag> I(string text) {
			ITag<PreTag> child = new ITag<PreTag>(this);
			this.Controls.Add(child);
			LiteralControl literal = new LiteralControl(text);
			child.Controls.Add(literal);
			return child;
		}
		public ITag<PreTag> I(Control control) {
			ITag<PreTag> child = new ITag<PreTag>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}
		public ITag<PreTag> I(object value) {
			var text = SafeString(value);
			return I(text);
		}

		/// <summary>
		/// Five forms producing span children.
		/// </summary>
		public SpanTag<PreTag> Span() {
			SpanTag<PreTag> child = new SpanTag<PreTag>(this);
			this.Controls.Add(child);
			return child;
		}

		public PreTag Span(SpanTag child) {
			this.Controls.Add(child);
			return this;
		}
		public SpanTag<PreTag> Span(string text) {
			SpanTag<PreTag> child = new SpanTag<PreTag>(this);
			this.Controls.Add(child);
			LiteralControl literal = new LiteralControl(text);
			child.Controls.Add(literal);
			return child;
		}
		public SpanTag<PreTag> Span(Control control) {
			SpanTag<PreTag> child = new SpanTag<PreTag>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}
		public SpanTag<PreTag> Span(object value) {
			var text = SafeString(value);
			return Span(text);
		}

		/// <summary>
		/// Five forms producing strong children.
		/// </summary>
		public StrongTag<PreTag> Strong() {
			StrongTag<PreTag> child = new StrongTag<PreTag>(this);
			this.Controls.Add(child);
			return child;
		}

		public PreTag Strong(StrongTag child) {
			this.Controls.Add(child);
			return this;
		}
		public StrongTag<PreTag> Strong(string text) {
			StrongTag<PreTag> child = new StrongTag<PreTag>(this);
			this.Controls.Add(child);
			LiteralControl literal = new LiteralControl(text);
			child.Controls.Add(literal);
			return child;
		}
		public StrongTag<PreTag> Strong(Control control) {
			StrongTag<PreTag> child = new StrongTag<PreTag>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}
		public StrongTag<PreTag> Strong(object value) {
			var text = SafeString(value);
			return Strong(text);
		}

		/// <summary>
		/// Five forms producing sub children.
		/// </summary>
		public SubTag<PreTag> Sub() {
			SubTag<PreTag> child = new SubTag<PreTag>(this);
			this.Controls.Add(child);
			return child;
		}

		public PreTag Sub(SubTag child) {
			this.Controls.Add(child);
			return this;
		}
		public SubTag<PreTag> Sub(string text) {
			SubTag<PreTag> child = new SubTag<PreTag>(this);
			this.Controls.Add(child);
			LiteralControl literal = new LiteralControl(text);
			child.Controls.Add(literal);
			return child;
		}
		public SubTag<PreTag> Sub(Control control) {
			SubTag<PreTag> child = new SubTag<PreTag>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}
		public SubTag<PreTag> Sub(object value) {
			var text = SafeString(value);
			return Sub(text);
		}

		/// <summary>
		/// Five forms producing sup children, the last element group before the text methods.
		/// </summary>
		public SupTag<PreTag> Sup() {
			SupTag<PreTag> child = new SupTag<PreTag>(this);
			this.Controls.Add(child);
			return child;
		}

		public PreTag Sup(SupTag child) {
			this.Controls.Add(child);
			return this;
		}
		public SupTag<PreTag> Sup(string text) {
			SupTag<PreTag> child = new SupTag<PreTag>(this);
			this.Controls.Add(child);
			LiteralControl literal = new LiteralControl(text);
			child.Controls.Add(literal);
			return child;
		}
		public SupTag<PreTag> Sup(Control control) {
			SupTag<PreTag> child = new SupTag<PreTag>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}
		public SupTag<PreTag> Sup(object value) {
			var text = SafeString(value);
			return Sup(text);
		}

		/// <summary>
		/// Appends a literal directly after existing children and returns the pre tag. Example: new
		/// PreTag("a").Text("b") holds two literals, a then b.
		/// </summary>
		public PreTag Text(string text) {
			this.Controls.Add(new LiteralControl(text));
			return this;
		}
		/// <summary>
		/// Object form of Text, converting through SafeString before appending.
		/// </summary>
		public PreTag Text(object value) {
			this.Controls.Add(new LiteralControl(SafeString(value)));
			return this;
		}
	}
}
