using iTFF.WPF.Helpers;
using Xunit;

namespace iTFF.WPF.Tests
{
    [Collection("Stand-in services")]
    public class WebHelperTests
    {
        readonly StandInServicesFixture _services;

        public WebHelperTests(StandInServicesFixture services)
        {
            _services = services;
        }

        [Fact]
        public void ResponseIsReadAndAFailedRequestGivesNull()
        {
            // The PNG file is read as a string, and its signature bytes include the ASCII letters
            // PNG.
            Assert.Contains("PNG", WebHelper.SubmitRequestAndGetResponse(_services.Address + "images/quiet-rooms-medium.png"));
            Assert.Null(WebHelper.SubmitRequestAndGetResponse(_services.Address + "images/none.png"));
            Assert.Null(WebHelper.SubmitRequestAndGetResponse(_services.Address + "server.php", "action=query", true));
        }
    }
}
