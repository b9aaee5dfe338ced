/*
 * Checks that both programs started by start.sh work on the shared database. The Sync service's
 * api/User creates users and lists them by organisation. The site refuses a wrong password and
 * lands on the case index. The index shows every panel to an administrator but only the allowed
 * case types to a limited user.
 */
using Xunit;

namespace BelvaNor.Tests;

[Collection("Sites")]
public class StartTests(Sites sites)
{
    [Fact]
    public async Task SyncMakesUsersAndListsThemByOrganisation()
    {
        // These fixed names and organisations 7 and 8 must not be used by any other test on the
        // shared database, because the list below must hold exactly one name.
        var made = await Sites.PostJson(sites.Sync, "/api/User", new { UserName = "org7user", Password = "pw", BelvaNorOrganizationID = 7, UserTypeID = 2 });
        Assert.True(made.GetProperty("UserID").GetInt32() > 0);
        await Sites.PostJson(sites.Sync, "/api/User", new { UserName = "org8user", Password = "pw", BelvaNorOrganizationID = 8, UserTypeID = 2 });

        var listed = await Sites.GetJson(sites.Sync, "/api/User?Organization=7");
        var names = listed.EnumerateArray().Select(u => u.GetProperty("UserName").GetString()).ToList();
        Assert.Equal(new[] { "org7user" }, names);
    }

    [Fact]
    public async Task LoginRefusesAWrongPasswordAndLandsOnTheCaseIndex()
    {
        var browser = new Browser(sites.Web.BaseUrl);
        var anonymous = await browser.Get("/FLAC/Index.aspx");
        // An anonymous request for the index ends on the login page.
        Assert.EndsWith("/Login.aspx", anonymous.Url);

        string user = await sites.NewUser();
        // The same browser can log in again after a refused attempt.
        var refused = await browser.LogIn(user, "wrong");
        Assert.EndsWith("/Login.aspx", refused.Url);
        Assert.Contains("Invalid user name or password.", refused.Html);

        var index = await browser.LogIn(user, "secret");
        Assert.EndsWith("/FLAC/Index.aspx", index.Url);
        Assert.Contains("id=\"health-and-safety\"", index.Html);
    }

    [Fact]
    public async Task IndexShowsAnAdminEveryPanelAndAUserOnlyTheirCaseTypes()
    {
        string[] panels = { "health-and-safety", "jailed", "out-of-contact", "contract-issue", "death", "shelter-with-problems" };
        var admin = await sites.LoggedInAdmin();
        var all = await admin.Get("/FLAC/Index.aspx");
        Assert.All(panels, anchor => Assert.Contains($"id=\"{anchor}\"", all.Html));
        Assert.Contains("Free legal and paralegal service", all.Html);

        var browser = new Browser(sites.Web.BaseUrl);
        // User type 2 with case types "death" must see only the death panel and not the service
        // heading that the administrator sees.
        var deathOnly = await browser.LogIn(await sites.NewUser(userTypeId: 2, caseTypes: "death"), "secret");
        Assert.Contains("id=\"death\"", deathOnly.Html);
        Assert.All(panels.Where(p => p != "death"), anchor => Assert.DoesNotContain($"id=\"{anchor}\"", deathOnly.Html));
        Assert.DoesNotContain("Free legal and paralegal service", deathOnly.Html);
    }
}
