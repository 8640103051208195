using Xunit;

namespace FluentTags.Tests
{
    public class JobTests
    {
        [Fact]
        public void NestedChainRendersFragment()
        {
            Assert.Equal("<div><p>hi</p></div>", new DivTag().P("hi").End().ToString());
        }
    }
}
