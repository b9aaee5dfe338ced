/*
 * Runs the shared health-and-safety round trip for a jailed case, adding it through the same
 * SaveThroughAdd helper at the Jailed Add path. It covers the detention-center date along with
 * other jailed fields.
 */
using Xunit;

namespace BelvaNor.Tests;

[Collection("Sites")]
public class JailedTests(Sites sites)
{
    /// <summary>Saves a jailed case through its Add page; returns the page the browser lands on.</summary>
    public static async Task<Page> AddCase(Browser browser, string caseNumber, int districtId = 1, int ethnicityId = 1, Action<Form> fill = null)
        => await HealthAndSafetyTests.SaveThroughAdd(browser, "/FLAC/Jailed/Add.aspx", caseNumber, districtId, ethnicityId, fill);

    [Fact]
    public async Task AddedCaseIsListedAndItsEditPageShowsAndSavesItsValuesWithTheDetentionDate()
    {
        var browser = await sites.LoggedInAdmin();
        string number = "JA-" + Guid.NewGuid().ToString("N")[..8];
        var values = new Dictionary<string, string>
        {
            ["ddlDistrict"] = "1", ["ddlVDC"] = "2", ["ddlEthnicity"] = "2", ["rbValidRegions"] = "1", ["ddlGender"] = "Male",
            ["txtCitizenshipNumber"] = "C-77", ["ddlNatureOfCases"] = "Deported", ["txtNameAddressJailDeportationCenter"] = "Central jail",
            ["txtJDBodyNumber"] = "B-9", ["txtJailedDeportationCenterSince"] = "2024-03-01", ["txtWithNRN"] = "Asked", ["ddlCaseStatus"] = "1",
        };
        // District 1 and ethnicity 2 match the values map; changing rbDestInsuranceYes to No
        // leaves rbMigrationNepalDocumented checked, as radiosAfter lists.
        await HealthAndSafetyTests.EditShowsAndSavesValues(browser, fill => AddCase(browser, number, 1, 2, fill), "jailed", "Jailed", number, values,
            new[] { "rbMigrationNepalDocumented", "rbDestInsuranceYes" },
            new() { ["txtJailedDeportationCenterSince"] = "2024-04-15", ["ddlCaseStatus"] = "2", ["txtJDBodyNumber"] = "B-10" },
            new[] { "rbDestInsuranceNo" }, new[] { "rbMigrationNepalDocumented", "rbDestInsuranceNo" });
    }
}
