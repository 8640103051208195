using System;
using System.IO;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace FluentTags
{
    /// <summary>
    /// Base for every fluent tag. T is the concrete tag type, so each setter returns that type and
    /// chained calls keep the concrete methods available.
    /// </summary>
    public abstract class Tag<T> : HtmlGenericControl where T : Tag<T> {
        public Tag(string tag) : base(tag) { }

        /// <summary>
        /// Bubble method used when cascading out to the child.
        /// </summary>
        public T End() {
            return this as T;
        }

        public T AddStyle(string name, string value) {
            base.Style.Add(name, value);
            return this as T;
        }

        /// <summary>
        /// Take a string in essentially css format and apply it to the style attribute
        /// </summary>
        public T Style(string style) {
            // Each ";"-separated piece needs a ":" to count. Pieces without one, and the empty
            // piece after a trailing ";", are skipped, so "color:red;;x" adds only color.
            foreach (var styleString in style.Split(';')) {
                if (!string.IsNullOrEmpty(styleString) && styleString.Contains(":")) {
                    // Splitting at the first ":" only keeps colons that sit in the value. For
                    // example, "background:url(a:b)" gives the name "background" and the value
                    // "url(a:b)".
                    var pieces = styleString.Split(new[] { ':' }, 2);
                    // The name and value are passed as they are, with no trimming, so "color: red"
                    // stores the value " red" with its leading space.
                    base.Style.Add(pieces[0], pieces[1]);
                }
            }
            return this as T;
        }

        /// <summary>
        /// Sets Class attribute. Removes any classes already added.
        /// Example.  
        /// Tag("div").Class("myclass1").Class("myclass2") would output &lt;div class="myclass2"&gt;
        /// </summary>
        public T Class(string className) {
            // Add on the attribute collection sets the key, so calling this again replaces the
            // earlier class. Use AddClass to append instead.
            Attributes.Add("class", className);
            return this as T;
        }

        /// <summary>
        /// Adds CSS class
        /// Example.  
        /// Tag("div").AddClass("myclass1").AddClass("myclass2") would output &lt;div class="myclass1 myclass2"&gt;
        /// </summary>
        public T AddClass(string className) {
            // A null or empty name leaves the class attribute unchanged, so no stray space is
            // added.
            if(string.IsNullOrEmpty(className)) {
                return this as T;
            }
            if(Attributes["class"] != null) {
                // Appends with a single space. It does not check for duplicates, so adding "a"
                // twice gives "a a".
                Attributes["class"] = Attributes["class"] + " " + className;
            }
            else {
                Class(className);
            }
            return this as T;
        }

        /// <summary>
        /// Set's the ID.
        /// Example. Tag("div").ID("myid") would render &lt;div id="myid"&gt;
        /// </summary>
        public T ID(string ID) {
            base.ID = ID;
            return this as T;
        }

        public T AddAttribute(string attributeName, string attributeValue) {
            Attributes.Add(attributeName, attributeValue);
            return this as T;
        }

        public T AddControl(Control control) {
            Controls.Add(control);
            return this as T;
        }

        /// <summary>
        /// Tag("span").Title("mytitle") would output &lt;span title="mytitle"&gt;&lt;/span&gt;
        /// </summary>
        public T Title(string title) {
            Attributes.Add("title", title);
            return this as T;
        }

        protected override void Render(HtmlTextWriter writer) {
            // For tag names listed in Consts.EmptyElements, matched in lowercase, the element is
            // written self-closed, as in <br />, and any child controls are not rendered.
            if (Consts.EmptyElements.Contains(TagName.ToLower())) {
                writer.WriteBeginTag(TagName);
                RenderAttributes(writer);
                writer.Write(" />");
                
            } else {
                base.Render(writer);
            }
        }

        /// <summary>
        /// This uses "new" rather than "override", so it runs only when the variable's static type
        /// is a Tag. Through an object or Control reference, Object.ToString runs instead.
        /// </summary>
        public new string ToString() {
            TextWriter writer = new StringWriter();
            var html = new HtmlTextWriter(writer);
            RenderControl(html);
            return writer.ToString();
        }

        protected string SafeString(object value)
        {
            // A null value becomes empty text, so passing null to the object overloads adds an
            // empty literal instead of throwing.
            if (value == null) return "";
            return value.ToString();
        }
    }
}
