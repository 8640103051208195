/*
 * Builds an em element and its inline content through chained calls, passing the tag name "em" to
 * the base constructor. Most child methods come in five forms. With no argument, text, a control
 * or an object, a method makes a new generic child, adds it to this element's Controls and returns
 * that child, so the chain goes on inside it. Given an already built non-generic tag, it adds that
 * tag and returns this element. Text appends literal content and returns this, so children render
 * in the order the calls were made.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace FluentTags
{
	public class EMTag : Tag<EMTag>
	{
		public EMTag() : base("em")
		{
		}

		/// <summary>
		/// Chaining to the parameterless constructor sets the tag name before the literal is added,
		/// so the text becomes the element's first child.
		/// </summary>
		public EMTag(string text) : this()
		{
			Controls.Add(new LiteralControl(text));
		}

		/// <summary>
		/// A string typed as object also lands here and goes through SafeString instead of the
		/// string constructor.
		/// </summary>
		public EMTag(object value) : this()
		{
			Controls.Add(new LiteralControl(SafeString(value)));
		}

		public EMTag(Control control) : this()
		{
			Controls.Add(control);
		}

		/// <summary>
		/// The new anchor receives this element as its constructor argument and is already in
		/// Controls when returned, so later calls on it add content inside the anchor.
		/// </summary>
		public ATag<EMTag> A()
		{
			var child = new ATag<EMTag>(this);
			Controls.Add(child);
			return child;
		}

		/// <summary>
		/// ATag is added to Controls, so it is a Control, and an argument typed ATag binds here
		/// rather than to A(Control). It is added directly and the chain stays on this element. The
		/// same object typed as Control goes to A(Control) and ends up wrapped in a second, new
		/// anchor.
		/// </summary>
		public EMTag A(ATag child)
		{
			Controls.Add(child);
			return this;
		}

		/// <summary>
		/// The anchor is attached to this element first and the literal then goes inside it. For
		/// A("Home") this element gains one anchor holding one literal, and the anchor is returned.
		/// </summary>
		public ATag<EMTag> A(string text)
		{
			var child = new ATag<EMTag>(this);
			Controls.Add(child);

			var literal = new LiteralControl(text);
			child.Controls.Add(literal);

			return child;
		}

		public ATag<EMTag> A(Control control)
		{
			var child = new ATag<EMTag>(this);
			Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		/// <summary>
		/// Converts with SafeString and then follows exactly the A(string) path.
		/// </summary>
		public ATag<EMTag> A(object value)
		{
			return A(SafeString(value));
		}


		public BTag<EMTag> B()
		{
			var child = new BTag<EMTag>(this);
			Controls.Add(child);
			return child;
		}

		public EMTag B(BTag child)
		{
			Controls.Add(child);
			return this;
		}

		public BTag<EMTag> B(string text)
		{
			var child = new BTag<EMTag>(this);
			Controls.Add(child);

			var literal = new LiteralControl(text);
			child.Controls.Add(literal);

			return child;
		}

		public BTag<EMTag> B(Control control)
		{
			var child = new BTag<EMTag>(this);
			Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public BTag<EMTag> B(object value)
		{
			return B(SafeString(value));
		}


		/// <summary>
		/// BR has no text, control or object overloads; only an empty generic child or a prebuilt
		/// BRTag can be added.
		/// </summary>
		public BRTag<EMTag> BR()
		{
			var child = new BRTag<EMTag>(this);
			Controls.Add(child);
			return child;
		}

		public EMTag BR(BRTag child)
		{
			Controls.Add(child);
			return this;
		}


		/// <summary>
		/// An em may hold another em: the child is an EMTag&lt;EMTag&gt;, whose constructor
		/// receives this one.
		/// </summary>
		public EMTag<EMTag> EM()
		{
			var child = new EMTag<EMTag>(this);
			Controls.Add(child);
			return child;
		}

		public EMTag EM(EMTag child)
		{
			Controls.Add(child);
			return this;
		}

		public EMTag<EMTag> EM(string text)
		{
			var child = new EMTag<EMTag>(this);
			Controls.Add(child);

			var literal = new LiteralControl(text);
			child.Controls.Add(literal);

			return child;
		}

		public EMTag<EMTag> EM(Control control)
		{
			var child = new EMTag<EMTag>(this);
			Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public EMTag<EMTag> EM(object value)
		{
			return EM(SafeString(value));
		}


		public ITag<EMTag> I()
		{
			var child = new ITag<EMTag>(this);
			Controls.Add(child);
			return child;
		}

		public EMTag I(ITag child)
		{
			Controls.Add(child);
			return this;
		}

		public ITag<EMTag> I(string text)
		{
			var child = new ITag<EMTag>(this);
			Controls.Add(child);

			var literal = new LiteralControl(text);
			child.Controls.Add(literal);

			return child;
		}

		public ITag<EMTag> I(Control control)
		{
			var child = new ITag<EMTag>(this);
			Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public ITag<EMTag> I(object value)
		{
			return I(SafeString(value));
		}


		/// <summary>
		/// Like BR, Img has no content overloads.
		/// </summary>
		public ImgTag<EMTag> Img()
		{
			var child = new ImgTag<EMTag>(this);
			Controls.Add(child);
			return child;
		}

		public EMTag Img(ImgTag child)
		{
			Controls.Add(child);
			return this;
		}


		public SpanTag<EMTag> Span()
		{
			var child = new SpanTag<EMTag>(this);
			Controls.Add(child);
			return child;
		}

		public EMTag Span(SpanTag child)
		{
			Controls.Add(child);
			return this;
		}

		public SpanTag<EMTag> Span(string text)
		{
			var child = new SpanTag<EMTag>(this);
			Controls.Add(child);

			var literal = new LiteralControl(text);
			child.Controls.Add(literal);

			return child;
		}

		public SpanTag<EMTag> Span(Control control)
		{
			var child = new SpanTag<EMTag>(this);
			Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public SpanTag<EMTag> Span(object value)
		{
			return Span(SafeString(value));
		}


		public StrongTag<EMTag> Strong()
		{
			var child = new StrongTag<EMTag>(this);
			Controls.Add(child);
			return child;
		}

		public EMTag Strong(StrongTag child)
		{
			Controls.Add(child);
			return this;
		}

		public StrongTag<EMTag> Strong(string text)
		{
			var child = new StrongTag<EMTag>(this);
			Controls.Add(child);

			var literal = new LiteralControl(text);
			child.Controls.Add(literal);

			return child;
		}

		public StrongTag<EMTag> Strong(Control control)
		{
			var child = new StrongTag<EMTag>(this);
			Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public StrongTag<EMTag> Strong(object value)
		{
			return Strong(SafeString(value));
		}


		public SubTag<EMTag> Sub()
		{
			var child = new SubTag<EMTag>(this);
			Controls.Add(child);
			return child;
		}

		public EMTag Sub(SubTag child)
		{
			Controls.Add(child);
			return this;
		}

		public SubTag<EMTag> Sub(string text)
		{
			var child = new SubTag<EMTag>(this);
			Controls.Add(child);

			var literal = new LiteralControl(text);
			child.Controls.Add(literal);

			return child;
		}

		public SubTag<EMTag> Sub(Control control)
		{
			var child = new SubTag<EMTag>(this);
			Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public SubTag<EMTag> Sub(object value)
		{
			return Sub(SafeString(value));
		}


		public SupTag<EMTag> Sup()
		{
			var child = new SupTag<EMTag>(this);
			Controls.Add(child);
			return child;
		}

		public EMTag Sup(SupTag child)
		{
			Controls.Add(child);
			return this;
		}

		public SupTag<EMTag> Sup(string text)
		{
			var child = new SupTag<EMTag>(this);
			Controls.Add(child);

			var literal = new LiteralControl(text);
			child.Controls.Add(literal);

			return child;
		}

		public SupTag<EMTag> Sup(Control control)
		{
			var child = new SupTag<EMTag>(this);
			Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}

		public SupTag<EMTag> Sup(object value)
		{
			return Sup(SafeString(value));
		}

		/// <summary>
		/// Returns this rather than a child, so Text("a").Text("b") adds two literals side by side
		/// in that order.
		/// </summary>
		public EMTag Text(string text)
		{
			Controls.Add(new LiteralControl(text));
			return this;
		}

		/// <summary>
		/// Unlike Text(string), the value goes through SafeString before being wrapped.
		/// </summary>
		public EMTag Text(object value)
		{
			Controls.Add(new LiteralControl(SafeString(value)));
			return this;
		}
	}
}
