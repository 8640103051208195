/*
 * Extends a p element, created under a typed parent, with fluent methods that append inline
 * children (a, b, br, em, i, img, span, strong, sub, sup) and raw text. Most elements offer five
 * forms: an empty child, a prebuilt standalone tag, a string, a control, or an object turned into
 * text through SafeString. Forms that create a child add it to this paragraph and return the
 * child, typed with this paragraph as its parent, so the chain continues inside it. Forms taking a
 * prebuilt tag or text return the paragraph itself. Children render in the order the calls add
 * them.
 */
namespace FluentTags 
{
	using System.Web.UI;
	using System.Web.UI.HtmlControls;

	/// <summary>
	/// ParentType must be an HtmlGenericControl, and the tag name handed to ChildTag is fixed to p
	/// along with the parent instance.
	/// </summary>
	public class PTag<ParentType> : ChildTag<PTag<ParentType>, ParentType> where ParentType : HtmlGenericControl {
		public PTag(ParentType parent) : base("p", parent) { }

		/// <summary>
		/// Creates an empty a child, appends it after any existing children and returns it, so
		/// later chained calls act on the link rather than on the paragraph.
		/// </summary>
		public ATag<PTag<ParentType>> A() {
			ATag<PTag<ParentType>> child = new ATag<PTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		/// <summary>
		/// Appends a tag built elsewhere and returns this paragraph instead of the child, so the
		/// chain stays on the paragraph; the tag is added as is, without this paragraph being
		/// passed to it.
		/// </summary>
		public PTag<ParentType> A(ATag child) {
			this.Controls.Add(child);
			return this;
		}

		/// <summary>
		/// The new child joins the paragraph first and then receives the literal; the string goes
		/// into the literal unchanged.
		/// </summary>
		public ATag<PTag<ParentType>> A(string text) {
			ATag<PTag<ParentType>> child = new ATag<PTag<ParentType>>(this);
			LiteralControl literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		/// <summary>
		/// Wraps the given control in a new a child instead of adding it to the paragraph directly;
		/// the control becomes the child's first content.
		/// </summary>
		public ATag<PTag<ParentType>> A(Control control) {
			ATag<PTag<ParentType>> child = new ATag<PTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		/// <summary>
		/// Converts the value through SafeString, then repeats the string overload's steps rather
		/// than calling it, so a change to one of these two overloads has to be made in both. A
		/// string argument never reaches here, because the string overload is the better match.
		/// </summary>
		public ATag<PTag<ParentType>> A(object value) {
			var text = SafeString(value);
			ATag<PTag<ParentType>> child = new ATag<PTag<ParentType>>(this);
			LiteralControl literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}
		/// <summary>
		/// Same five forms as for a, producing b children; creating forms return the new b child
		/// typed with this paragraph as parent.
		/// </summary>
		public BTag<PTag<ParentType>> B() {
			BTag<PTag<ParentType>> child = new BTag<PTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public PTag<ParentType> B(BTag child) {
			this.Controls.Add(child);
			return this;
		}

		public BTag<PTag<ParentType>> B(string text) {
			BTag<PTag<ParentType>> child = new BTag<PTag<ParentType>>(this);
			LiteralControl literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public BTag<PTag<ParentType>> B(Control control) {
			BTag<PTag<ParentType>> child = new BTag<PTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		/// <summary>
		/// Duplicates B(string) after the SafeString call, so the two need to be kept in step by
		/// hand.
		/// </summary>
		public BTag<PTag<ParentType>> B(object value) {
			var text = SafeString(value);
			BTag<PTag<ParentType>> child = new BTag<PTag<ParentType>>(this);
			LiteralControl literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}
		/// <summary>
		/// br gets only the empty and prebuilt forms, with no text or control overloads.
		/// </summary>
		public BRTag<PTag<ParentType>> BR() {
			BRTag<PTag<ParentType>> child = new BRTag<PTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public PTag<ParentType> BR(BRTag child) {
			this.Controls.Add(child);
			return this;
		}
		/// <summary>
		/// Five forms producing em children, built the same way as the a and b groups.
		/// </summary>
		public EMTag<PTag<ParentType>> EM() {
			EMTag<PTag<ParentType>> child = new EMTag<PTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public PTag<ParentType> EM(EMTag child) {
			this.Controls.Add(child);
			return this;
		}

		public EMTag<PTag<ParentType>> EM(string text) {
			EMTag<PTag<ParentType>> child = new EMTag<PTag<ParentType>>(this);
			LiteralControl literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public EMTag<PTag<ParentType>> EM(Control control) {
			EMTag<PTag<ParentType>> child = new EMTag<PTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		/// <summary>
		/// Another copied body: a change to EM(string) does not reach this overload.
		/// </summary>
		public EMTag<PTag<ParentType>> EM(object value) {
			var text = SafeString(value);
			EMTag<PTag<ParentType>> child = new EMTag<PTag<ParentType>>(this);
			LiteralControl literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}
		/// <summary>
		/// Five forms producing i children; the prebuilt form takes a non-generic ITag and returns
		/// the paragraph.
		/// </summary>
		public ITag<PTag<ParentType>> I() {
			ITag<PTag<ParentType>> child = new ITag<PTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public PTag<ParentType> I(ITag child) {
			this.Controls.Add(child);
			return this;
		}

		public ITag<PTag<ParentType>> I(string text) {
			ITag<PTag<ParentType>> child = new ITag<PTag<ParentType>>(this);
			LiteralControl literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public ITag<PTag<ParentType>> I(Control control) {
			ITag<PTag<ParentType>> child = new ITag<PTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public ITag<PTag<ParentType>> I(object value) {
			var text = SafeString(value);
			ITag<PTag<ParentType>> child = new ITag<PTag<ParentType>>(this);
			LiteralControl literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}
		/// <summary>
		/// img, like br, has only the empty and prebuilt forms.
		/// </summary>
		public ImgTag<PTag<ParentType>> Img() {
			ImgTag<PTag<ParentType>> child = new ImgTag<PTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public PTag<ParentType> Img(ImgTag child) {
			this.Controls.Add(child);
			return this;
		}
		/// <summary>
		/// Five forms producing span children, following the same child-first, content-second
		/// order.
		/// </summary>
		public SpanTag<PTag<ParentType>> Span() {
			SpanTag<PTag<ParentType>> child = new SpanTag<PTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public PTag<ParentType> Span(SpanTag child) {
			this.Controls.Add(child);
			return this;
		}

		public SpanTag<PTag<ParentType>> Span(string text) {
			SpanTag<PTag<ParentType>> child = new SpanTag<PTag<ParentType>>(this);
			LiteralControl literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public SpanTag<PTag<ParentType>> Span(Control control) {
			SpanTag<PTag<ParentType>> child = new SpanTag<PTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public SpanTag<PTag<ParentType>> Span(object value) {
			var text = SafeString(value);
			SpanTag<PTag<ParentType>> child = new SpanTag<PTag<ParentType>>(this);
			LiteralControl literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}
		/// <summary>
		/// Five forms producing strong children.
		/// </summary>
		public StrongTag<PTag<ParentType>> Strong() {
			StrongTag<PTag<ParentType>> child = new StrongTag<PTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public PTag<ParentType> Strong(StrongTag child) {
			this.Controls.Add(child);
			return this;
		}

		public StrongTag<PTag<ParentType>> Strong(string text) {
			StrongTag<PTag<ParentType>> child = new StrongTag<PTag<ParentType>>(this);
			LiteralControl literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public StrongTag<PTag<ParentType>> Strong(Control control) {
			StrongTag<PTag<ParentType>> child = new StrongTag<PTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public StrongTag<PTag<ParentType>> Strong(object value) {
			var text = SafeString(value);
			StrongTag<PTag<ParentType>> child = new StrongTag<PTag<ParentType>>(this);
			LiteralControl literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}
		/// <summary>
		/// Five forms producing sub children.
		/// </summary>
		public SubTag<PTag<ParentType>> Sub() {
			SubTag<PTag<ParentType>> child = new SubTag<PTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public PTag<ParentType> Sub(SubTag child) {
			this.Controls.Add(child);
			return this;
		}

		public SubTag<PTag<ParentType>> Sub(string text) {
			SubTag<PTag<ParentType>> child = new SubTag<PTag<ParentType>>(this);
			LiteralControl literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public SubTag<PTag<ParentType>> Sub(Control control) {
			SubTag<PTag<ParentType>> child = new SubTag<PTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public SubTag<PTag<ParentType>> Sub(object value) {
			var text = SafeString(value);
			SubTag<PTag<ParentType>> child = new SubTag<PTag<ParentType>>(this);
			LiteralControl literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}
		/// <summary>
		/// Five forms producing sup children; the object form again duplicates the string form.
		/// </summary>
		public SupTag<PTag<ParentType>> Sup() {
			SupTag<PTag<ParentType>> child = new SupTag<PTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}

		public PTag<ParentType> Sup(SupTag child) {
			this.Controls.Add(child);
			return this;
		}

		public SupTag<PTag<ParentType>> Sup(string text) {
			SupTag<PTag<ParentType>> child = new SupTag<PTag<ParentType>>(this);
			LiteralControl literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public SupTag<PTag<ParentType>> Sup(Control control) {
			SupTag<PTag<ParentType>> child = new SupTag<PTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public SupTag<PTag<ParentType>> Sup(object value) {
			var text = SafeString(value);
			SupTag<PTag<ParentType>> child = new SupTag<PTag<ParentType>>(this);
			LiteralControl literal = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}
		/// <summary>
		/// Appends text directly to the paragraph, next to any child tags, and returns the
		/// paragraph, so text and tags interleave in call order. Example: Text("x").B("y") leaves
		/// the paragraph with a literal x followed by a b child holding y.
		/// </summary>
		public PTag<ParentType> Text(string text) {
			this.Controls.Add(new LiteralControl(text));
			return this;
		}

		/// <summary>
		/// Converts the value with SafeString and appends the result as a literal, returning the
		/// paragraph as Text(string) does.
		/// </summary>
		public PTag<ParentType> Text(object value) {
			this.Controls.Add(new LiteralControl(SafeString(value)));
			return this;
		}
	}
}
