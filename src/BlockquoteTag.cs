/*
 * Builds a blockquote element as a tree of ASP.NET server controls through chained calls.
 * BlockquoteTag is the standalone form: it passes the tag name to its Tag base, and it can set a
 * 'cite' attribute and read it back. The child-building methods come in two shapes. The
 * parameterless, string, Control and object forms create a new generic child tag with this
 * blockquote as its parent, add it to Controls and return the child, so the chain continues inside
 * it. The form that takes an existing tag instance adds that instance and returns this blockquote.
 * Text enters the tree as LiteralControl nodes.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace FluentTags
{	
	public class BlockquoteTag : Tag<BlockquoteTag>
	{
		/// <summary>
		/// The other constructors chain here first, so the element name is fixed before any content
		/// is added.
		/// </summary>
		public BlockquoteTag() : base("blockquote") { }
		
		/// <summary>
		/// The text is wrapped in a LiteralControl, which writes it out exactly as given, so any
		/// markup inside it renders as markup rather than as escaped text.
		/// </summary>
		public BlockquoteTag(string text) : this()
		{			
			this.Controls.Add(new LiteralControl(text));
		}

		/// <summary>
		/// Works like the string constructor, but SafeString first turns the value into the text.
		/// </summary>
		public BlockquoteTag(object value) : this()
		{			
			this.Controls.Add(new LiteralControl(SafeString(value)));
		}

		/// <summary>
		/// The given control becomes this blockquote's first child, and Controls.Add takes it out
		/// of any earlier parent's collection.
		/// </summary>
		public BlockquoteTag(Control control) : this()
		{			
			this.Controls.Add(control);
		}
		
		/// <summary>
		/// A value that begins with '#' is kept as an in-page fragment link. Any other value goes
		/// through ResolveUrl, so '~/notes.html' in an application rooted at '/site' becomes
		/// '/site/notes.html'. The value must not be null, because StartsWith is called on it
		/// before any other check.
		/// </summary>
		public BlockquoteTag Cite(string value)
		{
			if(!value.StartsWith("#")){
				value = this.ResolveUrl(value);
			}
			
			this.Attributes.Add("cite", value.ToString());
			
			return this;
		}
		
		/// <summary>
		/// 	Gets the value of the blockquote tag's 'cite' attribute.
		/// </summary>
		public string CiteAttribute{
			get
			{
				// Returns null until Cite has been called, because the attribute collection has no
				// 'cite' entry before then.
				return this.Attributes["cite"];
			}
		}
		
		/// <summary>
		/// Nests a new blockquote. The returned child is the generic
		/// BlockquoteTag&lt;BlockquoteTag&gt;, not this class, and its parent is this blockquote,
		/// so calls made on it build inside the nested element.
		/// </summary>
		public BlockquoteTag<BlockquoteTag> Blockquote()
		{
			var child = new BlockquoteTag<BlockquoteTag>(this);
			this.Controls.Add(child);
			return child;
		}
		
		/// <summary>
		/// Adds an already built blockquote and returns this outer one, so the chain stays at this
		/// level, unlike the overloads that return the new child.
		/// </summary>
		public BlockquoteTag Blockquote(BlockquoteTag child)
		{
			this.Controls.Add(child);
			return this;
		}
		
		/// <summary>
		/// The child is attached here first and then gets the text as a LiteralControl. The child,
		/// not this blockquote, is returned.
		/// </summary>
		public BlockquoteTag<BlockquoteTag> Blockquote(string text)
		{
			var child = new BlockquoteTag<BlockquoteTag>(this);
			this.Controls.Add(child);

			var childText = new LiteralControl(text);
			child.Controls.Add(childText);
			return child;
		}
		
		public BlockquoteTag<BlockquoteTag> Blockquote(Control control)
		{
			var child = new BlockquoteTag<BlockquoteTag>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}
		
		/// <summary>
		/// Converts the value with SafeString and reuses the string overload, so both produce the
		/// same tree once the text is known.
		/// </summary>
		public BlockquoteTag<BlockquoteTag> Blockquote(object value)
		{
			return Blockquote(SafeString(value));
		}
		
		/// <summary>
		/// The Div overloads repeat the Blockquote pattern. The parameterless, string, Control and
		/// object forms return the new DivTag&lt;BlockquoteTag&gt; child, and only the DivTag
		/// overload returns this blockquote.
		/// </summary>
		public DivTag<BlockquoteTag> Div()
		{
			var child = new DivTag<BlockquoteTag>(this);
			this.Controls.Add(child);
			return child;
		}
		
		public BlockquoteTag Div(DivTag child)
		{
			this.Controls.Add(child);
			return this;
		}
		
		public DivTag<BlockquoteTag> Div(string text)
		{
			var child = new DivTag<BlockquoteTag>(this);
			this.Controls.Add(child);

			var childText = new LiteralControl(text);
			child.Controls.Add(childText);
			return child;
		}
		
		/// <summary>
		/// The given control goes inside the new div, not beside it, and the div is what is
		/// returned.
		/// </summary>
		public DivTag<BlockquoteTag> Div(Control control)
		{
			var child = new DivTag<BlockquoteTag>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}
		
		public DivTag<BlockquoteTag> Div(object value)
		{
			return Div(SafeString(value));
		}
		
		/// <summary>
		/// H1 through H6 follow the same five-overload pattern, and each heading child is typed
		/// with this blockquote as its parent.
		/// </summary>
		public H1Tag<BlockquoteTag> H1()
		{
			var child = new H1Tag<BlockquoteTag>(this);
			this.Controls.Add(child);
			return child;
		}
		
		public BlockquoteTag H1(H1Tag child)
		{
			this.Controls.Add(child);
			return this;
		}
		
		public H1Tag<BlockquoteTag> H1(string text)
		{
			var child = new H1Tag<BlockquoteTag>(this);
			this.Controls.Add(child);

			var childText = new LiteralControl(text);
			child.Controls.Add(childText);
			return child;
		}
		
		public H1Tag<BlockquoteTag> H1(Control control)
		{
			var child = new H1Tag<BlockquoteTag>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}
		
		public H1Tag<BlockquoteTag> H1(object value)
		{
			return H1(SafeString(value));
		}
		
		public H2Tag<BlockquoteTag> H2()
		{
			var child = new H2Tag<BlockquoteTag>(this);
			this.Controls.Add(child);
			return child;
		}
		
		public BlockquoteTag H2(H2Tag child)
		{
			this.Controls.Add(child);
			return this;
		}
		
		public H2Tag<BlockquoteTag> H2(string text)
		{
			var child = new H2Tag<BlockquoteTag>(this);
			this.Controls.Add(child);

			var childText = new LiteralControl(text);
			child.Controls.Add(childText);
			return child;
		}
		
		public H2Tag<BlockquoteTag> H2(Control control)
		{
			var child = new H2Tag<BlockquoteTag>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}
		
		public H2Tag<BlockquoteTag> H2(object value)
		{
			return H2(SafeString(value));
		}
		
		public H3Tag<BlockquoteTag> H3()
		{
			var child = new H3Tag<BlockquoteTag>(this);
			this.Controls.Add(child);
			return child;
		}
		
		public BlockquoteTag H3(H3Tag child)
		{
			this.Controls.Add(child);
			return this;
		}
		
		public H3Tag<BlockquoteTag> H3(string text)
		{
			var child = new H3Tag<BlockquoteTag>(this);
			this.Controls.Add(child);

			var childText = new LiteralControl(text);
			child.Controls.Add(childText);
			return child;
		}
		
		public H3Tag<BlockquoteTag> H3(Control control)
		{
			var child = new H3Tag<BlockquoteTag>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}
		
		public H3Tag<BlockquoteTag> H3(object value)
		{
			return H3(SafeString(value));
		}
		
		public H4Tag<BlockquoteTag> H4()
		{
			var child = new H4Tag<BlockquoteTag>(this);
			this.Controls.Add(child);
			return child;
		}
		
		public BlockquoteTag H4(H4Tag child)
		{
			this.Controls.Add(child);
			return this;
		}
		
		public H4Tag<BlockquoteTag> H4(string text)
		{
			var child = new H4Tag<BlockquoteTag>(this);
			this.Controls.Add(child);

			var childText = new LiteralControl(text);
			child.Controls.Add(childText);
			return child;
		}
		
		public H4Tag<BlockquoteTag> H4(Control control)
		{
			var child = new H4Tag<BlockquoteTag>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}
		
		public H4Tag<BlockquoteTag> H4(object value)
		{
			return H4(SafeString(value));
		}
		
		public H5Tag<BlockquoteTag> H5()
		{
			var child = new H5Tag<BlockquoteTag>(this);
			this.Controls.Add(child);
			return child;
		}
		
		public BlockquoteTag H5(H5Tag child)
		{
			this.Controls.Add(child);
			return this;
		}
		
		public H5Tag<BlockquoteTag> H5(string text)
		{
			var child = new H5Tag<BlockquoteTag>(this);
			this.Controls.Add(child);

			var childText = new LiteralControl(text);
			child.Controls.Add(childText);
			return child;
		}
		
		public H5Tag<BlockquoteTag> H5(Control control)
		{
			var child = new H5Tag<BlockquoteTag>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}
		
		public H5Tag<BlockquoteTag> H5(object value)
		{
			return H5(SafeString(value));
		}
		
		public H6Tag<BlockquoteTag> H6()
		{
			var child = new H6Tag<BlockquoteTag>(this);
			this.Controls.Add(child);
			return child;
		}
		
		public BlockquoteTag H6(H6Tag child)
		{
			this.Controls.Add(child);
			return this;
		}
		
		public H6Tag<BlockquoteTag> H6(string text)
		{
			var child = new H6Tag<BlockquoteTag>(this);
			this.Controls.Add(child);

			var childText = new LiteralControl(text);
			child.Controls.Add(childText);
			return child;
		}
		
		public H6Tag<BlockquoteTag> H6(Control control)
		{
			var child = new H6Tag<BlockquoteTag>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}
		
		public H6Tag<BlockquoteTag> H6(object value)
		{
			return H6(SafeString(value));
		}
		
		/// <summary>
		/// HR, OL, Table and UL offer only the parameterless form and the form that takes an
		/// existing instance; none of them has a text, Control or object overload.
		/// </summary>
		public HRTag<BlockquoteTag> HR()
		{
			var child = new HRTag<BlockquoteTag>(this);
			this.Controls.Add(child);
			return child;
		}
		
		public BlockquoteTag HR(HRTag child)
		{
			this.Controls.Add(child);
			return this;
		}
		
		public OLTag<BlockquoteTag> OL()
		{
			var child = new OLTag<BlockquoteTag>(this);
			this.Controls.Add(child);
			return child;
		}
		
		public BlockquoteTag OL(OLTag child)
		{
			this.Controls.Add(child);
			return this;
		}
		
		/// <summary>
		/// P and Pre again offer all five overloads.
		/// </summary>
		public PTag<BlockquoteTag> P()
		{
			var child = new PTag<BlockquoteTag>(this);
			this.Controls.Add(child);
			return child;
		}
		
		public BlockquoteTag P(PTag child)
		{
			this.Controls.Add(child);
			return this;
		}
		
		public PTag<BlockquoteTag> P(string text)
		{
			var child = new PTag<BlockquoteTag>(this);
			this.Controls.Add(child);

			var childText = new LiteralControl(text);
			child.Controls.Add(childText);
			return child;
		}
		
		public PTag<BlockquoteTag> P(Control control)
		{
			var child = new PTag<BlockquoteTag>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}
		
		public PTag<BlockquoteTag> P(object value)
		{
			return P(SafeString(value));
		}
		
		public PreTag<BlockquoteTag> Pre()
		{
			var child = new PreTag<BlockquoteTag>(this);
			this.Controls.Add(child);
			return child;
		}
		
		public BlockquoteTag Pre(PreTag child)
		{
			this.Controls.Add(child);
			return this;
		}
		
		public PreTag<BlockquoteTag> Pre(string text)
		{
			var child = new PreTag<BlockquoteTag>(this);
			this.Controls.Add(child);

			var childText = new LiteralControl(text);
			child.Controls.Add(childText);
			return child;
		}
		
		public PreTag<BlockquoteTag> Pre(Control control)
		{
			var child = new PreTag<BlockquoteTag>(this);
			this.Controls.Add(child);
			child.Controls.Add(control);
			return child;
		}
		
		public PreTag<BlockquoteTag> Pre(object value)
		{
			return Pre(SafeString(value));
		}
		
		public TableTag<BlockquoteTag> Table()
		{
			var child = new TableTag<BlockquoteTag>(this);
			this.Controls.Add(child);
			return child;
		}
		
		public BlockquoteTag Table(TableTag child)
		{
			this.Controls.Add(child);
			return this;
		}
		
		public ULTag<BlockquoteTag> UL()
		{
			var child = new ULTag<BlockquoteTag>(this);
			this.Controls.Add(child);
			return child;
		}
		
		public BlockquoteTag UL(ULTag child)
		{
			this.Controls.Add(child);
			return this;
		}
		
		/// <summary>
		/// Appends bare text directly inside this blockquote, after any children added so far, and
		/// keeps the chain on this element.
		/// </summary>
		public BlockquoteTag Text(string text)
		{			
			this.Controls.Add(new LiteralControl(text));
			return this;
		}
		
		/// <summary>
		/// The object form differs only in that SafeString supplies the text.
		/// </summary>
		public BlockquoteTag Text(object value)
		{			
			this.Controls.Add(new LiteralControl(SafeString(value)));
			return this;
		}
	}
}
