using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace FluentTags
{
	
	/// <summary>
	/// Builder for a sub element nested under a parent of type ParentType. Every method here adds
	/// to this element's Controls, so children render inside the sub element in call order. The
	/// ParentType argument lets a chain return to the enclosing builder once it is done with this
	/// one.
	/// </summary>
	public class SubTag<ParentType> : ChildTag<SubTag<ParentType>, ParentType> where ParentType : HtmlGenericControl
	{
		
		/// <summary>
		/// The tag name is always "sub". Passing the parent to the base is what lets a chain climb
		/// back out of this builder.
		/// </summary>
		public SubTag(ParentType parent)
			: base("sub", parent)
		{
		}
		
		/// <summary>Adds an A child tag and returns it.</summary>
		public ATag<SubTag<ParentType>> A()
		{
			// The new builder gets this element as its parent, so it is typed to return to this
			// SubTag when the chain moves back up.
			var tag = new ATag<SubTag<ParentType>>(this);
			this.Controls.Add(tag);
			return tag;
		}

		/// <summary>Adds a child to this SubTag.</summary>
		public SubTag<ParentType> A(ATag child)
		{
			// Takes a non-generic tag that was built elsewhere and returns this builder rather
			// than the child. Because of that, a chain carries on at this level instead of
			// descending into the child.
			this.Controls.Add(child);
			return this;
		}

		/// <summary>Adds an A child tag and returns it.</summary>
		public ATag<SubTag<ParentType>> A(string text)
		{
			var tag = new ATag<SubTag<ParentType>>(this);
			// The literal goes inside the new tag, not beside it. For example, A("x") yields an a
			// element whose only child is x.
			var literal = new LiteralControl(text);
			// The tag is attached here before its content is added. The resulting tree is the same
			// either way, since the tag's Controls are filled right after.
			this.Controls.Add(tag);
			tag.Controls.Add(literal);
			return tag;
		}

		/// <summary>Adds an A child tag and returns it.</summary>
		public ATag<SubTag<ParentType>> A(Control control)
		{
			var tag = new ATag<SubTag<ParentType>>(this);
			this.Controls.Add(tag);
			// The passed control is moved under the new tag. A control has only one parent, so it
			// leaves any tree it was in before.
			tag.Controls.Add(control);
			return tag;
		}

		/// <summary>Adds an A child tag and returns it.</summary>
		public ATag<SubTag<ParentType>> A(object value)
		{
			var tag = new ATag<SubTag<ParentType>>(this);
			// SafeString turns the object into text before wrapping it in a literal. This overload
			// differs from the string one only by that conversion.
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(tag);
			tag.Controls.Add(literal);
			return tag;
		}


		/// <summary>Adds an B child tag and returns it.</summary>
		public BTag<SubTag<ParentType>> B()
		{
			var tag = new BTag<SubTag<ParentType>>(this);
			this.Controls.Add(tag);
			return tag;
		}

		/// <summary>Adds a child to this SubTag.</summary>
		public SubTag<ParentType> B(BTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		/// <summary>Adds an B child tag and returns it.</summary>
		public BTag<SubTag<ParentType>> B(string text)
		{
			var tag = new BTag<SubTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(tag);
			tag.Controls.Add(literal);
			return tag;
		}

		/// <summary>Adds an B child tag and returns it.</summary>
		public BTag<SubTag<ParentType>> B(Control control)
		{
			var tag = new BTag<SubTag<ParentType>>(this);
			this.Controls.Add(tag);
			tag.Controls.Add(control);
			return tag;
		}

		/// <summary>Adds an B child tag and returns it.</summary>
		public BTag<SubTag<ParentType>> B(object value)
		{
			var tag = new BTag<SubTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(tag);
			tag.Controls.Add(literal);
			return tag;
		}


		/// <summary>Adds an BR child tag and returns it.</summary>
		public BRTag<SubTag<ParentType>> BR()
		{
			// BR has no text or control overloads here, only the empty form and the prebuilt-child
			// form.
			var tag = new BRTag<SubTag<ParentType>>(this);
			this.Controls.Add(tag);
			return tag;
		}

		/// <summary>Adds a child to this SubTag.</summary>
		public SubTag<ParentType> BR(BRTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		
		/// <summary>Adds an EM child tag and returns it.</summary>
		public EMTag<SubTag<ParentType>> EM()
		{
			var tag = new EMTag<SubTag<ParentType>>(this);
			this.Controls.Add(tag);
			return tag;
		}

		/// <summary>Adds a child to this SubTag.</summary>
		public SubTag<ParentType> EM(EMTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		/// <summary>Adds an EM child tag and returns it.</summary>
		public EMTag<SubTag<ParentType>> EM(string text)
		{
			var tag = new EMTag<SubTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(tag);
			tag.Controls.Add(literal);
			return tag;
		}

		/// <summary>Adds an EM child tag and returns it.</summary>
		public EMTag<SubTag<ParentType>> EM(Control control)
		{
			var tag = new EMTag<SubTag<ParentType>>(this);
			this.Controls.Add(tag);
			tag.Controls.Add(control);
			return tag;
		}

		/// <summary>Adds an EM child tag and returns it.</summary>
		public EMTag<SubTag<ParentType>> EM(object value)
		{
			var tag = new EMTag<SubTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(tag);
			tag.Controls.Add(literal);
			return tag;
		}


		/// <summary>Adds an I child tag and returns it.</summary>
		public ITag<SubTag<ParentType>> I()
		{
			var tag = new ITag<SubTag<ParentType>>(this);
			this.Controls.Add(tag);
			return tag;
		}

		/// <summary>Adds a child to this SubTag.</summary>
		public SubTag<ParentType> I(ITag child)
		{
			this.Controls.Add(child);
			return this;
		}

		/// <summary>Adds an I child tag and returns it.</summary>
		public ITag<SubTag<ParentType>> I(string text)
		{
			var tag = new ITag<SubTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(tag);
			tag.Controls.Add(literal);
			return tag;
		}

		/// <summary>Adds an I child tag and returns it.</summary>
		public ITag<SubTag<ParentType>> I(Control control)
		{
			var tag = new ITag<SubTag<ParentType>>(this);
			this.Controls.Add(tag);
			tag.Controls.Add(control);
			return tag;
		}

		/// <summary>Adds an I child tag and returns it.</summary>
		public ITag<SubTag<ParentType>> I(object value)
		{
			var tag = new ITag<SubTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(tag);
			tag.Controls.Add(literal);
			return tag;
		}


		/// <summary>Adds an Img child tag and returns it.</summary>
		public ImgTag<SubTag<ParentType>> Img()
		{
			// Img likewise offers only the empty form and the prebuilt-child form.
			var tag = new ImgTag<SubTag<ParentType>>(this);
			this.Controls.Add(tag);
			return tag;
		}

		/// <summary>Adds a child to this SubTag.</summary>
		public SubTag<ParentType> Img(ImgTag child)
		{
			this.Controls.Add(child);
			return this;
		}


		/// <summary>Adds an Span child tag and returns it.</summary>
		public SpanTag<SubTag<ParentType>> Span()
		{
			var tag = new SpanTag<SubTag<ParentType>>(this);
			this.Controls.Add(tag);
			return tag;
		}

		/// <summary>Adds a child to this SubTag.</summary>
		public SubTag<ParentType> Span(SpanTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		/// <summary>Adds an Span child tag and returns it.</summary>
		public SpanTag<SubTag<ParentType>> Span(string text)
		{
			var tag = new SpanTag<SubTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(tag);
			tag.Controls.Add(literal);
			return tag;
		}

		/// <summary>Adds an Span child tag and returns it.</summary>
		public SpanTag<SubTag<ParentType>> Span(Control control)
		{
			var tag = new SpanTag<SubTag<ParentType>>(this);
			this.Controls.Add(tag);
			tag.Controls.Add(control);
			return tag;
		}

		/// <summary>Adds an Span child tag and returns it.</summary>
		public SpanTag<SubTag<ParentType>> Span(object value)
		{
			var tag = new SpanTag<SubTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(tag);
			tag.Controls.Add(literal);
			return tag;
		}


		/// <summary>Adds an Strong child tag and returns it.</summary>
		public StrongTag<SubTag<ParentType>> Strong()
		{
			var tag = new StrongTag<SubTag<ParentType>>(this);
			this.Controls.Add(tag);
			return tag;
		}

		/// <summary>Adds a child to this SubTag.</summary>
		public SubTag<ParentType> Strong(StrongTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		/// <summary>Adds an Strong child tag and returns it.</summary>
		public StrongTag<SubTag<ParentType>> Strong(string text)
		{
			var tag = new StrongTag<SubTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(tag);
			tag.Controls.Add(literal);
			return tag;
		}

		/// <summary>Adds an Strong child tag and returns it.</summary>
		public StrongTag<SubTag<ParentType>> Strong(Control control)
		{
			var tag = new StrongTag<SubTag<ParentType>>(this);
			this.Controls.Add(tag);
			tag.Controls.Add(control);
			return tag;
		}

		/// <summary>Adds an Strong child tag and returns it.</summary>
		public StrongTag<SubTag<ParentType>> Strong(object value)
		{
			var tag = new StrongTag<SubTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(tag);
			tag.Controls.Add(literal);
			return tag;
		}


		/// <summary>Adds an Sub child tag and returns it.</summary>
		public SubTag<SubTag<ParentType>> Sub()
		{
			// A sub element may nest inside another sub element. The child's type wraps this one,
			// for example SubTag<SubTag<ParentType>>, so each nested level can return to the level
			// above it.
			var tag = new SubTag<SubTag<ParentType>>(this);
			this.Controls.Add(tag);
			return tag;
		}

		/// <summary>Adds a child to this SubTag.</summary>
		public SubTag<ParentType> Sub(SubTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		/// <summary>Adds an Sub child tag and returns it.</summary>
		public SubTag<SubTag<ParentType>> Sub(string text)
		{
			var tag = new SubTag<SubTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(tag);
			tag.Controls.Add(literal);
			return tag;
		}

		/// <summary>Adds an Sub child tag and returns it.</summary>
		public SubTag<SubTag<ParentType>> Sub(Control control)
		{
			var tag = new SubTag<SubTag<ParentType>>(this);
			this.Controls.Add(tag);
			tag.Controls.Add(control);
			return tag;
		}

		/// <summary>Adds an Sub child tag and returns it.</summary>
		public SubTag<SubTag<ParentType>> Sub(object value)
		{
			var tag = new SubTag<SubTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(tag);
			tag.Controls.Add(literal);
			return tag;
		}


		/// <summary>Adds an Sup child tag and returns it.</summary>
		public SupTag<SubTag<ParentType>> Sup()
		{
			var tag = new SupTag<SubTag<ParentType>>(this);
			this.Controls.Add(tag);
			return tag;
		}

		/// <summary>Adds a child to this SubTag.</summary>
		public SubTag<ParentType> Sup(SupTag child)
		{
			this.Controls.Add(child);
			return this;
		}

		/// <summary>Adds an Sup child tag and returns it.</summary>
		public SupTag<SubTag<ParentType>> Sup(string text)
		{
			var tag = new SupTag<SubTag<ParentType>>(this);
			var literal = new LiteralControl(text);
			this.Controls.Add(tag);
			tag.Controls.Add(literal);
			return tag;
		}

		/// <summary>Adds an Sup child tag and returns it.</summary>
		public SupTag<SubTag<ParentType>> Sup(Control control)
		{
			var tag = new SupTag<SubTag<ParentType>>(this);
			this.Controls.Add(tag);
			tag.Controls.Add(control);
			return tag;
		}

		/// <summary>Adds an Sup child tag and returns it.</summary>
		public SupTag<SubTag<ParentType>> Sup(object value)
		{
			var tag = new SupTag<SubTag<ParentType>>(this);
			var literal = new LiteralControl(SafeString(value));
			this.Controls.Add(tag);
			tag.Controls.Add(literal);
			return tag;
		}

		/// <summary>Adds some literal text as a child to this SubTag.</summary>
		public SubTag<ParentType> Text(string text)
		{
			// The text is added as a direct child of this element and the method returns this
			// builder. That lets text and tags be interleaved in one chain at the same level.
			this.Controls.Add(new LiteralControl(text));
			return this;
		}

		/// <summary>Adds a child to this SubTag.</summary>
		public SubTag<ParentType> Text(object value)
		{
			// Same as Text(string) but takes any object, which goes through SafeString first.
			this.Controls.Add(new LiteralControl(SafeString(value)));
			return this;
		}
		
	}
	
}
