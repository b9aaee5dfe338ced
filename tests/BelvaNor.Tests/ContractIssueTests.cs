/*
 * Adds a contract-issue case with the receipt marked not available, then checks that its Edit and
 * View pages reflect it. Two further saves must keep that radio while other fields change. Adding
 * is delegated to the shared DeathTests.AddCaseAt with the ContractIssue Add path.
 */
using Xunit;

namespace BelvaNor.Tests;

[Collection("Sites")]
public class ContractIssueTests(Sites sites)
{
    public static Task<Page> AddCase(Browser browser, string caseNumber, int districtId = 1, int ethnicityId = 1, Action<Form> fill = null)
        => DeathTests.AddCaseAt(browser, "/FLAC/ContractIssue/Add.aspx", caseNumber, districtId, ethnicityId, fill);

    [Fact]
    public async Task AddedContractIssueCaseKeepsReceiptNotAvailableThroughEdits()
    {
        var browser = await sites.LoggedInAdmin();
        string caseNumber = "C-" + Guid.NewGuid().ToString("N")[..10];
        // The fill runs after the helper has set case number, name and VDC, so these fields come
        // on top of that base form.
        var index = await AddCase(browser, caseNumber, fill: f => f.Check("rbReceiptTakenNotAvailable").Set("ddlContractReceivedLocation", "3")
            .Set("ddlNatureOfCases", "Unpaid wages"));
        Assert.EndsWith("/FLAC/Index.aspx#contract-issue", index.Url);

        var edit = await DeathTests.EditFromIndex(browser, index, "ContractIssue", caseNumber);
        // The View URL comes from the Edit URL by swapping the page name while keeping the same ID
        // query.
        Assert.Contains("<h2>Contract-issue case</h2>", (await browser.Get(new Uri(edit.Url).PathAndQuery.Replace("/Edit.aspx", "/View.aspx"))).Html);
        Assert.True(edit.IsChecked("rbReceiptTakenNotAvailable"));
        // The full name is "Name " plus the case number because AddCaseAt sets it that way.
        Assert.Equal(("Name " + caseNumber, "3", "Unpaid wages"), (edit.Value("txtFullName"), edit.Value("ddlContractReceivedLocation"), edit.Value("ddlNatureOfCases")));

        index = await browser.Submit(edit.Form().Set("txtFullName", "Changed " + caseNumber).Set("ddlCaseStatus", "2"), "btnSave");
        Assert.EndsWith("/FLAC/Index.aspx#contract-issue", index.Url);
        var again = await DeathTests.EditFromIndex(browser, index, "ContractIssue", caseNumber);
        // The radio is not set in the second submit, so it only stays checked if the loaded Edit
        // form carried it back unchanged.
        Assert.True(again.IsChecked("rbReceiptTakenNotAvailable"));
        Assert.Equal(("Changed " + caseNumber, "2"), (again.Value("txtFullName"), again.Value("ddlCaseStatus")));
    }
}
