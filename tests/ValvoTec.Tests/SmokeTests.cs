/*
 * Checks only that a freshly built main window carries a current project.
 */
using Xunit;

namespace ValvoTec.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void WindowBuilds()
        {
            var form = FormHarness.Built();
            Assert.NotNull(FormHarness.Get(form, "curProject"));
        }
    }
}
