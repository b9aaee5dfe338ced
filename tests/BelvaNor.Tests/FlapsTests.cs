/*
 * Exercises the FLAPS case pages, which hold three parties: complainant, victim and opponent. Each
 * party has its own district dropdown, and posting one back reloads only that party's VDC list.
 * The tests add cases, find their IDs from links in the index HTML and reopen Edit or View by ID.
 * They check that the per-party values, pleading dates and legal status survive saving. They also
 * check that re-saving updates the same row instead of adding one. AddCase builds a minimal case;
 * LinkFor extracts an ID.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace BelvaNor.Tests;

[Collection("Sites")]
public class FlapsTests(Sites sites)
{
    /// <summary>Saves a case through FLAPS/Add: complainant and victim in the district (first village), the victim's ethnicity, caseNumber as case identification number and complainant name.</summary>
    public static async Task<Page> AddCase(Browser browser, string caseNumber, int districtId = 1, int ethnicityId = 1, Action<Form> fill = null)
    {
        var page = await browser.Get("/FLAC/FLAPS/Add.aspx");
        page = await browser.PostBack(page.Form().Set("ddlDistrict", districtId.ToString()), "ddlDistrict");
        page = await browser.PostBack(page.Form().Set("ddlDistrictVictim", districtId.ToString()), "ddlDistrictVictim");
        // Index 1 is the first option after the leading entry; the same district is used for
        // complainant and victim.
        var form = page.Form().Set("ddlVDC", page.Options("ddlVDC")[1]).Set("ddlVDCVictim", page.Options("ddlVDCVictim")[1])
            .Set("ddlEthnicityVictim", ethnicityId.ToString()).Set("txtFullName", caseNumber).Set("txtCaseIdentificationNumber", caseNumber);
        fill?.Invoke(form);
        return await browser.Submit(form, "btnSave");
    }

    /// <summary>The id in the index's FLAPS link (Edit or View) on the row of this name.</summary>
    private static string LinkFor(Page index, string name, string page = "Edit") =>
        Regex.Match(index.Html, Regex.Escape(name) + @"</td>.*?FLAPS/" + page + @"\.aspx\?ID=(\d+)", RegexOptions.Singleline).Groups[1].Value;

    [Fact]
    public async Task AddedCaseIsListedAndEditShowsAndChangesIt()
    {
        var browser = await sites.LoggedInAdmin();
        string name = "flaps-" + Guid.NewGuid().ToString("N")[..8], changed = name + "-changed";

        var page = await browser.Get("/FLAC/FLAPS/Add.aspx");
        // Each party's district posts back separately: district 1 yields VDCs 1 and 2, district 2
        // yields 3 and 4, and district 3 yields 5 and 6, each after "0".
        page = await browser.PostBack(page.Form().Set("ddlDistrict", "1"), "ddlDistrict");
        page = await browser.PostBack(page.Form().Set("ddlDistrictVictim", "2"), "ddlDistrictVictim");
        page = await browser.PostBack(page.Form().Set("ddlDistrictOpponent", "3"), "ddlDistrictOpponent");
        Assert.Equal(new[] { "0", "1", "2" }, page.Options("ddlVDC"));
        Assert.Equal(new[] { "0", "3", "4" }, page.Options("ddlVDCVictim"));
        Assert.Equal(new[] { "0", "5", "6" }, page.Options("ddlVDCOpponent"));
        var index = await browser.Submit(page.Form().Set("txtFullName", name).Set("ddlGender", "Female").Set("ddlVDC", "2")
            .Set("txtNameOfVictim", "Sita").Set("ddlEthnicityVictim", "2").Set("ddlVDCVictim", "4").Check("rbLegalStatusUndocumented")
            .Set("txtCaseIdentificationNumber", name).Set("ddlNatureOfCaseDestination", "Wages withheld").Set("txtWWClaimedAmount", "5000")
            .Set("txtNameOfOpponent", "Agency A").Set("ddlVDCOpponent", "6")
            .Set("ddlRemediesCaseStatus", "2").Set("txtRemediesRegistrationNumber", "R-1")
            .Set("txtFETPleadingDate1", "2020-01-05").Set("txtFETPleadingDate2", "2020-02-10"), "btnSave");
        Assert.EndsWith("/FLAC/Index.aspx#free-legal-and-paralegal-service", index.Url);
        // An empty ID would mean the new row or its Edit link was not found.
        string id = LinkFor(index, name);
        Assert.NotEqual("", id);

        var edit = await browser.Get("/FLAC/FLAPS/Edit.aspx?ID=" + id);
        Assert.Equal(name, edit.Value("txtFullName"));
        Assert.Equal("Female", edit.Value("ddlGender"));
        Assert.Equal(("2", "4", "6"), (edit.Value("ddlVDC"), edit.Value("ddlVDCVictim"), edit.Value("ddlVDCOpponent")));
        Assert.Equal("3", edit.Value("ddlDistrictOpponent"));
        Assert.Equal("2", edit.Value("ddlEthnicityVictim"));
        Assert.True(edit.IsChecked("rbLegalStatusUndocumented"));
        Assert.Equal(("Wages withheld", "5000", "Agency A"), (edit.Value("ddlNatureOfCaseDestination"), edit.Value("txtWWClaimedAmount"), edit.Value("txtNameOfOpponent")));
        Assert.Equal(("2", "R-1"), (edit.Value("ddlRemediesCaseStatus"), edit.Value("txtRemediesRegistrationNumber")));
        // The third pleading date was never set and reads back as an empty string.
        Assert.Equal(("2020-01-05", "2020-02-10", ""), (edit.Value("txtFETPleadingDate1"), edit.Value("txtFETPleadingDate2"), edit.Value("txtFETPleadingDate3")));

        // The victim district posts back first so that VDC "1" of district 1 is present in
        // ddlVDCVictim before it is selected.
        page = await browser.PostBack(edit.Form().Set("ddlDistrictVictim", "1"), "ddlDistrictVictim");
        await browser.Submit(page.Form().Set("txtFullName", changed).Set("ddlVDCVictim", "1").Check("rbLegalStatusDocumented")
            .Set("ddlRemediesCaseStatus", "3").Set("txtFETPleadingDate2", "2020-03-15").Set("txtFETPleadingDate3", "2020-04-20"), "btnSave");

        edit = await browser.Get("/FLAC/FLAPS/Edit.aspx?ID=" + id);
        Assert.Equal(changed, edit.Value("txtFullName"));
        Assert.Equal(("1", "1"), (edit.Value("ddlDistrictVictim"), edit.Value("ddlVDCVictim")));
        Assert.True(edit.IsChecked("rbLegalStatusDocumented"));
        Assert.Equal(("3", "Agency A"), (edit.Value("ddlRemediesCaseStatus"), edit.Value("txtNameOfOpponent")));
        // Date 1 is kept, date 2 is overwritten and date 3 is newly filled.
        Assert.Equal(("2020-01-05", "2020-03-15", "2020-04-20"), (edit.Value("txtFETPleadingDate1"), edit.Value("txtFETPleadingDate2"), edit.Value("txtFETPleadingDate3")));
        index = await browser.Get("/FLAC/Index.aspx");
        // The changed name contains the original one, so a single match means only the renamed row
        // exists and no second row was added.
        Assert.Single(Regex.Matches(index.Html, Regex.Escape(name)));
        // The renamed row must still link to the same ID.
        Assert.Equal(id, LinkFor(index, changed));
    }

    [Fact]
    public async Task ViewOpensFromTheList()
    {
        var browser = await sites.LoggedInAdmin();
        string name = "flaps-" + Guid.NewGuid().ToString("N")[..8];
        // District 2 and ethnicity 3 are passed by name, so the fill stays null.
        var index = await AddCase(browser, name, districtId: 2, ethnicityId: 3);
        Assert.EndsWith("/FLAC/Index.aspx#free-legal-and-paralegal-service", index.Url);
        Assert.Contains("id=\"free-legal-and-paralegal-service\"", index.Html);

        string id = LinkFor(index, name, "View");
        Assert.NotEqual("", id);
        var view = await browser.Get("/FLAC/FLAPS/View.aspx?ID=" + id);
        Assert.Contains("Free legal and paralegal service case", view.Html);
    }

    [Fact]
    public async Task CaseWithoutOpponentOrDatesOpensInEditAndSavesAgain()
    {
        var browser = await sites.LoggedInAdmin();
        string name = "flaps-" + Guid.NewGuid().ToString("N")[..8];
        // The ID is taken straight from the page returned by Save, with no opponent or pleading
        // dates filled.
        string id = LinkFor(await AddCase(browser, name), name);

        var edit = await browser.Get("/FLAC/FLAPS/Edit.aspx?ID=" + id);
        // With no opponent saved, its district and VDC read "0" and the first pleading date reads
        // empty.
        Assert.Equal(("0", "0", ""), (edit.Value("ddlDistrictOpponent"), edit.Value("ddlVDCOpponent"), edit.Value("txtFETPleadingDate1")));
        await browser.Submit(edit.Form().Set("txtNameOfOpponent", "Agent B"), "btnSave");

        edit = await browser.Get("/FLAC/FLAPS/Edit.aspx?ID=" + id);
        // Saving only an opponent name leaves the opponent VDC at "0".
        Assert.Equal((name, "Agent B", "0"), (edit.Value("txtFullName"), edit.Value("txtNameOfOpponent"), edit.Value("ddlVDCOpponent")));
        Assert.Single(Regex.Matches((await browser.Get("/FLAC/Index.aspx")).Html, Regex.Escape(name)));
    }
}
