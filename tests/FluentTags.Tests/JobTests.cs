/*
 * Checks the rendered markup of whole fragments, written the way a caller chains them:
 * constructors, nesting, typed attributes, URL attributes, shared styling and empty elements.
 */
using System.Web.UI;
using Xunit;

namespace FluentTags.Tests
{
    /// <summary>
    /// One test for each job in JOBS.md, 1 to 6, chained as a caller writes them. Job 7 is in
    /// ExampleTests.
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void StandaloneElementRendersFromEachConstructor()
        {
            Assert.Equal("<h2></h2>", new H2Tag().ToString());
            Assert.Equal("<h2>Title</h2>", new H2Tag("Title").ToString());
            Assert.Equal("<td>42</td>", new TDTag((object)42).ToString());
            // A null object still gives an element, with no text inside.
            Assert.Equal("<li></li>", new LITag((object)null).ToString());
            Assert.Equal("<ul>x</ul>", new ULTag(new LiteralControl("x")).ToString());
        }

        [Fact]
        public void NestedChainBuildsWholeFragment()
        {
            // Each End returns to the element that made the child. In the table part,
            // TD("a").End() and TD("b").End() both come back to the row, the next End reaches the
            // table and the last reaches the div. Text returns the div itself, which is why Span
            // can follow it directly.
            var div = new DivTag()
                .H1("Title").End()
                .P("hi").End()
                .Table().TR().TD("a").End().TD("b").End().End().End()
                .UL().LI("one").End().LI("two").End().End()
                .Text("x").Span().Text("y").End().Text("z");

            Assert.Equal("<div><h1>Title</h1><p>hi</p><table><tr><td>a</td><td>b</td></tr></table>"
                + "<ul><li>one</li><li>two</li></ul>x<span>y</span>z</div>", div.ToString());
        }

        [Fact]
        public void TypedAttributesAreWrittenAndReadBack()
        {
            var table = new TableTag().Border("1").Summary("s")
                .TR().TD("a").Colspan(2).Abbr("b").End().End();

            // Attributes render in the order they were set.
            Assert.Equal("<table border=\"1\" summary=\"s\"><tr><td colspan=\"2\" abbr=\"b\">a</td></tr></table>",
                table.ToString());
            Assert.Equal("1", table.BorderAttribute);
            // An unset string attribute reads back as null, while an unset span reads back as 1.
            Assert.Null(table.WidthAttribute);
            Assert.Equal(2, new THTag().Colspan(2).ColspanAttribute);
            Assert.Equal(1, new THTag().RowspanAttribute);
        }

        [Fact]
        public void UrlAttributesKeepFragmentsAndResolvePaths()
        {
            var a = new ATag().Href("#top");
            var img = new ImgTag().Src("/img/a.png").Longdesc("#d").Usemap("/map");
            var quote = new BlockquoteTag().Cite("/source");

            // A fragment URL and rooted paths come out unchanged when rendered outside a running
            // application.
            Assert.Equal("<a href=\"#top\"></a>", a.ToString());
            Assert.Equal("<img src=\"/img/a.png\" longdesc=\"#d\" usemap=\"/map\" />", img.ToString());
            Assert.Equal("/source", quote.CiteAttribute);
        }

        [Fact]
        public void SharedStylingWorksOnEveryTag()
        {
            var span = new SpanTag().ID("s").Title("t").Class("a").Class("b").AddClass("c")
                .Style("color:red;bad").AddStyle("margin", "0")
                .AddAttribute("data-k", "v").AddControl(new LiteralControl("in"));

            // The second Class replaces the first, while AddClass appends; the style piece without
            // a colon is dropped, and every kept piece ends with a semicolon.
            Assert.Equal("<span id=\"s\" title=\"t\" class=\"b c\" style=\"color:red;margin:0;\" data-k=\"v\">in</span>",
                span.ToString());
        }

        [Fact]
        public void EmptyElementsSelfCloseAndOthersEndWithTextAsGiven()
        {
            // An empty element self-closes and drops the child it was given.
            Assert.Equal("<img alt=\"x\" />", new ImgTag(new LiteralControl("lost")).Alt("x").ToString());
            // The text goes out as given, with no HTML encoding.
            Assert.Equal("<p>a & <i>b</i></p>", new PTag("a & <i>b</i>").ToString());
        }
    }
}
