/*
 * Drives the shelter-with-problems pages and holds helpers that ShelterWithoutProblemsTests and
 * ReportTests also use. AddShelterCase fills and saves either shelter Add page. Section cuts one
 * anchor's part out of the case index, and RowLink finds a link in a named row there. The test
 * adds a case, checks its values through Edit, saves changes and reads them back.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace BelvaNor.Tests;

[Collection("Sites")]
public class ShelterWithProblemsTests(Sites sites)
{
    /// <summary>Saves a shelter case with problems through its Add page (family and first name = caseNumber); returns the page landed on.</summary>
    public static async Task<Page> AddCase(Browser browser, string caseNumber, int districtId = 1, int ethnicityId = 1, Action<Form> fill = null)
        => await AddShelterCase("/FLAC/ShelterWithProblems/Add.aspx", browser, caseNumber, districtId, ethnicityId, fill);

    /// <summary>Fills and saves either shelter Add page (path): district, ethnicity, a VDC, the names, then fill.</summary>
    internal static async Task<Page> AddShelterCase(string path, Browser browser, string caseNumber, int districtId, int ethnicityId, Action<Form> fill)
    {
        var page = await browser.Get(path);
        // Each postback returns a fresh page, and the next form is taken from that page. District
        // goes first and ethnicity second, and only after both is the VDC list read.
        page = await browser.PostBack(page.Form().Set("ddlDistrict", districtId.ToString()), "ddlDistrict");
        page = await browser.PostBack(page.Form().Set("ddlEthnicity", ethnicityId.ToString()), "ddlEthnicity");
        // Option [1] skips the list's first entry, so the list needs at least two options.
        var form = page.Form().Set("txtFamilyName", caseNumber).Set("txtFirstName", caseNumber).Set("ddlVDC", page.Options("ddlVDC")[1]);
        // The fill callback runs last, so it can override the names or the VDC.
        fill?.Invoke(form);
        return await browser.Submit(form, "btnSave");
    }

    /// <summary>The part of the case index under one anchor, up to the next heading.</summary>
    public static string Section(Page index, string anchor)
    {
        // If the anchor is missing, IndexOf returns -1 and the slice throws.
        string rest = index.Html[index.Html.IndexOf($"id=\"{anchor}\"")..];
        // The search starts past the first character and stops before the next h2. If there is
        // none, the section runs to the end of the page.
        int next = rest.IndexOf("<h2", 1);
        return next < 0 ? rest : rest[..next];
    }

    /// <summary>The link (as a site path) with this text in the row of an index section that shows name.</summary>
    public static string RowLink(Page index, string anchor, string name, string text)
    {
        // Single throws unless exactly one row in the section contains the name. That is why the
        // tests use GUID-based names.
        var row = Regex.Matches(Section(index, anchor), "<tr.*?</tr>", RegexOptions.Singleline).Single(m => m.Value.Contains(name));
        // The href is relative and gets the /FLAC/ prefix. If no link with that text exists, the
        // result is just "/FLAC/".
        return "/FLAC/" + Regex.Match(row.Value, $"href=\"([^\"]*)\">{text}</a>").Groups[1].Value;
    }

    [Fact]
    public async Task AddedCaseIsListedAndItsEditShowsAndSavesTheChanges()
    {
        var browser = await sites.LoggedInAdmin();
        string name = "swp-" + Guid.NewGuid().ToString("N")[..8];
        // The case goes in district 2 with ethnicity 1.
        var index = await AddCase(browser, name, 2, 1, f => f.Set("ddlGender", "Female").Set("rbValidRegions", "3")
            .Check("rbHaveLabourApporvalUndocumented").Set("txtNameBehalfVictim", "Sita").Set("ddlPredepartureCost", "4")
            .Check("rbProblemTransitLongWaiting").Set("ddlDestinationCountry", "2").Check("rbStatusHadPassportBoth")
            .Set("ddlSignedContractDest", "New contract").Check("rbHaveContractCopyYes").Set("ddlContactedOrganization", "Police")
            .Set("txtCaseReceivedDate", "2020-01-02").Check("rbSaMIICCInformedYes").Set("txtCaseReferredWhom", "Clinic"));
        Assert.EndsWith("/FLAC/Index.aspx#shelter-with-problems", index.Url);
        Assert.Contains(name, Section(index, "shelter-with-problems"));

        var edit = await browser.Get(RowLink(index, "shelter-with-problems", name, "Edit"));
        Assert.Equal(name, edit.Value("txtFamilyName"));
        // The VDC value 3 is the second option that AddShelterCase picks for district 2.
        Assert.Equal(("2", "3", "1", "Female", "3"), (edit.Value("ddlDistrict"), edit.Value("ddlVDC"), edit.Value("ddlEthnicity"), edit.Value("ddlGender"), edit.Value("rbValidRegions")));
        Assert.True(edit.IsChecked("rbHaveLabourApporvalUndocumented") && edit.IsChecked("rbProblemTransitLongWaiting") && edit.IsChecked("rbStatusHadPassportBoth"));
        // rbContractInNepaliNo was never set, so it is checked by default.
        Assert.True(edit.IsChecked("rbHaveContractCopyYes") && edit.IsChecked("rbSaMIICCInformedYes") && edit.IsChecked("rbContractInNepaliNo"));
        Assert.Equal(("Sita", "4", "2", "New contract", "Police", "2020-01-02", "Clinic"), (edit.Value("txtNameBehalfVictim"), edit.Value("ddlPredepartureCost"),
            edit.Value("ddlDestinationCountry"), edit.Value("ddlSignedContractDest"), edit.Value("ddlContactedOrganization"), edit.Value("txtCaseReceivedDate"), edit.Value("txtCaseReferredWhom")));

        index = await browser.Submit(edit.Form().Set("txtFirstName", name + "-b").Check("rbStatusHadPassportNo").Set("txtNameBehalfVictim", "Gita")
            .Set("ddlContactedOrganization", "Embassy").Check("rbSaMIICCInformedNo").Set("txtCaseReferredWhom", "Court"), "btnSave");
        Assert.EndsWith("/FLAC/Index.aspx#shelter-with-problems", index.Url);
        Assert.Contains(name + "-b", Section(index, "shelter-with-problems"));
        // The family name still equals name, so name followed by "<" appears once. The first name
        // now ends in "-b".
        Assert.Single(Regex.Matches(index.Html, name + "<"));

        edit = await browser.Get(RowLink(index, "shelter-with-problems", name, "Edit"));
        Assert.Equal((name + "-b", "Gita", "Embassy", "Court", "2020-01-02"), (edit.Value("txtFirstName"), edit.Value("txtNameBehalfVictim"),
            edit.Value("ddlContactedOrganization"), edit.Value("txtCaseReferredWhom"), edit.Value("txtCaseReceivedDate")));
        // The labour-approval choice was not touched, so it must keep its first value.
        Assert.True(edit.IsChecked("rbStatusHadPassportNo") && edit.IsChecked("rbSaMIICCInformedNo") && edit.IsChecked("rbHaveLabourApporvalUndocumented"));
    }
}
