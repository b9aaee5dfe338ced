/*
 * Adds a death case through the shared Add helper and reopens it through the index link to check
 * that every value round-trips. It then saves changes and checks them again. AddCaseAt and
 * EditFromIndex are shared with other case tests. The first fills an Add page after the district
 * and ethnicity postbacks; the second asserts the case is listed once and follows its Edit link.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace BelvaNor.Tests;

[Collection("Sites")]
public class DeathTests(Sites sites)
{
    public static Task<Page> AddCase(Browser browser, string caseNumber, int districtId = 1, int ethnicityId = 1, Action<Form> fill = null)
        => AddCaseAt(browser, "/FLAC/Death/Add.aspx", caseNumber, districtId, ethnicityId, fill);

    /// <summary>Saves a case through the Add page at path: district and ethnicity picked (each posts back), case number, name and VDC filled, then fill.</summary>
    internal static async Task<Page> AddCaseAt(Browser browser, string path, string caseNumber, int districtId, int ethnicityId, Action<Form> fill)
    {
        var page = await browser.Get(path);
        // District posts back first so the VDC list read below belongs to that district; ethnicity
        // posts back next and replaces the page again.
        page = await browser.PostBack(page.Form().Set("ddlDistrict", districtId.ToString()), "ddlDistrict");
        page = await browser.PostBack(page.Form().Set("ddlEthnicity", ethnicityId.ToString()), "ddlEthnicity");
        var form = page.Form().Set("txtCaseNumber", caseNumber).Set("txtFullName", "Name " + caseNumber)
            .Set("ddlVDC", page.Options("ddlVDC").First(v => v != "0"));
        // Fill is applied last, so it can override any field set above.
        fill?.Invoke(form);
        return await browser.Submit(form, "btnSave");
    }

    /// <summary>Asserts the index lists the case once and opens its Edit page from the list.</summary>
    internal static async Task<Page> EditFromIndex(Browser browser, Page index, string folder, string caseNumber)
    {
        // The number is matched between ">" and "<" so it counts only as whole cell text, and it
        // must occur exactly once in the index.
        Assert.Single(Regex.Matches(index.Html, ">" + caseNumber + "<"));
        // Singleline lets the lazy .*? span lines to the first Edit link for this folder after the
        // number; group 1 is relative, e.g. "Death/Edit.aspx?ID=12".
        var row = Regex.Match(index.Html, ">" + caseNumber + "<.*?href=\"(" + folder + "/Edit\\.aspx\\?ID=\\d+)\"", RegexOptions.Singleline);
        Assert.True(row.Success, $"{caseNumber} has no {folder} Edit link");
        return await browser.Get("/FLAC/" + row.Groups[1].Value);
    }

    [Fact]
    public async Task AddedDeathCaseIsListedAndEditedInPlace()
    {
        var browser = await sites.LoggedInAdmin();
        string caseNumber = "D-" + Guid.NewGuid().ToString("N")[..10];
        // District 2 and ethnicity 1, so the helper picks VDC "3"; region 3 is then set by the
        // fill.
        var index = await AddCase(browser, caseNumber, 2, 1, f => f.Set("rbValidRegions", "3").Set("ddlGender", "Female")
            .Set("ddlNatureOfCases", "Accident").Set("ddlCaseStatus", "2").Check("rbPostMortemDoneYes").Check("chkNoStepsTaken"));
        Assert.EndsWith("/FLAC/Index.aspx#death", index.Url);

        var edit = await EditFromIndex(browser, index, "Death", caseNumber);
        Assert.Contains("<h2>Death case</h2>", (await browser.Get(new Uri(edit.Url).PathAndQuery.Replace("/Edit.aspx", "/View.aspx"))).Html);
        Assert.Equal(("2", "Name " + caseNumber, "3", "Female"), (edit.Value("ddlDistrict"), edit.Value("txtFullName"), edit.Value("ddlVDC"), edit.Value("ddlGender")));
        // rbValidRegions reads back "3", the value set at add time.
        Assert.Equal(("1", "3", "Accident", "2"), (edit.Value("ddlEthnicity"), edit.Value("rbValidRegions"), edit.Value("ddlNatureOfCases"), edit.Value("ddlCaseStatus")));
        Assert.True(edit.IsChecked("rbPostMortemDoneYes") && edit.IsChecked("chkNoStepsTaken"));

        index = await browser.Submit(edit.Form().Set("txtFullName", "Changed " + caseNumber).Set("ddlCaseStatus", "3").Set("ddlNatureOfCases", "Suicide"), "btnSave");
        Assert.EndsWith("/FLAC/Index.aspx#death", index.Url);
        Assert.Contains("Changed " + caseNumber, index.Html);
        var again = await EditFromIndex(browser, index, "Death", caseNumber);
        // rbValidRegions is not touched by the edit, so still reading "3" shows it is reloaded and
        // resaved unchanged.
        Assert.Equal(("Changed " + caseNumber, "3", "Suicide", "3"), (again.Value("txtFullName"), again.Value("ddlCaseStatus"), again.Value("ddlNatureOfCases"), again.Value("rbValidRegions")));
        Assert.True(again.IsChecked("rbPostMortemDoneYes"));
    }
}
