/*
 * Provides the shared Add-page helper and a generic round-trip check used by the health-and-safety
 * and jailed tests. SaveThroughAdd posts the district and ethnicity back before filling the form.
 * CaseId cuts the index down to one type's section and pulls the row's Edit ID.
 * EditShowsAndSavesValues chains these steps: add, open Edit by ID, compare values and radios,
 * save changes, then compare again. The last test covers group counts that are not numbers, which
 * read back as 0.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace BelvaNor.Tests;

[Collection("Sites")]
public class HealthAndSafetyTests(Sites sites)
{
    /// <summary>Saves a health-and-safety case through its Add page; returns the page the browser lands on.</summary>
    public static async Task<Page> AddCase(Browser browser, string caseNumber, int districtId = 1, int ethnicityId = 1, Action<Form> fill = null)
        => await SaveThroughAdd(browser, "/FLAC/HealthNSaftey/Add.aspx", caseNumber, districtId, ethnicityId, fill);

    /// <summary>Opens an Add page, picks the district and the ethnicity (each posts back), gives the case number,
    /// a name and the district's first VDC, applies fill and clicks Save.</summary>
    internal static async Task<Page> SaveThroughAdd(Browser browser, string path, string caseNumber, int districtId, int ethnicityId, Action<Form> fill)
    {
        var page = await browser.Get(path);
        page = await browser.PostBack(page.Form().Set("ddlDistrict", districtId.ToString()), "ddlDistrict");
        page = await browser.PostBack(page.Form().Set("ddlEthnicity", ethnicityId.ToString()), "ddlEthnicity");
        // Option index 1 is the district's first VDC after the leading "0"; the name is "Worker "
        // plus the number.
        var form = page.Form().Set("txtCaseNumber", caseNumber).Set("txtFullName", "Worker " + caseNumber).Set("ddlVDC", page.Options("ddlVDC")[1]);
        fill?.Invoke(form);
        return await browser.Submit(form, "btnSave");
    }

    /// <summary>The key in the Edit link of the one row listing caseNumber under the index heading anchor.</summary>
    internal static string CaseId(Page index, string anchor, string folder, string caseNumber)
    {
        Assert.EndsWith("/FLAC/Index.aspx#" + anchor, index.Url);
        // The slice starts at the anchor's id attribute; a missing anchor gives -1, whose slice
        // throws and fails the test.
        string section = index.Html[index.Html.IndexOf($"id=\"{anchor}\"")..];
        // The section ends at the next "<h2"; a -1 from IndexOf fails the "> 0" pattern and keeps
        // everything to the end.
        section = section[..(section.IndexOf("<h2") is var end and > 0 ? end : section.Length)];
        // Splitting on "<tr" yields row fragments, and exactly one in this section may hold the
        // number as cell text.
        var row = Assert.Single(section.Split("<tr").Where(r => r.Contains($">{caseNumber}<")));
        Assert.Single(Regex.Matches(index.Html, $">{caseNumber}<"));
        // Yields an empty string if that row has no Edit link for the folder.
        return Regex.Match(row, $@"{folder}/Edit\.aspx\?ID=(\d+)").Groups[1].Value;
    }

    /// <summary>Adds a case with these values, checks its Edit page shows them, saves the changes over them and
    /// checks Edit then shows the changes, the rest as before and radiosAfter checked, the case still listed once under its type.</summary>
    internal static async Task EditShowsAndSavesValues(Browser browser, Func<Action<Form>, Task<Page>> add, string anchor, string folder, string caseNumber,
        Dictionary<string, string> values, string[] radios, Dictionary<string, string> changes, string[] changedRadios, string[] radiosAfter)
    {
        // The add callback decides where this fill runs; the caller can wrap it, as the test below
        // does to check options first.
        var index = await add(f => { foreach (var v in values) f.Set(v.Key, v.Value); foreach (var r in radios) f.Check(r); });
        string id = CaseId(index, anchor, folder, caseNumber);
        string edit = $"/FLAC/{folder}/Edit.aspx?ID={id}";
        var page = await browser.Get(edit);
        Assert.All(values, v => Assert.Equal(v.Value, page.Value(v.Key)));
        Assert.All(radios, r => Assert.True(page.IsChecked(r), r));

        var form = page.Form();
        foreach (var c in changes) form.Set(c.Key, c.Value);
        foreach (var r in changedRadios) form.Check(r);
        // Saving Edit must land on the index with the same ID for this number, which shows the
        // case was updated and not duplicated.
        Assert.Equal(id, CaseId(await browser.Submit(form, "btnSave"), anchor, folder, caseNumber));
        page = await browser.Get(edit);
        // Each field expects its changed value if one was given, otherwise the original; e.g.
        // txtFullName becomes "Changed name" while ddlVDC stays "4".
        Assert.All(values, v => Assert.Equal(changes.GetValueOrDefault(v.Key, v.Value), page.Value(v.Key)));
        // radiosAfter is separate from radios because a checked change replaces its group's old
        // choice, e.g. rbInsuranceYes replaces rbInsuranceNotAvailable.
        Assert.All(radiosAfter, r => Assert.True(page.IsChecked(r), r));
        Assert.Contains("case</h2>", (await browser.Get($"/FLAC/{folder}/View.aspx?ID={id}")).Html);
    }

    [Fact]
    public async Task AddedCaseIsListedAndItsEditPageShowsAndSavesItsValues()
    {
        var browser = await sites.LoggedInAdmin();
        string number = "HS-" + Guid.NewGuid().ToString("N")[..8];
        var values = new Dictionary<string, string>
        {
            ["ddlDistrict"] = "2", ["ddlVDC"] = "4", ["ddlEthnicity"] = "3", ["rbValidRegions"] = "5", ["ddlDestinationCountry"] = "2",
            ["txtFullName"] = "Asha Rai", ["ddlCaseType"] = "Group", ["txtNoMaleGroup"] = "3", ["txtAge"] = "34", ["ddlGender"] = "Female", ["ddlMaritalStatus"] = "2",
            ["ddlRecruitmentProcessType"] = "Self", ["ddlMedicalStatus"] = "Unfit", ["ddlPredepartureCost"] = "3", ["ddlDepartureRoute"] = "2",
            ["ddlPaymentMode"] = "Bank", ["ddlFromWhereCaseReffered"] = "Family", ["ddlNatureOfCases"] = "Injury", ["txtIncidentDetails"] = "Fell",
            ["txtVisaNo"] = "V-123", ["ddlWhoReferredCase"] = "Organisation", ["ddlContactedOrganization"] = "FEPB", ["txtWithEmbassy"] = "Called",
            ["ddlCaseStatus"] = "2",
        };
        // The add wraps AddCase with district 2 and ethnicity 3 so the inner callback sees the
        // page after both postbacks.
        await EditShowsAndSavesValues(browser, fill => AddCase(browser, number, 2, 3, f =>
            {
                // The district's VDCs only, and only the ethnicity's regions left visible.
                Assert.Equal(new[] { "0", "3", "4" }, f.Page.Options("ddlVDC"));
                Assert.Equal(new[] { "4", "5" }, CaseFormTests.VisibleRegions(f.Page));
                // Values are applied only after the option checks, and they re-set district 2 and
                // ethnicity 3 to the same choices.
                fill(f);
            }), "health-and-safety", "HealthNSaftey", number, values,
            new[] { "rbInsuranceNotAvailable", "rbWEOutdoor", "rbContractSignedNepalYes" },
            new() { ["txtFullName"] = "Changed name", ["ddlCaseStatus"] = "3", ["txtVisaNo"] = "V-456", ["txtWithEmbassy"] = "Visited" },
            new[] { "rbInsuranceYes" }, new[] { "rbInsuranceYes", "rbWEOutdoor", "rbContractSignedNepalYes" });
    }

    [Fact]
    public async Task AGroupCountThatIsNotANumberIsSavedAsZero()
    {
        var browser = await sites.LoggedInAdmin();
        string number = "HS-" + Guid.NewGuid().ToString("N")[..8];
        // A male count of "three" and a female count of "2" test the non-number case against a
        // valid number.
        var index = await AddCase(browser, number, fill: f => f.Set("txtNoMaleGroup", "three").Set("txtNoFemaleGroup", "2"));
        string edit = $"/FLAC/HealthNSaftey/Edit.aspx?ID={CaseId(index, "health-and-safety", "HealthNSaftey", number)}";
        var page = await browser.Get(edit);
        // The non-number reads back as "0" while the valid "2" is kept.
        Assert.Equal(("0", "2"), (page.Value("txtNoMaleGroup"), page.Value("txtNoFemaleGroup")));

        await browser.Submit(page.Form().Set("txtNoFemaleGroup", "two"), "btnSave");
        // The same rule holds when Edit saves a non-number over a stored count.
        Assert.Equal("0", (await browser.Get(edit)).Value("txtNoFemaleGroup"));
    }
}
