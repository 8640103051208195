/*
 * Builds a table element: chained setters write HTML attributes into Attributes and return the
 * table, read-only properties read those same entries back, and the TR methods append row
 * children.
 */
using System;
using System.Web.UI;

namespace FluentTags {
   public class TableTag : Tag<TableTag> {
      public TableTag() : base("table") { }

      /// <summary>
      /// Chains to the parameterless constructor so the table tag name is set before the control is
      /// added as the first child.
      /// </summary>
      public TableTag(Control control) : this() {
         Controls.Add(control);
      }

      /// <summary>
      /// Each setter stores the string under the attribute's name and returns the table. A null
      /// argument throws NullReferenceException at ToString before anything is stored.
      /// </summary>
      public TableTag Border(string value) {
         Attributes.Add("border", value.ToString());
         return this;
      }

      public TableTag Cellpadding(string value) {
         Attributes.Add("cellpadding", value.ToString());
         return this;
      }

      public TableTag Cellspacing(string value) {
         Attributes.Add("cellspacing", value.ToString());
         return this;
      }

      public TableTag Frame(string value) {
         Attributes.Add("frame", value.ToString());
         return this;
      }

      public TableTag Rules(string value) {
         Attributes.Add("rules", value.ToString());
         return this;
      }

      public TableTag Summary(string value) {
         Attributes.Add("summary", value.ToString());
         return this;
      }

      public TableTag Width(string value) {
         Attributes.Add("width", value.ToString());
         return this;
      }

      /// <summary>
      /// Each property reads the entry its setter wrote and returns null when no attribute of that
      /// name is present.
      /// </summary>
      public string BorderAttribute { get { return Attributes["border"]; } }
      public string CellpaddingAttribute { get { return Attributes["cellpadding"]; } }
      public string CellspacingAttribute { get { return Attributes["cellspacing"]; } }
      public string FrameAttribute { get { return Attributes["frame"]; } }
      public string RulesAttribute { get { return Attributes["rules"]; } }
      public string SummaryAttribute { get { return Attributes["summary"]; } }
      public string WidthAttribute { get { return Attributes["width"]; } }

      // Child methods
      public TRTag<TableTag> TR() {
         // The row receives this table and is returned, so row-level calls chain on it.
         TRTag<TableTag> tr = new TRTag<TableTag>(this);
         Controls.Add(tr);
         return tr;
      }
      public TableTag TR(TRTag child) {
         Controls.Add(child);
         return this;
      }
      public TRTag<TableTag> TR(string text) {
         TRTag<TableTag> tr = new TRTag<TableTag>(this);
         Controls.Add(tr);
         LiteralControl lc = new LiteralControl(text);
         tr.Controls.Add(lc);
         return tr;
      }
      public TRTag<TableTag> TR(Control control) {
         TRTag<TableTag> tr = new TRTag<TableTag>(this);
         Controls.Add(tr);
         tr.Controls.Add(control);
         return tr;
      }
      /// <summary>
      /// Sends the value through SafeString and the text overload, so the row gets a LiteralControl
      /// just as TR(string) gives it.
      /// </summary>
      public TRTag<TableTag> TR(Object value) {
         return TR(SafeString(value));
      }
   } // class TableTag
} // namespace
