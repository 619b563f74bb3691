/*
 * Checks that opening the screen registers its four views and binds txtPart to PartNum of the Cost
 * view.
 */
using Ice.Lib.Framework;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void LaunchedScreenLoadsItsTransactionAndBindsThePartField()
        {
            using (Screen screen = new Screen())
            {
                foreach (string view in new[] { "Cost", "Part", "CostList", "Done" })
                    Assert.NotNull(screen.Trans.FindView(view));
                EpiTextBox part = screen.Find<EpiTextBox>("txtPart");
                // Assert.Same proves the binder holds that exact view object.
                Assert.Same(screen.Trans.CostView, part.Binder.View);
                Assert.Equal("PartNum", part.Binder.Column);
            }
        }
    }
}
