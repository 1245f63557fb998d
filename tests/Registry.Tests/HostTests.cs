/*
 * Checks how SystemCheck.aspx answers with no credentials and with a signed-in user.
 */
using System.Net;
using Xunit;

namespace Registry.Tests;

public class HostTests
{
    [Fact]
    public async Task Without_credentials_the_application_answers_not_authenticated()
    {
        var (_, body, _) = await Site.Get(Site.Client(), "SystemCheck.aspx");
        Assert.Contains("Not authenticated.", body);
        Assert.Contains("/SystemCheck.aspx", body);
    }

    [Fact]
    public async Task System_check_shows_build_and_web_site_versions_and_dates()
    {
        var (status, body, _) = await Site.Get(Site.Client("syscheck"), "SystemCheck.aspx");
        Assert.Equal(HttpStatusCode.OK, status);
        Assert.Contains("Common Build Version: 2.0.204.0", body);
        Assert.Contains("Common Build Date Time: ", body);
        Assert.Contains("Web Site Version: 2.0.204.0", body);
        // The build time is checked only for a run of non-space characters holding four digits in
        // a row, such as a four-digit year, so its exact format can vary.
        Assert.Matches(@"Web Site Build Date Time: \S*\d{4}", body);
    }
}
