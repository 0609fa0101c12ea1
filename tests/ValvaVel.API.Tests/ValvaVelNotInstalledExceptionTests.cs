/*
 * Checks that InstallLocation keeps the scheme, host and path of Constants.InstallLocation, and
 * adds a non-empty v query value that differs between two reads of the same exception.
 */
namespace ValvaVel.API.Tests
{
    using System.Web;
    using Xunit;

    public class ValvaVelNotInstalledExceptionTests
    {
        [Fact]
        public void InstallLocation_KeepsInstallerAddress_WithFreshVersionOnEveryRead()
        {
            var exception = new ValvaVelNotInstalledException();

            var first = exception.InstallLocation;
            var second = exception.InstallLocation;

            // GetLeftPart with UriPartial.Path drops the query and fragment, so only the part up
            // to the path is compared.
            Assert.Equal(Constants.InstallLocation.GetLeftPart(System.UriPartial.Path), first.GetLeftPart(System.UriPartial.Path));
            var firstV = HttpUtility.ParseQueryString(first.Query)["v"];
            Assert.False(string.IsNullOrEmpty(firstV));
            Assert.NotEqual(firstV, HttpUtility.ParseQueryString(second.Query)["v"]);
        }
    }
}
