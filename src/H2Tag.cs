namespace FluentTags
{

    /// <summary>
    /// Self-contained second-level heading. Unlike the generic top-level heading, it has no outer
    /// parent type, so each child it returns leads back to this heading itself.
    /// </summary>
    public class H2Tag : Tag<H2Tag>
    {

		/// <summary>
		/// Every other constructor runs through this one, so the element name is always set before
		/// any content is added.
		/// </summary>
		public H2Tag():base("h2")
		{
		}

        /// <summary>
        /// Convenience constructors fill the heading with its first child right away. Further
        /// fluent calls add after that content.
        /// </summary>
        public H2Tag(string text) :this()
        {
            var literal = new System.Web.UI.LiteralControl(text);
            this.Controls.Add(literal);
        }

        /// <summary>
        /// The value passes through SafeString, so how null or non-string input is handled depends
        /// on that method.
        /// </summary>
        public H2Tag(object value) : this()
        {
            var literal = new System.Web.UI.LiteralControl(SafeString(value));
            this.Controls.Add(literal);
        }
        /// <summary>
        /// The control is moved into this heading. If it already had a parent, it is taken out of
        /// that parent's collection.
        /// </summary>
        public H2Tag(System.Web.UI.Control control) : this()
        {
            this.Controls.Add(control);
        }

        public FluentTags.ATag<H2Tag> A()
        {
            var retVal = new FluentTags.ATag<H2Tag>(this);
            this.Controls.Add(retVal);
            return retVal;
        }
        public H2Tag A(FluentTags.ATag child)
        {
            this.Controls.Add(child);
            return this;
        }
        /// <summary>
        /// The child is attached before the literal goes into it. A fresh child has no other
        /// content, so the output is the same in either order.
        /// </summary>
        public FluentTags.ATag<H2Tag> A(string text)
        {
            var retVal = new FluentTags.ATag<H2Tag>(this);
            this.Controls.Add(retVal);
            // LiteralControl writes the text as is, so any markup in it is output without
            // encoding.
            var literal = new System.Web.UI.LiteralControl(text);
            retVal.Controls.Add(literal);
            return retVal;
        }
        public FluentTags.ATag<H2Tag> A(System.Web.UI.Control control)
        {
            var retVal = new FluentTags.ATag<H2Tag>(this);
            this.Controls.Add(retVal);
            retVal.Controls.Add(control);
            return retVal;
        }
        /// <summary>
        /// The object overloads delegate to the string overload after SafeString, so any change to
        /// how text is wrapped belongs in the string form alone.
        /// </summary>
        public FluentTags.ATag<H2Tag> A(object value)
        {
            return A(SafeString(value));
        }

        public FluentTags.BTag<H2Tag> B()
        {
            var retVal = new FluentTags.BTag<H2Tag>(this);
            this.Controls.Add(retVal);
            return retVal;
        }
        public H2Tag B(FluentTags.BTag child)
        {
            this.Controls.Add(child);
            return this;
        }
        public FluentTags.BTag<H2Tag> B(string text)
        {
            var retVal = new FluentTags.BTag<H2Tag>(this);
            this.Controls.Add(retVal);
            var literal = new System.Web.UI.LiteralControl(text);
            retVal.Controls.Add(literal);
            return retVal;
        }
        public FluentTags.BTag<H2Tag> B(System.Web.UI.Control control)
        {
            var retVal = new FluentTags.BTag<H2Tag>(this);
            this.Controls.Add(retVal);
            retVal.Controls.Add(control);
            return retVal;
        }
        public FluentTags.BTag<H2Tag> B(object value)
        {
            return B(SafeString(value));
        }

        /// <summary>
        /// A line break takes no content, so only the empty and ready-made forms are offered.
        /// </summary>
        public FluentTags.BRTag<H2Tag> BR()
        {
            var retVal = new FluentTags.BRTag<H2Tag>(this);
            this.Controls.Add(retVal);
            return retVal;
        }
        public H2Tag BR(FluentTags.BRTag child)
        {
            this.Controls.Add(child);
            return this;
        }

        public FluentTags.EMTag<H2Tag> EM()
        {
            var retVal = new FluentTags.EMTag<H2Tag>(this);
            this.Controls.Add(retVal);
            return retVal;
        }
        public H2Tag EM(FluentTags.EMTag child)
        {
            this.Controls.Add(child);
            return this;
        }
        public FluentTags.EMTag<H2Tag> EM(string text)
        {
            var retVal = new FluentTags.EMTag<H2Tag>(this);
            this.Controls.Add(retVal);
            var literal = new System.Web.UI.LiteralControl(text);
            retVal.Controls.Add(literal);
            return retVal;
        }
        public FluentTags.EMTag<H2Tag> EM(System.Web.UI.Control control)
        {
            var retVal = new FluentTags.EMTag<H2Tag>(this);
            this.Controls.Add(retVal);
            retVal.Controls.Add(control);
            return retVal;
        }
        public FluentTags.EMTag<H2Tag> EM(object value)
        {
            return EM(SafeString(value));
        }

        public FluentTags.ITag<H2Tag> I()
        {
            var retVal = new FluentTags.ITag<H2Tag>(this);
            this.Controls.Add(retVal);
            return retVal;
        }
        public H2Tag I(FluentTags.ITag child)
        {
            this.Controls.Add(child);
            return this;
        }
        public FluentTags.ITag<H2Tag> I(string text)
        {
            var retVal = new FluentTags.ITag<H2Tag>(this);
            this.Controls.Add(retVal);
            var literal = new System.Web.UI.LiteralControl(text);
            retVal.Controls.Add(literal);
            return retVal;
        }
        public FluentTags.ITag<H2Tag> I(System.Web.UI.Control control)
        {
            var retVal = new FluentTags.ITag<H2Tag>(this);
            this.Controls.Add(retVal);
            retVal.Controls.Add(control);
            return retVal;
        }
        public FluentTags.ITag<H2Tag> I(object value)
        {
            return I(SafeString(value));
        }

        /// <summary>
        /// Images take no content, so only the empty and ready-made forms are offered.
        /// </summary>
        public FluentTags.ImgTag<H2Tag> Img()
        {
            var retVal = new FluentTags.ImgTag<H2Tag>(this);
            this.Controls.Add(retVal);
            return retVal;
        }
        public H2Tag Img(FluentTags.ImgTag child)
        {
            this.Controls.Add(child);
            return this;
        }

        public FluentTags.SpanTag<H2Tag> Span()
        {
            var retVal = new FluentTags.SpanTag<H2Tag>(this);
            this.Controls.Add(retVal);
            return retVal;
        }
        public H2Tag Span(FluentTags.SpanTag child)
        {
            this.Controls.Add(child);
            return this;
        }
        public FluentTags.SpanTag<H2Tag> Span(string text)
        {
            var retVal = new FluentTags.SpanTag<H2Tag>(this);
            this.Controls.Add(retVal);
            var literal = new System.Web.UI.LiteralControl(text);
            retVal.Controls.Add(literal);
            return retVal;
        }
        public FluentTags.SpanTag<H2Tag> Span(System.Web.UI.Control control)
        {
            var retVal = new FluentTags.SpanTag<H2Tag>(this);
            this.Controls.Add(retVal);
            retVal.Controls.Add(control);
            return retVal;
        }
        public FluentTags.SpanTag<H2Tag> Span(object value)
        {
            return Span(SafeString(value));
        }

        public FluentTags.StrongTag<H2Tag> Strong()
        {
            var retVal = new FluentTags.StrongTag<H2Tag>(this);
            this.Controls.Add(retVal);
            return retVal;
        }
        public H2Tag Strong(FluentTags.StrongTag child)
        {
            this.Controls.Add(child);
            return this;
        }
        public FluentTags.StrongTag<H2Tag> Strong(string text)
        {
            var retVal = new FluentTags.StrongTag<H2Tag>(this);
            this.Controls.Add(retVal);
            var literal = new System.Web.UI.LiteralControl(text);
            retVal.Controls.Add(literal);
            return retVal;
        }
        public FluentTags.StrongTag<H2Tag> Strong(System.Web.UI.Control control)
        {
            var retVal = new FluentTags.StrongTag<H2Tag>(this);
            this.Controls.Add(retVal);
            retVal.Controls.Add(control);
            return retVal;
        }
        public FluentTags.StrongTag<H2Tag> Strong(object value)
        {
            return Strong(SafeString(value));
        }

        public FluentTags.SubTag<H2Tag> Sub()
        {
            var retVal = new FluentTags.SubTag<H2Tag>(this);
            this.Controls.Add(retVal);
            return retVal;
        }
        public H2Tag Sub(FluentTags.SubTag child)
        {
            this.Controls.Add(child);
            return this;
        }
        public FluentTags.SubTag<H2Tag> Sub(string text)
        {
            var retVal = new FluentTags.SubTag<H2Tag>(this);
            this.Controls.Add(retVal);
            var literal = new System.Web.UI.LiteralControl(text);
            retVal.Controls.Add(literal);
            return retVal;
        }
        public FluentTags.SubTag<H2Tag> Sub(System.Web.UI.Control control)
        {
            var retVal = new FluentTags.SubTag<H2Tag>(this);
            this.Controls.Add(retVal);
            retVal.Controls.Add(control);
            return retVal;
        }
        public FluentTags.SubTag<H2Tag> Sub(object value)
        {
            return Sub(SafeString(value));
        }

        public FluentTags.SupTag<H2Tag> Sup()
        {
            var retVal = new FluentTags.SupTag<H2Tag>(this);
            this.Controls.Add(retVal);
            return retVal;
        }
        public H2Tag Sup(FluentTags.SupTag child)
        {
            this.Controls.Add(child);
            return this;
        }
        public FluentTags.SupTag<H2Tag> Sup(string text)
        {
            var retVal = new FluentTags.SupTag<H2Tag>(this);
            this.Controls.Add(retVal);
            var literal = new System.Web.UI.LiteralControl(text);
            retVal.Controls.Add(literal);
            return retVal;
        }
        public FluentTags.SupTag<H2Tag> Sup(System.Web.UI.Control control)
        {
            var retVal = new FluentTags.SupTag<H2Tag>(this);
            this.Controls.Add(retVal);
            retVal.Controls.Add(control);
            return retVal;
        }
        public FluentTags.SupTag<H2Tag> Sup(object value)
        {
            return Sup(SafeString(value));
        }

        /// <summary>
        /// Adds the raw text at the heading level with no wrapper element and returns the heading,
        /// so calls can keep chaining.
        /// </summary>
        public H2Tag Text(string text)
        {
            this.Controls.Add(new System.Web.UI.LiteralControl(text));
            return this;
        }

        /// <summary>
        /// Converts the value through SafeString first. Any null handling comes from that method.
        /// </summary>
        public H2Tag Text(object value)
        {
            this.Controls.Add(new System.Web.UI.LiteralControl(SafeString(value)));
            return this;
        }

    }

}
