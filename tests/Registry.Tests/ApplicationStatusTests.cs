/*
 * Checks the registry-wide warning. With APPLICATION_STATUS flagged for MSSR, an error page must
 * not show the message, Default.aspx lands on TermsConsent.aspx showing it, and its Continue
 * button leads on to Patients.aspx. The finally block clears the flag and message even when an
 * assertion fails.
 */
using Xunit;

namespace Registry.Tests;

/// <summary>
/// DisableParallelization keeps this collection from running alongside any other test collection.
/// </summary>
[CollectionDefinition("application status", DisableParallelization = true)]
public class ApplicationStatusCollection { }

/// <summary>The registry-wide warning that BasePage shows once a session: runs alone, as it affects every user.</summary>
[Collection("application status")]
public class ApplicationStatusTests
{
    [Fact]
    public async Task The_application_warning_is_shown_once_and_continuing_returns_to_the_page_asked_for()
    {
        Site.User("statususer", "Stat User", (410, 2));
        Site.Exec("UPDATE \"dbo\".\"APPLICATION_STATUS\" SET \"PROCESS_FLAG\" = 1, \"MESSAGE\" = 'Maintenance tonight' WHERE \"REGISTRY_CODE\" = 'MSSR'");
        try
        {
            var client = Site.Client("statususer");
            var (_, body, url) = await Site.Get(client, "ErrorPage.aspx?id=404");
            Assert.DoesNotContain("Maintenance tonight", body);
            (_, body, url) = await Site.Get(client, "Default.aspx");
            Assert.Equal("/TermsConsent.aspx?id=1", url.PathAndQuery);
            Assert.Contains("Maintenance tonight", body);

            var (_, _, response) = await WebFormPost.Click(client, url.PathAndQuery.TrimStart('/'), body, "ButtonContinue");
            Assert.EndsWith("/Patients.aspx", response.RequestMessage.RequestUri.AbsolutePath);
        }
        finally
        {
            Site.Exec("UPDATE \"dbo\".\"APPLICATION_STATUS\" SET \"PROCESS_FLAG\" = 0, \"MESSAGE\" = NULL WHERE \"REGISTRY_CODE\" = 'MSSR'");
        }
    }
}
