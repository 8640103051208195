namespace FluentTags
{

     /// <summary>
     /// Heading element whose fluent calls return either the new child, so the chain continues
     /// inside it, or this heading. The ParentType argument is kept so a chain can step back up to
     /// the control this heading was built under.
     /// </summary>
     public class H1Tag<ParentType> : ChildTag<H1Tag<ParentType>, ParentType> where ParentType : System.Web.UI.HtmlControls.HtmlGenericControl
     {

		 /// <summary>
		 /// The tag name and parent are handed to the base, so nothing else is set up here.
		 /// </summary>
		 public H1Tag(ParentType parent) : base("h1", parent)
		 {
			 // Nothing to do
			 
		 }

		 /// <summary>
		 /// Overloads with no argument add an empty child and return it, so the caller fills it in
		 /// through the returned object.
		 /// </summary>
		 public FluentTags.ATag<H1Tag<ParentType>> A()
         {
             // The new child gets this heading as its parent, so ending the link's chain leads
             // back here.
             var retVal = new FluentTags.ATag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             return retVal;
         }
         /// <summary>
         /// Overloads taking a ready-made child add it as given and return this heading, not the
         /// child, so the next call in the chain goes to the heading again.
         /// </summary>
         public H1Tag<ParentType> A(FluentTags.ATag child)
         {
             this.Controls.Add(child);
             return this;
         }
         /// <summary>
         /// Overloads taking a string put the text inside the new child. The child is attached to
         /// this heading before the literal is added, so the child's position among its siblings
         /// follows the call order.
         /// </summary>
         public FluentTags.ATag<H1Tag<ParentType>> A(string text)
         {
             var retVal = new FluentTags.ATag<H1Tag<ParentType>>(this);
             // The text goes into a LiteralControl, so it is written out exactly as passed, with
             // no encoding.
             var literal = new System.Web.UI.LiteralControl(text);
             this.Controls.Add(retVal);
             retVal.Controls.Add(literal);
             return retVal;
         }
         /// <summary>
         /// The passed control becomes the child's content. Being added to a second Controls
         /// collection takes it out of any parent it had before.
         /// </summary>
         public FluentTags.ATag<H1Tag<ParentType>> A(System.Web.UI.Control control)
         {
             var retVal = new FluentTags.ATag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             retVal.Controls.Add(control);
             return retVal;
         }
         /// <summary>
         /// The object overload repeats the string path here rather than calling it. SafeString
         /// does the conversion, so null and non-string values are handled by that method, not in
         /// this class.
         /// </summary>
         public FluentTags.ATag<H1Tag<ParentType>> A(object value)
         {
             var retVal = new FluentTags.ATag<H1Tag<ParentType>>(this);
             // SafeString converts the value before it is wrapped. Any rule for null comes from
             // that method.
             var literal = new System.Web.UI.LiteralControl(SafeString(value));
             this.Controls.Add(retVal);
             retVal.Controls.Add(literal);
             return retVal;
         }

         public FluentTags.BTag<H1Tag<ParentType>> B()
         {
             var retVal = new FluentTags.BTag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             return retVal;
         }
         public H1Tag<ParentType> B(FluentTags.BTag child)
         {
             this.Controls.Add(child);
             return this;
         }
         public FluentTags.BTag<H1Tag<ParentType>> B(string text)
         {
             var retVal = new FluentTags.BTag<H1Tag<ParentType>>(this);
             var literal = new System.Web.UI.LiteralControl(text);
             this.Controls.Add(retVal);
             retVal.Controls.Add(literal);
             return retVal;
         }
         public FluentTags.BTag<H1Tag<ParentType>> B(System.Web.UI.Control control)
         {
             var retVal = new FluentTags.BTag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             retVal.Controls.Add(control);
             return retVal;
         }
         public FluentTags.BTag<H1Tag<ParentType>> B(object value)
         {
             var retVal = new FluentTags.BTag<H1Tag<ParentType>>(this);
             var literal = new System.Web.UI.LiteralControl(SafeString(value));
             this.Controls.Add(retVal);
             retVal.Controls.Add(literal);
             return retVal;
         }

         /// <summary>
         /// A line break takes no content, so only the empty and ready-made forms exist.
         /// </summary>
         public FluentTags.BRTag<H1Tag<ParentType>> BR()
         {
             var retVal = new FluentTags.BRTag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             return retVal;
         }
         public H1Tag<ParentType> BR(FluentTags.BRTag child)
         {
             this.Controls.Add(child);
             return this;
         }

         public FluentTags.EMTag<H1Tag<ParentType>> EM()
         {
             var retVal = new FluentTags.EMTag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             return retVal;
         }
         public H1Tag<ParentType> EM(FluentTags.EMTag child)
         {
             this.Controls.Add(child);
             return this;
         }
         public FluentTags.EMTag<H1Tag<ParentType>> EM(string text)
         {
             var retVal = new FluentTags.EMTag<H1Tag<ParentType>>(this);
             var literal = new System.Web.UI.LiteralControl(text);
             this.Controls.Add(retVal);
             retVal.Controls.Add(literal);
             return retVal;
         }
         public FluentTags.EMTag<H1Tag<ParentType>> EM(System.Web.UI.Control control)
         {
             var retVal = new FluentTags.EMTag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             retVal.Controls.Add(control);
             return retVal;
         }
         public FluentTags.EMTag<H1Tag<ParentType>> EM(object value)
         {
             var retVal = new FluentTags.EMTag<H1Tag<ParentType>>(this);
             var literal = new System.Web.UI.LiteralControl(SafeString(value));
             this.Controls.Add(retVal);
             retVal.Controls.Add(literal);
             return retVal;
         }

         public FluentTags.ITag<H1Tag<ParentType>> I()
         {
             var retVal = new FluentTags.ITag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             return retVal;
         }
         public H1Tag<ParentType> I(FluentTags.ITag child)
         {
             this.Controls.Add(child);
             return this;
         }
         public FluentTags.ITag<H1Tag<ParentType>> I(string text)
         {
             var retVal = new FluentTags.ITag<H1Tag<ParentType>>(this);
             var literal = new System.Web.UI.LiteralControl(text);
             this.Controls.Add(retVal);
             retVal.Controls.Add(literal);
             return retVal;
         }
         public FluentTags.ITag<H1Tag<ParentType>> I(System.Web.UI.Control control)
         {
             var retVal = new FluentTags.ITag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             retVal.Controls.Add(control);
             return retVal;
         }
         public FluentTags.ITag<H1Tag<ParentType>> I(object value)
         {
             var retVal = new FluentTags.ITag<H1Tag<ParentType>>(this);
             var literal = new System.Web.UI.LiteralControl(SafeString(value));
             this.Controls.Add(retVal);
             retVal.Controls.Add(literal);
             return retVal;
         }

         /// <summary>
         /// Images take no text or nested control, so only the empty and ready-made forms exist.
         /// </summary>
         public FluentTags.ImgTag<H1Tag<ParentType>> Img()
         {
             var retVal = new FluentTags.ImgTag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             return retVal;
         }
         public H1Tag<ParentType> Img(FluentTags.ImgTag child)
         {
             this.Controls.Add(child);
             return this;
         }

         public FluentTags.SpanTag<H1Tag<ParentType>> Span()
         {
             var retVal = new FluentTags.SpanTag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             return retVal;
         }
         public H1Tag<ParentType> Span(FluentTags.SpanTag child)
         {
             this.Controls.Add(child);
             return this;
         }
         public FluentTags.SpanTag<H1Tag<ParentType>> Span(string text)
         {
             var retVal = new FluentTags.SpanTag<H1Tag<ParentType>>(this);
             var literal = new System.Web.UI.LiteralControl(text);
             this.Controls.Add(retVal);
             retVal.Controls.Add(literal);
             return retVal;
         }
         public FluentTags.SpanTag<H1Tag<ParentType>> Span(System.Web.UI.Control control)
         {
             var retVal = new FluentTags.SpanTag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             retVal.Controls.Add(control);
             return retVal;
         }
         public FluentTags.SpanTag<H1Tag<ParentType>> Span(object value)
         {
             var retVal = new FluentTags.SpanTag<H1Tag<ParentType>>(this);
             var literal = new System.Web.UI.LiteralControl(SafeString(value));
             this.Controls.Add(retVal);
             retVal.Controls.Add(literal);
             return retVal;
         }

         public FluentTags.StrongTag<H1Tag<ParentType>> Strong()
         {
             var retVal = new FluentTags.StrongTag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             return retVal;
         }
         public H1Tag<ParentType> Strong(FluentTags.StrongTag child)
         {
             this.Controls.Add(child);
             return this;
         }
         public FluentTags.StrongTag<H1Tag<ParentType>> Strong(string text)
         {
             var retVal = new FluentTags.StrongTag<H1Tag<ParentType>>(this);
             var literal = new System.Web.UI.LiteralControl(text);
             this.Controls.Add(retVal);
             retVal.Controls.Add(literal);
             return retVal;
         }
         public FluentTags.StrongTag<H1Tag<ParentType>> Strong(System.Web.UI.Control control)
         {
             var retVal = new FluentTags.StrongTag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             retVal.Controls.Add(control);
             return retVal;
         }
         public FluentTags.StrongTag<H1Tag<ParentType>> Strong(object value)
         {
             var retVal = new FluentTags.StrongTag<H1Tag<ParentType>>(this);
             var literal = new System.Web.UI.LiteralControl(SafeString(value));
             this.Controls.Add(retVal);
             retVal.Controls.Add(literal);
             return retVal;
         }

         public FluentTags.SubTag<H1Tag<ParentType>> Sub()
         {
             var retVal = new FluentTags.SubTag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             return retVal;
         }
         public H1Tag<ParentType> Sub(FluentTags.SubTag child)
         {
             this.Controls.Add(child);
             return this;
         }
         public FluentTags.SubTag<H1Tag<ParentType>> Sub(string text)
         {
             var retVal = new FluentTags.SubTag<H1Tag<ParentType>>(this);
             var literal = new System.Web.UI.LiteralControl(text);
             this.Controls.Add(retVal);
             retVal.Controls.Add(literal);
             return retVal;
         }
         public FluentTags.SubTag<H1Tag<ParentType>> Sub(System.Web.UI.Control control)
         {
             var retVal = new FluentTags.SubTag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             retVal.Controls.Add(control);
             return retVal;
         }
         public FluentTags.SubTag<H1Tag<ParentType>> Sub(object value)
         {
             var retVal = new FluentTags.SubTag<H1Tag<ParentType>>(this);
             var literal = new System.Web.UI.LiteralControl(SafeString(value));
             this.Controls.Add(retVal);
             retVal.Controls.Add(literal);
             return retVal;
         }

         public FluentTags.SupTag<H1Tag<ParentType>> Sup()
         {
             var retVal = new FluentTags.SupTag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             return retVal;
         }
         public H1Tag<ParentType> Sup(FluentTags.SupTag child)
         {
             this.Controls.Add(child);
             return this;
         }
         public FluentTags.SupTag<H1Tag<ParentType>> Sup(string text)
         {
             var retVal = new FluentTags.SupTag<H1Tag<ParentType>>(this);
             var literal = new System.Web.UI.LiteralControl(text);
             this.Controls.Add(retVal);
             retVal.Controls.Add(literal);
             return retVal;
         }
         public FluentTags.SupTag<H1Tag<ParentType>> Sup(System.Web.UI.Control control)
         {
             var retVal = new FluentTags.SupTag<H1Tag<ParentType>>(this);
             this.Controls.Add(retVal);
             retVal.Controls.Add(control);
             return retVal;
         }
         public FluentTags.SupTag<H1Tag<ParentType>> Sup(object value)
         {
             var retVal = new FluentTags.SupTag<H1Tag<ParentType>>(this);
             var literal = new System.Web.UI.LiteralControl(SafeString(value));
             this.Controls.Add(retVal);
             retVal.Controls.Add(literal);
             return retVal;
         }

         /// <summary>
         /// Adds the text directly to the heading with no wrapper and keeps the chain on the
         /// heading. The text is written out without encoding.
         /// </summary>
         public H1Tag<ParentType> Text(string text)
         {
             var literal = new System.Web.UI.LiteralControl(text);
             this.Controls.Add(literal);
             return this;
         }
         /// <summary>
         /// Same as the string form, after SafeString has turned the value into text.
         /// </summary>
         public H1Tag<ParentType> Text(object value)
         {
             var literal = new System.Web.UI.LiteralControl(SafeString(value));
             this.Controls.Add(literal);
             return this;
         }
 
     }

}
