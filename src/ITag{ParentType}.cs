/*
 * Builds an i element that sits under a typed parent, giving the base ChildTag the tag name "i"
 * and the parent passed in. Its methods mirror those of the non-generic i builder but wrap each
 * child's type around ITag<ParentType>, so every level of nesting adds one layer to the generic
 * type. Children are attached to Controls in call order. Content methods return the new child,
 * while prebuilt-tag overloads return this. Object overloads build the literal from SafeString
 * inline instead of delegating to the string form.
 */
using System;
using System.Web.UI.HtmlControls;
using System.Web.UI;

namespace FluentTags
{
	/// <summary>
	/// The HtmlGenericControl constraint lets any element class serve as the parent, including this
	/// one, which is why ITag&lt;ITag&lt;ParentType&gt;&gt; is a valid child type below.
	/// </summary>
	public class ITag<ParentType> : ChildTag<ITag<ParentType>, ParentType> where ParentType : HtmlGenericControl
	{
		/// <summary>
		/// Both the tag name and the parent go to ChildTag; this constructor adds nothing to
		/// Controls itself.
		/// </summary>
		public ITag(ParentType parent) : base("i", parent) { }

		/// <summary>
		/// If this is ITag&lt;EMTag&gt;, the anchor returned is ATag&lt;ITag&lt;EMTag&gt;&gt;: the
		/// type records the whole path back to the root.
		/// </summary>
		public ATag<ITag<ParentType>> A()
		{
			var child = new ATag<ITag<ParentType>>(this);
			Controls.Add(child);
			return child;
		}

		public ITag<ParentType> A(ATag child)
		{
			Controls.Add(child);
			return this;
		}

		/// <summary>
		/// The literal is created before the child is attached, but it is added to the child only
		/// after the child joins Controls. The resulting tree matches what the non-generic builder
		/// produces.
		/// </summary>
		public ATag<ITag<ParentType>> A(string text)
		{
			var child = new ATag<ITag<ParentType>>(this);
			var literal = new LiteralControl(text);
			Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		/// <summary>
		/// The given control goes inside the new anchor, not directly into this element, and the
		/// anchor is returned.
		/// </summary>
		public ATag<ITag<ParentType>> A(Control control)
		{
			var child = new ATag<ITag<ParentType>>(this);
			Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		/// <summary>
		/// Unlike the non-generic builder, which reroutes through A(string), this method repeats
		/// the steps inline with SafeString(value) as the literal text. A change to the text path
		/// has to be made in both places.
		/// </summary>
		public ATag<ITag<ParentType>> A(object value)
		{
			var child = new ATag<ITag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}


		public BTag<ITag<ParentType>> B()
		{
			var child = new BTag<ITag<ParentType>>(this);
			Controls.Add(child);
			return child;
		}

		/// <summary>
		/// Returns this, not the BTag, so the chain stays at this level with ParentType unchanged.
		/// </summary>
		public ITag<ParentType> B(BTag child)
		{
			Controls.Add(child);
			return this;
		}

		public BTag<ITag<ParentType>> B(string text)
		{
			var child = new BTag<ITag<ParentType>>(this);
			var literal = new LiteralControl(text);
			Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public BTag<ITag<ParentType>> B(Control control)
		{
			var child = new BTag<ITag<ParentType>>(this);
			Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public BTag<ITag<ParentType>> B(object value)
		{
			var child = new BTag<ITag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}


		/// <summary>
		/// BR again has only the empty and prebuilt forms.
		/// </summary>
		public BRTag<ITag<ParentType>> BR()
		{
			var child = new BRTag<ITag<ParentType>>(this);
			Controls.Add(child);
			return child;
		}

		public ITag<ParentType> BR(BRTag child)
		{
			Controls.Add(child);
			return this;
		}


		public EMTag<ITag<ParentType>> EM()
		{
			var child = new EMTag<ITag<ParentType>>(this);
			Controls.Add(child);
			return child;
		}

		public ITag<ParentType> EM(EMTag child)
		{
			Controls.Add(child);
			return this;
		}

		public EMTag<ITag<ParentType>> EM(string text)
		{
			var child = new EMTag<ITag<ParentType>>(this);
			var literal = new LiteralControl(text);
			Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public EMTag<ITag<ParentType>> EM(Control control)
		{
			var child = new EMTag<ITag<ParentType>>(this);
			Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public EMTag<ITag<ParentType>> EM(object value)
		{
			var child = new EMTag<ITag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}


		/// <summary>
		/// Nested i elements stack their types: starting from ITag&lt;P&gt;, I().I() yields
		/// ITag&lt;ITag&lt;ITag&lt;P&gt;&gt;&gt;.
		/// </summary>
		public ITag<ITag<ParentType>> I()
		{
			var child = new ITag<ITag<ParentType>>(this);
			Controls.Add(child);
			return child;
		}

		public ITag<ParentType> I(ITag child)
		{
			Controls.Add(child);
			return this;
		}

		public ITag<ITag<ParentType>> I(string text)
		{
			var child = new ITag<ITag<ParentType>>(this);
			var literal = new LiteralControl(text);
			Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public ITag<ITag<ParentType>> I(Control control)
		{
			var child = new ITag<ITag<ParentType>>(this);
			Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public ITag<ITag<ParentType>> I(object value)
		{
			var child = new ITag<ITag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}


		public ImgTag<ITag<ParentType>> Img()
		{
			var child = new ImgTag<ITag<ParentType>>(this);
			Controls.Add(child);
			return child;
		}

		public ITag<ParentType> Img(ImgTag child)
		{
			Controls.Add(child);
			return this;
		}


		public SpanTag<ITag<ParentType>> Span()
		{
			var child = new SpanTag<ITag<ParentType>>(this);
			Controls.Add(child);
			return child;
		}

		public ITag<ParentType> Span(SpanTag child)
		{
			Controls.Add(child);
			return this;
		}

		public SpanTag<ITag<ParentType>> Span(string text)
		{
			var child = new SpanTag<ITag<ParentType>>(this);
			var literal = new LiteralControl(text);
			Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public SpanTag<ITag<ParentType>> Span(Control control)
		{
			var child = new SpanTag<ITag<ParentType>>(this);
			Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public SpanTag<ITag<ParentType>> Span(object value)
		{
			var child = new SpanTag<ITag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}


		public StrongTag<ITag<ParentType>> Strong()
		{
			var child = new StrongTag<ITag<ParentType>>(this);
			Controls.Add(child);
			return child;
		}

		public ITag<ParentType> Strong(StrongTag child)
		{
			Controls.Add(child);
			return this;
		}

		public StrongTag<ITag<ParentType>> Strong(string text)
		{
			var child = new StrongTag<ITag<ParentType>>(this);
			var literal = new LiteralControl(text);
			Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public StrongTag<ITag<ParentType>> Strong(Control control)
		{
			var child = new StrongTag<ITag<ParentType>>(this);
			Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public StrongTag<ITag<ParentType>> Strong(object value)
		{
			var child = new StrongTag<ITag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}


		public SubTag<ITag<ParentType>> Sub()
		{
			var child = new SubTag<ITag<ParentType>>(this);
			Controls.Add(child);
			return child;
		}

		public ITag<ParentType> Sub(SubTag child)
		{
			Controls.Add(child);
			return this;
		}

		public SubTag<ITag<ParentType>> Sub(string text)
		{
			var child = new SubTag<ITag<ParentType>>(this);
			var literal = new LiteralControl(text);
			Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public SubTag<ITag<ParentType>> Sub(Control control)
		{
			var child = new SubTag<ITag<ParentType>>(this);
			Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public SubTag<ITag<ParentType>> Sub(object value)
		{
			var child = new SubTag<ITag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}


		public SupTag<ITag<ParentType>> Sup()
		{
			var child = new SupTag<ITag<ParentType>>(this);
			Controls.Add(child);
			return child;
		}

		public ITag<ParentType> Sup(SupTag child)
		{
			Controls.Add(child);
			return this;
		}

		public SupTag<ITag<ParentType>> Sup(string text)
		{
			var child = new SupTag<ITag<ParentType>>(this);
			var literal = new LiteralControl(text);
			Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		public SupTag<ITag<ParentType>> Sup(Control control)
		{
			var child = new SupTag<ITag<ParentType>>(this);
			Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		/// <summary>
		/// With a value of 3, SafeString(3) supplies the literal's text, and the returned SupTag
		/// holds that single literal.
		/// </summary>
		public SupTag<ITag<ParentType>> Sup(object value)
		{
			var child = new SupTag<ITag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			Controls.Add(child);
			child.Controls.Add(literal);
			return child;
		}

		/// <summary>
		/// Returns ITag&lt;ParentType&gt;, not a child, so Text can sit between element calls at
		/// this level.
		/// </summary>
		public ITag<ParentType> Text(string text)
		{
			Controls.Add(new LiteralControl(text));
			return this;
		}

		/// <summary>
		/// SafeString runs here; Text(string) wraps its argument as given.
		/// </summary>
		public ITag<ParentType> Text(object value)
		{
			Controls.Add(new LiteralControl(SafeString(value)));
			return this;
		}
	}
}
