/*
 * Drives a logged-in admin browser through the Add and Edit pages of every case type to check two
 * rules they share. A case saves and is listed even when no district was picked, and the regions
 * offered for an ethnicity survive a district change. Pages are fetched and posted back in
 * sequence, and each step reads its form from the page the previous step returned. VisibleRegions
 * reads the region radio values straight from the HTML. It treats an input directly preceded by a
 * hidden span as not offered.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace BelvaNor.Tests;

/// <summary>Rules every case form shares: the village list and the regions offered for an ethnicity.</summary>
[Collection("Sites")]
public class CaseFormTests(Sites sites)
{
    /// <summary>Each case type's folder, index anchor and the text box its index lists the case by.</summary>
    private static readonly (string Folder, string Anchor, string NameBox)[] CaseTypes =
    {
        ("HealthNSaftey", "health-and-safety", "txtCaseNumber"), ("Death", "death", "txtCaseNumber"), ("Jailed", "jailed", "txtCaseNumber"),
        ("OutOfContact", "out-of-contact", "txtCaseNumber"), ("ContractIssue", "contract-issue", "txtCaseNumber"),
        ("ShelterWithProblems", "shelter-with-problems", "txtFamilyName"), ("ShelterWithoutProblems", "shelter-without-problems", "txtFamilyName"),
    };

    /// <summary>The region values the page offers (those not marked hidden).</summary>
    internal static IEnumerable<string> VisibleRegions(Page page) =>
        Regex.Matches(page.Html, @"(<span hidden=""hidden"">)?<input [^>]*rbValidRegions[^>]*value=""(\d+)""")
            .Where(m => !m.Groups[1].Success).Select(m => m.Groups[2].Value);

    [Fact]
    public async Task EachAddPageSavesACaseWhoseDistrictWasNeverChosen()
    {
        var browser = await sites.LoggedInAdmin();
        // FLAPS joins only this loop, with txtFullName as its listing box; the regions test below
        // walks CaseTypes alone.
        foreach (var (folder, anchor, nameBox) in CaseTypes.Append(("FLAPS", "free-legal-and-paralegal-service", "txtFullName")))
        {
            // Eight hex characters of a fresh GUID keep the name unique per run, so the index
            // search cannot hit a case from an earlier run.
            string name = "nd-" + Guid.NewGuid().ToString("N")[..8];
            var page = await browser.Get($"/FLAC/{folder}/Add.aspx");
            // Only the listing box is filled before Save, so district, ethnicity and VDC stay at
            // whatever the Add page first rendered.
            var index = await browser.Submit(page.Form().Set(nameBox, name), "btnSave");
            Assert.EndsWith("/FLAC/Index.aspx#" + anchor, index.Url);
            // The saved name must appear in what ShelterWithProblemsTests.Section returns for this
            // type's anchor.
            Assert.Contains(name, ShelterWithProblemsTests.Section(index, anchor));
        }
    }

    [Fact]
    public async Task EachCasePageKeepsTheEthnicitysRegionsAfterTheDistrictChanges()
    {
        var browser = await sites.LoggedInAdmin();
        foreach (var (folder, anchor, nameBox) in CaseTypes)
        {
            string name = "rg-" + Guid.NewGuid().ToString("N")[..8];
            var page = await browser.Get($"/FLAC/{folder}/Add.aspx");
            // Ethnicity is posted back before the district, so the region list is set first and
            // the district change must then leave it alone.
            page = await browser.PostBack(page.Form().Set("ddlEthnicity", "3"), "ddlEthnicity");
            page = await browser.PostBack(page.Form().Set("ddlDistrict", "2"), "ddlDistrict");
            // For ethnicity 3 the expected visible regions are 4 then 5, compared in page order.
            Assert.Equal(new[] { "4", "5" }, VisibleRegions(page));

            // VDC 4 and region 5 are taken from the options the page just offered after district 2
            // and ethnicity 3.
            var index = await browser.Submit(page.Form().Set(nameBox, name).Set("ddlVDC", "4").Set("rbValidRegions", "5"), "btnSave");
            var edit = await DeathTests.EditFromIndex(browser, index, folder, name);
            // Moving the saved case to district 1 on Edit must still leave regions 4 and 5 as the
            // only visible ones.
            edit = await browser.PostBack(edit.Form().Set("ddlDistrict", "1"), "ddlDistrict");
            Assert.Equal(new[] { "4", "5" }, VisibleRegions(edit));
        }
    }
}
