/*
 * Exercises the shelter-without-problems pages with the helpers from ShelterWithProblemsTests. One
 * test adds a case, checks that it is listed only in its own index section, reads it through Edit,
 * saves changes and reads them back. The other opens the case's View page from its index row.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace BelvaNor.Tests;

[Collection("Sites")]
public class ShelterWithoutProblemsTests(Sites sites)
{
    /// <summary>Saves a shelter case without problems through its Add page (family and first name = caseNumber); returns the page landed on.</summary>
    public static async Task<Page> AddCase(Browser browser, string caseNumber, int districtId = 1, int ethnicityId = 1, Action<Form> fill = null)
        => await ShelterWithProblemsTests.AddShelterCase("/FLAC/ShelterWithoutProblems/Add.aspx", browser, caseNumber, districtId, ethnicityId, fill);

    [Fact]
    public async Task AddedCaseIsListedAndItsEditShowsAndSavesTheChanges()
    {
        var browser = await sites.LoggedInAdmin();
        string name = "swop-" + Guid.NewGuid().ToString("N")[..8];
        // The case goes in district 1 with ethnicity 3, so the VDC expected below is the second
        // option for district 1.
        var index = await AddCase(browser, name, 1, 3, f => f.Set("ddlGender", "Other").Set("rbValidRegions", "4").Check("rbHaveLabourApporvalYes")
            .Set("txtShelterStayReason", "No place").Set("txtPreDepartureCosts", "90000").Set("ddlRouteOfTravel", "Via India")
            .Set("ddlDestinationCountry", "3").Check("rbStatusHadPassportYes").Check("rbPersonReactAnotherContractAsked").Set("txtOtherDetails", "Fed"));
        Assert.EndsWith("/FLAC/Index.aspx#shelter-without-problems", index.Url);
        Assert.Contains(name, ShelterWithProblemsTests.Section(index, "shelter-without-problems"));
        // The two shelter kinds have separate sections, and this case must not appear in the
        // with-problems one.
        Assert.DoesNotContain(name, ShelterWithProblemsTests.Section(index, "shelter-with-problems"));

        var edit = await browser.Get(ShelterWithProblemsTests.RowLink(index, "shelter-without-problems", name, "Edit"));
        // The VDC value 1 is the second option that AddShelterCase picks for district 1.
        Assert.Equal((name, "1", "1", "3", "Other", "4"), (edit.Value("txtFamilyName"), edit.Value("ddlDistrict"), edit.Value("ddlVDC"), edit.Value("ddlEthnicity"), edit.Value("ddlGender"), edit.Value("rbValidRegions")));
        Assert.Equal(("No place", "90000", "Via India", "3", "Fed"), (edit.Value("txtShelterStayReason"), edit.Value("txtPreDepartureCosts"),
            edit.Value("ddlRouteOfTravel"), edit.Value("ddlDestinationCountry"), edit.Value("txtOtherDetails")));
        Assert.True(edit.IsChecked("rbHaveLabourApporvalYes") && edit.IsChecked("rbStatusHadPassportYes") && edit.IsChecked("rbPersonReactAnotherContractAsked"));

        // The new radio choice must replace the old one in its group, and the text fields take new
        // values.
        index = await browser.Submit(edit.Form().Set("txtFirstName", name + "-b").Check("rbHaveLabourApporvalNotTaken").Set("txtPreDepartureCosts", "120000")
            .Set("ddlRouteOfTravel", "Other").Set("txtOtherDetails", "Sent home"), "btnSave");
        Assert.EndsWith("/FLAC/Index.aspx#shelter-without-problems", index.Url);
        Assert.Contains(name + "-b", ShelterWithProblemsTests.Section(index, "shelter-without-problems"));
        // Only the family name still ends in exactly name, so name followed by "<" appears once.
        Assert.Single(Regex.Matches(index.Html, name + "<"));

        edit = await browser.Get(ShelterWithProblemsTests.RowLink(index, "shelter-without-problems", name, "Edit"));
        Assert.Equal((name + "-b", "120000", "Other", "Sent home", "No place"), (edit.Value("txtFirstName"), edit.Value("txtPreDepartureCosts"),
            edit.Value("ddlRouteOfTravel"), edit.Value("txtOtherDetails"), edit.Value("txtShelterStayReason")));
        // The passport choice was not touched in the save, so it must stay as added.
        Assert.True(edit.IsChecked("rbHaveLabourApporvalNotTaken") && edit.IsChecked("rbStatusHadPassportYes"));
    }

    [Fact]
    public async Task ViewOpensFromTheList()
    {
        var browser = await sites.LoggedInAdmin();
        string name = "swopv-" + Guid.NewGuid().ToString("N")[..8];
        // The defaults apply: district 1, ethnicity 1 and no fill.
        var index = await AddCase(browser, name);

        var view = await browser.Get(ShelterWithProblemsTests.RowLink(index, "shelter-without-problems", name, "View"));
        // The View link leads to its own page name, with the case's ID in the query string.
        Assert.Contains("/FLAC/ShelterWithoutProblems/ViewShelterWithoutProblems.aspx?ID=", view.Url);
        Assert.Contains("Shelter case without problems", view.Html);
    }
}
