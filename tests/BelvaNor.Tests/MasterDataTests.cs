/*
 * Checks master-data pages through HTML scraping: government ceilings are added, edited and
 * deleted on one grid page, and a caste test page renders its controls. Rows collects table rows
 * holding a text. RowButton finds the generated id of an edit or delete button in the single
 * matching row so the form can be submitted with that button.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace BelvaNor.Tests;

[Collection("Sites")]
public class MasterDataTests(Sites sites)
{
    /// <summary>
    /// The \b stops tags like "&lt;track" matching, and the lazy Singleline match takes each row up
    /// to its own closing tag.
    /// </summary>
    private static List<string> Rows(Page page, string text) =>
        Regex.Matches(page.Html, @"<tr\b.*?</tr>", RegexOptions.Singleline).Select(r => r.Value).Where(r => r.Contains(text)).ToList();

    /// <summary>The id of the button (btnEdit or btnDelete) in the one grid row that shows this text.</summary>
    private static string RowButton(Page page, string text, string button) =>
        Regex.Match(Assert.Single(Rows(page, text)), $@"id=""([^""]*{button}[^""]*)""").Groups[1].Value;

    [Fact]
    public async Task GovCeilingsAreAddedEditedAndDeleted()
    {
        var browser = await sites.LoggedInAdmin();
        Assert.Contains("href=\"/MasterData/GovCeilings/Index.aspx\"", (await browser.Get("/FLAC/Index.aspx")).Html);
        // A random amount makes earlier runs' rows unlikely to match; this run uses amount, amount
        // + 1 and amount + 2.
        int amount = Random.Shared.Next(100000, 900000);
        // Wrapping each amount in td tags makes it match only as a whole cell, so 123456 cannot
        // match inside 1234567.
        string first = $"<td>{amount}</td>", second = $"<td>{amount + 1}</td>", edited = $"<td>{amount + 2}</td>";

        var page = await browser.Get("/MasterData/GovCeilings/Index.aspx");
        page = await browser.Submit(page.Form().Set("ddlCountry", "2").Set("txtExpenseAmount", $"{amount}").Set("txtEffectiveFrom", "1/1/2024").Set("txtEffectiveTo", "12/31/2024"), "btnSave");
        page = await browser.Submit(page.Form().Set("ddlCountry", "3").Set("txtExpenseAmount", $"{amount + 1}").Set("txtEffectiveFrom", "2/1/2024").Set("txtEffectiveTo", "6/30/2024"), "btnSave");
        Assert.Contains("<td>Qatar</td>", Assert.Single(Rows(page, first)));
        Assert.Contains("<td>Saudi Arabia</td>", Assert.Single(Rows(page, second)));
        Assert.Contains("<td>12/31/2024</td>", Rows(page, first)[0]);

        // Submitting with the row's button id loads that row into the form for editing.
        page = await browser.Submit(page.Form(), RowButton(page, first, "btnEdit"));
        Assert.Equal($"{amount}", page.Value("txtExpenseAmount"));
        Assert.Equal("Qatar", page.SelectedText("ddlCountry"));
        page = await browser.Submit(page.Form().Set("txtExpenseAmount", $"{amount + 2}"), "btnSave");
        Assert.Contains("<td>Qatar</td>", Assert.Single(Rows(page, edited)));
        // The edit replaced the first row's amount, so no row with the old amount remains.
        Assert.Empty(Rows(page, first));
        Assert.Single(Rows(page, second));

        page = await browser.Submit(page.Form(), RowButton(page, second, "btnDelete"));
        Assert.Empty(Rows(page, second));
        // A fresh GET confirms the edit and the delete are stored and not only shown on the
        // postback page.
        page = await browser.Get("/MasterData/GovCeilings/Index.aspx");
        Assert.Single(Rows(page, edited));
        Assert.Empty(Rows(page, second));
    }

    [Fact]
    public async Task CastesTestOpensWithItsForm()
    {
        var browser = await sites.LoggedInAdmin();
        var page = await browser.Get("/MasterData/Castes/Test.aspx");
        Assert.EndsWith("/MasterData/Castes/Test.aspx", page.Url);
        // Assert.All calls NameOf for each control id, so the test passes only if none of those
        // calls throws.
        Assert.All(new[] { "txtCasteName", "ddlEthnicityID", "rbDiscriminatedYes", "rbDiscriminatedNo", "hfCasteID", "btnSave" }, id => page.NameOf(id));
    }
}
