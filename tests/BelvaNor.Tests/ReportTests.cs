using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace BelvaNor.Tests;

[Collection("Sites")]
public class ReportTests(Sites sites)
{
    private static readonly string[] Reports =
    {
        "CaseNatureReport", "CasteDisagregationReport", "LegalStatusMigrantsReport", "SummaryReport", "Ixvitec/CasteDisagregationReport",
        "Ixvitec/SummaryReport1", "Ixvitec/SummaryReport2", "Ixvitec/Summary3", "Ixvitec/SummaryReport4",
    };

    /// <summary>A grid's rows (header first, footer last), each as the text of its cells.</summary>
    private static List<string[]> Grid(Page page, string id) =>
        Regex.Matches(Regex.Match(page.Html, $@"<table[^>]*id=""[^""]*_{id}"".*?</table>", RegexOptions.Singleline).Value, @"<tr\b.*?</tr>", RegexOptions.Singleline)
            .Select(r => Regex.Matches(r.Value, @"<t[dh]\b[^>]*>(.*?)</t[dh]>", RegexOptions.Singleline)
                .Select(c => WebUtility.HtmlDecode(Regex.Replace(c.Groups[1].Value, "<[^>]+>", "")).Trim()).ToArray())
            .ToList();

    private static int Label(Page page, string id) => int.Parse(Regex.Match(page.Html, $@"id=""[^""]*_{id}"">([^<]*)<").Groups[1].Value);

    [Fact]
    public async Task EveryReportOpensWithNoCases()
    {
        using var empty = new Sites();
        var browser = await empty.LoggedInAdmin();
        var index = await browser.Get("/FLAC/Index.aspx");
        Assert.All(Reports, report => Assert.Contains($"href=\"/FLAC/Reports/{report}.aspx\"", index.Html));
        foreach (string report in Reports)
        {
            var page = await browser.Get($"/FLAC/Reports/{report}.aspx");
            Assert.EndsWith($"/FLAC/Reports/{report}.aspx", page.Url);
            if (report.EndsWith("CasteDisagregationReport"))
                Assert.Equal(0, Label(page, "lblGrandTotalDistrict"));
        }
        var nature = await browser.Get("/FLAC/Reports/CaseNatureReport.aspx");
        Assert.Empty(Grid(nature, "gvNatureOfCase"));
    }
}
