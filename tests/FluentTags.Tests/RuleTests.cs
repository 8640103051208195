/*
 * Pins down the rules behind the job tests: how style strings are split, how classes build up,
 * null text, span reading, URL setters on null, empty elements, End and prebuilt children, and the
 * tag name of every standalone class and its child counterpart.
 */
using System;
using System.Web.UI.HtmlControls;
using Xunit;

namespace FluentTags.Tests
{
    /// <summary>
    /// The rules, branches and error paths that the jobs rest on.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void StyleSkipsPiecesWithoutColonAndSplitsAtTheFirstColonOnly()
        {
            // The string splits into "color: red", "", "bad", "background:url(a:b)" and "". The
            // empty pieces and "bad" have no colon and are dropped. The url piece splits only at
            // its first colon, so "url(a:b)" stays whole, and the space after "color:" is kept.
            var div = new DivTag().Style("color: red;;bad;background:url(a:b);");

            Assert.Equal("<div style=\"color: red;background:url(a:b);\"></div>", div.ToString());
        }

        [Fact]
        public void AddClassAppendsWithOneSpaceIgnoresEmptyAndClassReplaces()
        {
            // Null and empty classes are skipped rather than adding stray spaces.
            Assert.Equal("a b", new DivTag().AddClass("a").AddClass(null).AddClass("").AddClass("b").Attributes["class"]);
            // When every AddClass call is skipped, the class attribute is never created.
            Assert.Null(new DivTag().AddClass("").Attributes["class"]);
            Assert.Equal("c", new DivTag().AddClass("a").AddClass("b").Class("c").Attributes["class"]);
        }

        [Fact]
        public void NullObjectBecomesEmptyText()
        {
            // The div gets three controls: an empty text from its constructor, the p, and a
            // trailing empty text; the p's own null text lives inside the p. None of them renders
            // anything.
            var div = new DivTag((object)null).P((object)null).Text((object)null).End().Text((object)null);

            Assert.Equal("<div><p></p></div>", div.ToString());
            Assert.Equal(3, div.Controls.Count);
        }

        [Fact]
        public void SpansReadTheIntSetOrOneWhenMissingOrUnparsable()
        {
            var td = new TDTag().Colspan(3);
            var th = new TRTag().TH().Rowspan(4);

            Assert.Equal(3, td.ColspanAttribute);
            Assert.Equal(4, th.RowspanAttribute);
            Assert.Equal(1, td.RowspanAttribute);
            Assert.Equal(1, th.ColspanAttribute);
            // Unparsable or empty values set directly are read as 1, just like missing ones.
            td.AddAttribute("rowspan", "two");
            th.AddAttribute("colspan", "");
            Assert.Equal(1, td.RowspanAttribute);
            Assert.Equal(1, th.ColspanAttribute);
        }

        [Fact]
        public void UrlSettersThrowOnNullBeforeStoringAnything()
        {
            var a = new DivTag().A();
            var img = new ImgTag();
            var quote = new BlockquoteTag();

            Assert.Throws<NullReferenceException>(() => a.Href(null));
            Assert.Throws<NullReferenceException>(() => img.Src(null));
            Assert.Throws<NullReferenceException>(() => img.Longdesc(null));
            Assert.Throws<NullReferenceException>(() => img.Usemap(null));
            Assert.Throws<NullReferenceException>(() => quote.Cite(null));
            // A zero total shows that no setter stored an attribute before throwing.
            Assert.Equal(0, a.Attributes.Count + img.Attributes.Count + quote.Attributes.Count);
        }

        [Fact]
        public void EveryEmptyElementSelfClosesWithAttributesAndWithoutChildren()
        {
            // Upper-casing each listed name shows that the empty-element check ignores case. The
            // child text "child" is dropped, and the name renders as it was set.
            foreach (var name in Consts.EmptyElements) {
                var tag = new SpanTag("child").ID("i");
                tag.TagName = name.ToUpper();
                Assert.Equal("<" + name.ToUpper() + " id=\"i\" />", tag.ToString());
            }
            // A name outside the list keeps its closing tag.
            Assert.Equal("<div></div>", new DivTag().ToString());
        }

        [Fact]
        public void EndClimbsOneLevelAndPrebuiltChildReturnsTheParent()
        {
            var div = new DivTag();
            var p = div.P();
            var b = p.B();
            var em = new EMTag();

            Assert.Same(p, b.End());
            Assert.Same(div, b.End().End());
            Assert.Same(p, p.EM(em));
            // Index 1, because the B made by p.B() already sits at index 0.
            Assert.Same(em, p.Controls[1]);
        }

        [Theory]
        [InlineData(typeof(ATag), "a")]
        [InlineData(typeof(BTag), "b")]
        [InlineData(typeof(BlockquoteTag), "blockquote")]
        [InlineData(typeof(BRTag), "br")]
        [InlineData(typeof(DivTag), "div")]
        [InlineData(typeof(EMTag), "em")]
        [InlineData(typeof(H1Tag), "h1")]
        [InlineData(typeof(H2Tag), "h2")]
        [InlineData(typeof(H3Tag), "h3")]
        [InlineData(typeof(H4Tag), "h4")]
        [InlineData(typeof(H5Tag), "h5")]
        [InlineData(typeof(H6Tag), "h6")]
        [InlineData(typeof(HRTag), "hr")]
        [InlineData(typeof(ITag), "i")]
        [InlineData(typeof(ImgTag), "img")]
        [InlineData(typeof(LITag), "li")]
        [InlineData(typeof(OLTag), "ol")]
        [InlineData(typeof(PTag), "p")]
        [InlineData(typeof(PreTag), "pre")]
        [InlineData(typeof(SpanTag), "span")]
        [InlineData(typeof(StrongTag), "strong")]
        [InlineData(typeof(SubTag), "sub")]
        [InlineData(typeof(SupTag), "sup")]
        [InlineData(typeof(TableTag), "table")]
        [InlineData(typeof(TDTag), "td")]
        [InlineData(typeof(THTag), "th")]
        [InlineData(typeof(TRTag), "tr")]
        [InlineData(typeof(ULTag), "ul")]
        public void StandaloneAndChildClassesHaveTheirTagName(Type standalone, string name)
        {
            // Finds the child class by the standalone name plus the one-parameter generic suffix,
            // closes it over DivTag, and builds it with a DivTag parent; if no such class exists,
            // GetType returns null and MakeGenericType throws.
            var child = standalone.Assembly.GetType(standalone.FullName + "`1").MakeGenericType(typeof(DivTag));

            Assert.Equal(name, ((HtmlGenericControl)Activator.CreateInstance(standalone)).TagName);
            Assert.Equal(name, ((HtmlGenericControl)Activator.CreateInstance(child, new DivTag())).TagName);
        }
    }
}
