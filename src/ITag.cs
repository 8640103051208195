/*
 * Gives an i element a fluent API for nesting inline elements, with the tag name "i" going to the
 * base constructor. Content methods build a child whose type argument is ITag, attach it to
 * Controls before returning it, and hand back the child so further calls fill it. Overloads taking
 * a finished non-generic tag attach it and hand back this element so siblings can follow. Object
 * arguments pass through SafeString and then take the text path.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace FluentTags
{
	public class ITag : Tag<ITag>
	{
		public ITag() : base("i")
		{
		}

		/// <summary>
		/// Runs this() first, so the "i" tag name is in place before the text is added as the first
		/// child.
		/// </summary>
		public ITag(string text) : this()
		{
			Controls.Add(new LiteralControl(text));
		}

		/// <summary>
		/// new ITag(5) binds here, since an int matches neither string nor Control; SafeString
		/// converts the value before it is wrapped.
		/// </summary>
		public ITag(object value) : this()
		{
			Controls.Add(new LiteralControl(SafeString(value)));
		}

		public ITag(Control control) : this()
		{
			Controls.Add(control);
		}

		/// <summary>
		/// Returns the new anchor, not this element; the anchor is given this element in its
		/// constructor.
		/// </summary>
		public ATag<ITag> A()
		{
			var child = new ATag<ITag>(this);
			Controls.Add(child);
			return child;
		}

		/// <summary>
		/// Only the non-generic ATag is taken here. The return value is this ITag, so B(), Span()
		/// and the others can be called next to add siblings after the anchor.
		/// </summary>
		public ITag A(ATag child)
		{
			Controls.Add(child);
			return this;
		}

		/// <summary>
		/// Same as A() plus one literal inside the anchor; an empty string still adds both the
		/// anchor and a literal with no text.
		/// </summary>
		public ATag<ITag> A(string text)
		{
			var child = new ATag<ITag>(this);
			Controls.Add(child);

			var literal = new LiteralControl(text);
			child.Controls.Add(literal);

			return child;
		}

		public ATag<ITag> A(Control control)
		{
			var child = new ATag<ITag>(this);
			Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		/// <summary>
		/// Hands SafeString's result to the text overload, so object and string arguments build the
		/// same tree.
		/// </summary>
		public ATag<ITag> A(object value)
		{
			return A(SafeString(value));
		}


		public BTag<ITag> B()
		{
			var child = new BTag<ITag>(this);
			Controls.Add(child);
			return child;
		}

		public ITag B(BTag child)
		{
			Controls.Add(child);
			return this;
		}

		public BTag<ITag> B(string text)
		{
			var child = new BTag<ITag>(this);
			Controls.Add(child);

			var literal = new LiteralControl(text);
			child.Controls.Add(literal);

			return child;
		}

		public BTag<ITag> B(Control control)
		{
			var child = new BTag<ITag>(this);
			Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public BTag<ITag> B(object value)
		{
			return B(SafeString(value));
		}


		/// <summary>
		/// A line break holds no content, so BR offers no text, control or object form.
		/// </summary>
		public BRTag<ITag> BR()
		{
			var child = new BRTag<ITag>(this);
			Controls.Add(child);
			return child;
		}

		public ITag BR(BRTag child)
		{
			Controls.Add(child);
			return this;
		}


		public EMTag<ITag> EM()
		{
			var child = new EMTag<ITag>(this);
			Controls.Add(child);
			return child;
		}

		public ITag EM(EMTag child)
		{
			Controls.Add(child);
			return this;
		}

		public EMTag<ITag> EM(string text)
		{
			var child = new EMTag<ITag>(this);
			Controls.Add(child);

			var literal = new LiteralControl(text);
			child.Controls.Add(literal);

			return child;
		}

		public EMTag<ITag> EM(Control control)
		{
			var child = new EMTag<ITag>(this);
			Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public EMTag<ITag> EM(object value)
		{
			return EM(SafeString(value));
		}


		/// <summary>
		/// i inside i is allowed; the child is an ITag&lt;ITag&gt;, a different class from this one
		/// with its own set of methods.
		/// </summary>
		public ITag<ITag> I()
		{
			var child = new ITag<ITag>(this);
			Controls.Add(child);
			return child;
		}

		public ITag I(ITag child)
		{
			Controls.Add(child);
			return this;
		}

		public ITag<ITag> I(string text)
		{
			var child = new ITag<ITag>(this);
			Controls.Add(child);

			var literal = new LiteralControl(text);
			child.Controls.Add(literal);

			return child;
		}

		public ITag<ITag> I(Control control)
		{
			var child = new ITag<ITag>(this);
			Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public ITag<ITag> I(object value)
		{
			return I(SafeString(value));
		}


		public ImgTag<ITag> Img()
		{
			var child = new ImgTag<ITag>(this);
			Controls.Add(child);
			return child;
		}

		public ITag Img(ImgTag child)
		{
			Controls.Add(child);
			return this;
		}


		public SpanTag<ITag> Span()
		{
			var child = new SpanTag<ITag>(this);
			Controls.Add(child);
			return child;
		}

		public ITag Span(SpanTag child)
		{
			Controls.Add(child);
			return this;
		}

		public SpanTag<ITag> Span(string text)
		{
			var child = new SpanTag<ITag>(this);
			Controls.Add(child);

			var literal = new LiteralControl(text);
			child.Controls.Add(literal);

			return child;
		}

		public SpanTag<ITag> Span(Control control)
		{
			var child = new SpanTag<ITag>(this);
			Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public SpanTag<ITag> Span(object value)
		{
			return Span(SafeString(value));
		}


		public StrongTag<ITag> Strong()
		{
			var child = new StrongTag<ITag>(this);
			Controls.Add(child);
			return child;
		}

		public ITag Strong(StrongTag child)
		{
			Controls.Add(child);
			return this;
		}

		public StrongTag<ITag> Strong(string text)
		{
			var child = new StrongTag<ITag>(this);
			Controls.Add(child);

			var literal = new LiteralControl(text);
			child.Controls.Add(literal);

			return child;
		}

		public StrongTag<ITag> Strong(Control control)
		{
			var child = new StrongTag<ITag>(this);
			Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public StrongTag<ITag> Strong(object value)
		{
			return Strong(SafeString(value));
		}


		public SubTag<ITag> Sub()
		{
			var child = new SubTag<ITag>(this);
			Controls.Add(child);
			return child;
		}

		public ITag Sub(SubTag child)
		{
			Controls.Add(child);
			return this;
		}

		public SubTag<ITag> Sub(string text)
		{
			var child = new SubTag<ITag>(this);
			Controls.Add(child);

			var literal = new LiteralControl(text);
			child.Controls.Add(literal);

			return child;
		}

		public SubTag<ITag> Sub(Control control)
		{
			var child = new SubTag<ITag>(this);
			Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public SubTag<ITag> Sub(object value)
		{
			return Sub(SafeString(value));
		}


		public SupTag<ITag> Sup()
		{
			var child = new SupTag<ITag>(this);
			Controls.Add(child);
			return child;
		}

		public ITag Sup(SupTag child)
		{
			Controls.Add(child);
			return this;
		}

		public SupTag<ITag> Sup(string text)
		{
			var child = new SupTag<ITag>(this);
			Controls.Add(child);

			var literal = new LiteralControl(text);
			child.Controls.Add(literal);

			return child;
		}

		public SupTag<ITag> Sup(Control control)
		{
			var child = new SupTag<ITag>(this);
			Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public SupTag<ITag> Sup(object value)
		{
			return Sup(SafeString(value));
		}

		/// <summary>
		/// Appends a literal after any children added so far and returns this, so text and elements
		/// interleave. I("x") followed by Text("y") places y after the inner i.
		/// </summary>
		public ITag Text(string text)
		{
			Controls.Add(new LiteralControl(text));
			return this;
		}

		/// <summary>
		/// Object form of Text: SafeString converts the value, whereas Text(string) wraps its
		/// argument unchanged.
		/// </summary>
		public ITag Text(object value)
		{
			Controls.Add(new LiteralControl(SafeString(value)));
			return this;
		}
	}
}
