using Xunit;

namespace MITETOR.Tests
{
    public class DesignerResourcesTests
    {
        [Fact]
        public void SplashScreenReadsItsPictureFromItsResources()
        {
            using (var splash = new frmSplashScreen())
            {
                Assert.NotEmpty(splash.Controls);
            }
        }
    }
}
