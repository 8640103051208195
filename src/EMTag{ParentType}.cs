/*
 * Builds an em element nested under a parent tag, for chained construction of inline content. The
 * ParentType parameter records the type of the enclosing tag, which must be an HtmlGenericControl;
 * the parent itself is passed with the tag name to the ChildTag base. The child-building methods
 * cover only inline elements. The parameterless, string, Control and object forms create a child
 * whose parent is this em, add it to Controls and return it. The form that takes an existing
 * instance adds that instance and returns this em. Text and converted values become LiteralControl
 * nodes.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace FluentTags
{	
	public class EMTag<ParentType> : ChildTag<EMTag<ParentType>, ParentType> where ParentType : HtmlGenericControl
	{		
		/// <summary>
		/// The parent object is handed to ChildTag together with the element name, and its static
		/// type travels in ParentType.
		/// </summary>
		public EMTag(ParentType parent) : base("em", parent) { }
		
		/// <summary>
		/// Returns the new anchor typed as ATag&lt;EMTag&lt;ParentType&gt;&gt;, so the chain moves
		/// into the anchor and its type keeps the full nesting.
		/// </summary>
		public ATag<EMTag<ParentType>> A()
		{
			var child = new ATag<EMTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}
		
		/// <summary>
		/// Adds a prebuilt anchor and keeps the chain on this em.
		/// </summary>
		public EMTag<ParentType> A(ATag child)
		{
			this.Controls.Add(child);
			return this;
		}
		
		/// <summary>
		/// The LiteralControl is created before the anchor is attached, yet the resulting tree is
		/// the same as in the other text overloads: the anchor sits inside this em and the text
		/// sits inside the anchor.
		/// </summary>
		public ATag<EMTag<ParentType>> A(string text)
		{
			var child = new ATag<EMTag<ParentType>>(this);
			var childText = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(childText);
			return child;
		}
		
		public ATag<EMTag<ParentType>> A(Control control)
		{
			var child = new ATag<EMTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}
		
		/// <summary>
		/// Unlike the object overloads in BlockquoteTag, this one builds the child directly instead
		/// of calling the string overload. The result is the same, except that SafeString supplies
		/// the text.
		/// </summary>
		public ATag<EMTag<ParentType>> A(object value)
		{
			var child = new ATag<EMTag<ParentType>>(this);
			var childText = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(childText);
			return child;
		}
		
		/// <summary>
		/// B, EM, I, Span, Strong, Sub and Sup each offer the same five overloads as A.
		/// </summary>
		public BTag<EMTag<ParentType>> B()
		{
			var child = new BTag<EMTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}
		
		public EMTag<ParentType> B(BTag child)
		{
			this.Controls.Add(child);
			return this;
		}
		
		public BTag<EMTag<ParentType>> B(string text)
		{
			var child = new BTag<EMTag<ParentType>>(this);
			var childText = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(childText);
			return child;
		}
		
		public BTag<EMTag<ParentType>> B(Control control)
		{
			var child = new BTag<EMTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}
		
		public BTag<EMTag<ParentType>> B(object value)
		{
			var child = new BTag<EMTag<ParentType>>(this);
			var childText = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(childText);
			return child;
		}
		
		/// <summary>
		/// BR and Img offer only the parameterless form and the form that takes an existing
		/// instance, so neither gets text content here.
		/// </summary>
		public BRTag<EMTag<ParentType>> BR()
		{
			var child = new BRTag<EMTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}
		
		public EMTag<ParentType> BR(BRTag child)
		{
			this.Controls.Add(child);
			return this;
		}
		
		/// <summary>
		/// Nesting em inside em wraps the type once more per level. One level down the child is
		/// EMTag&lt;EMTag&lt;ParentType&gt;&gt;, and calling EM() on that child yields
		/// EMTag&lt;EMTag&lt;EMTag&lt;ParentType&gt;&gt;&gt;.
		/// </summary>
		public EMTag<EMTag<ParentType>> EM()
		{
			var child = new EMTag<EMTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}
		
		/// <summary>
		/// The non-generic EMTag accepted here is a separate type from this generic class. It is
		/// added as it is, and this em is returned.
		/// </summary>
		public EMTag<ParentType> EM(EMTag child)
		{
			this.Controls.Add(child);
			return this;
		}
		
		public EMTag<EMTag<ParentType>> EM(string text)
		{
			var child = new EMTag<EMTag<ParentType>>(this);
			var childText = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(childText);
			return child;
		}
		
		public EMTag<EMTag<ParentType>> EM(Control control)
		{
			var child = new EMTag<EMTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}
		
		public EMTag<EMTag<ParentType>> EM(object value)
		{
			var child = new EMTag<EMTag<ParentType>>(this);
			var childText = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(childText);
			return child;
		}
		
		public ITag<EMTag<ParentType>> I()
		{
			var child = new ITag<EMTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}
		
		public EMTag<ParentType> I(ITag child)
		{
			this.Controls.Add(child);
			return this;
		}
		
		public ITag<EMTag<ParentType>> I(string text)
		{
			var child = new ITag<EMTag<ParentType>>(this);
			var childText = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(childText);
			return child;
		}
		
		public ITag<EMTag<ParentType>> I(Control control)
		{
			var child = new ITag<EMTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}
		
		public ITag<EMTag<ParentType>> I(object value)
		{
			var child = new ITag<EMTag<ParentType>>(this);
			var childText = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(childText);
			return child;
		}
		
		public ImgTag<EMTag<ParentType>> Img()
		{
			var child = new ImgTag<EMTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}
		
		public EMTag<ParentType> Img(ImgTag child)
		{
			this.Controls.Add(child);
			return this;
		}
		
		public SpanTag<EMTag<ParentType>> Span()
		{
			var child = new SpanTag<EMTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}
		
		public EMTag<ParentType> Span(SpanTag child)
		{
			this.Controls.Add(child);
			return this;
		}
		
		public SpanTag<EMTag<ParentType>> Span(string text)
		{
			var child = new SpanTag<EMTag<ParentType>>(this);
			var childText = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(childText);
			return child;
		}
		
		/// <summary>
		/// The given control goes inside the new span rather than directly inside this em.
		/// </summary>
		public SpanTag<EMTag<ParentType>> Span(Control control)
		{
			var child = new SpanTag<EMTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}
		
		public SpanTag<EMTag<ParentType>> Span(object value)
		{
			var child = new SpanTag<EMTag<ParentType>>(this);
			var childText = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(childText);
			return child;
		}
		
		public StrongTag<EMTag<ParentType>> Strong()
		{
			var child = new StrongTag<EMTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}
		
		public EMTag<ParentType> Strong(StrongTag child)
		{
			this.Controls.Add(child);
			return this;
		}
		
		public StrongTag<EMTag<ParentType>> Strong(string text)
		{
			var child = new StrongTag<EMTag<ParentType>>(this);
			var childText = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(childText);
			return child;
		}
		
		public StrongTag<EMTag<ParentType>> Strong(Control control)
		{
			var child = new StrongTag<EMTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}
		
		public StrongTag<EMTag<ParentType>> Strong(object value)
		{
			var child = new StrongTag<EMTag<ParentType>>(this);
			var childText = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(childText);
			return child;
		}
		
		public SubTag<EMTag<ParentType>> Sub()
		{
			var child = new SubTag<EMTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}
		
		public EMTag<ParentType> Sub(SubTag child)
		{
			this.Controls.Add(child);
			return this;
		}
		
		public SubTag<EMTag<ParentType>> Sub(string text)
		{
			var child = new SubTag<EMTag<ParentType>>(this);
			var childText = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(childText);
			return child;
		}
		
		public SubTag<EMTag<ParentType>> Sub(Control control)
		{
			var child = new SubTag<EMTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}
		
		public SubTag<EMTag<ParentType>> Sub(object value)
		{
			var child = new SubTag<EMTag<ParentType>>(this);
			var childText = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(childText);
			return child;
		}
		
		public SupTag<EMTag<ParentType>> Sup()
		{
			var child = new SupTag<EMTag<ParentType>>(this);
			this.Controls.Add(child);
			return child;
		}
		
		public EMTag<ParentType> Sup(SupTag child)
		{
			this.Controls.Add(child);
			return this;
		}
		
		/// <summary>
		/// As with the other text overloads, the LiteralControl writes any markup in the text out
		/// unencoded.
		/// </summary>
		public SupTag<EMTag<ParentType>> Sup(string text)
		{
			var child = new SupTag<EMTag<ParentType>>(this);
			var childText = new LiteralControl(text);
			this.Controls.Add(child);
			child.Controls.Add(childText);
			return child;
		}
		
		public SupTag<EMTag<ParentType>> Sup(Control control)
		{
			var child = new SupTag<EMTag<ParentType>>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}
		
		public SupTag<EMTag<ParentType>> Sup(object value)
		{
			var child = new SupTag<EMTag<ParentType>>(this);
			var childText = new LiteralControl(SafeString(value));
			this.Controls.Add(child);
			child.Controls.Add(childText);
			return child;
		}
		
		/// <summary>
		/// Appends text directly inside this em, after any existing children, and keeps the chain
		/// on this em.
		/// </summary>
		public EMTag<ParentType> Text(string text)
		{			
			this.Controls.Add(new LiteralControl(text));
			return this;
		}
		
		/// <summary>
		/// The object form differs only in that SafeString supplies the text.
		/// </summary>
		public EMTag<ParentType> Text(object value)
		{			
			this.Controls.Add(new LiteralControl(SafeString(value)));
			return this;
		}
	}
}
