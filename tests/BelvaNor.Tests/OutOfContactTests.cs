/*
 * Exercises the out-of-contact case pages through a logged-in browser. AddCase passes the
 * out-of-contact Add path to DeathTests.AddCaseAt, so ReportTests can create these cases with the
 * same district, ethnicity and fill arguments. The one test checks the Add page's option lists,
 * adds a case, opens its Edit page from the index and checks the saved values, then saves changes
 * and reads them back.
 */
using Xunit;

namespace BelvaNor.Tests;

[Collection("Sites")]
public class OutOfContactTests(Sites sites)
{
    /// <summary>
    /// Defaults to district 1 and ethnicity 1. The fill callback, which may be null, sets extra
    /// form fields before the save.
    /// </summary>
    public static Task<Page> AddCase(Browser browser, string caseNumber, int districtId = 1, int ethnicityId = 1, Action<Form> fill = null)
        => DeathTests.AddCaseAt(browser, "/FLAC/OutOfContact/Add.aspx", caseNumber, districtId, ethnicityId, fill);

    [Fact]
    public async Task AddedOutOfContactCaseIsListedAndEditedInPlace()
    {
        var browser = await sites.LoggedInAdmin();
        var add = await browser.Get("/FLAC/OutOfContact/Add.aspx");
        // The location list must offer exactly 1, 2 and 3 in that order. Enumerable.Range(0, 12)
        // means the country list must offer 0 through 11.
        Assert.Equal(new[] { "1", "2", "3" }, add.Options("ddlContractReceivedLocation"));
        Assert.Equal(Enumerable.Range(0, 12).Select(i => i.ToString()), add.Options("ddlCountryOfDestination"));

        // Ten hex characters of a GUID keep the case number apart from those of other tests, which
        // all use the one shared database.
        string caseNumber = "O-" + Guid.NewGuid().ToString("N")[..10];
        var index = await AddCase(browser, caseNumber, fill: f => f.Set("ddlContractReceivedLocation", "2").Set("ddlCountryOfDestination", "4")
            .Set("ddlStayAbroad", "1 to 3 years").Set("ddlCaseStatus", "1"));
        Assert.EndsWith("/FLAC/Index.aspx#out-of-contact", index.Url);

        var edit = await DeathTests.EditFromIndex(browser, index, "OutOfContact", caseNumber);
        // PathAndQuery keeps the record's query string, so swapping Edit.aspx for View.aspx opens
        // the same case read-only.
        Assert.Contains("<h2>Out-of-contact case</h2>", (await browser.Get(new Uri(edit.Url).PathAndQuery.Replace("/Edit.aspx", "/View.aspx"))).Html);
        Assert.Equal(("Name " + caseNumber, "2", "4", "1 to 3 years", "1"), (edit.Value("txtFullName"), edit.Value("ddlContractReceivedLocation"),
            edit.Value("ddlCountryOfDestination"), edit.Value("ddlStayAbroad"), edit.Value("ddlCaseStatus")));

        // Only the name, country and status change here, so the check after the save also proves
        // that the untouched location field kept its value of 2.
        index = await browser.Submit(edit.Form().Set("txtFullName", "Changed " + caseNumber).Set("ddlCountryOfDestination", "2").Set("ddlCaseStatus", "2"), "btnSave");
        Assert.EndsWith("/FLAC/Index.aspx#out-of-contact", index.Url);
        var again = await DeathTests.EditFromIndex(browser, index, "OutOfContact", caseNumber);
        Assert.Equal(("Changed " + caseNumber, "2", "2", "2"), (again.Value("txtFullName"), again.Value("ddlContractReceivedLocation"),
            again.Value("ddlCountryOfDestination"), again.Value("ddlCaseStatus")));
    }
}
