/*
 * Checks the FLAC report pages by reading their grids and labels before and after adding cases
 * through other test classes' AddCase helpers. The tests assert only on the difference, so cases
 * left by other tests in the shared database do not matter. Grid scrapes one HTML table into data
 * rows and an optional bold footer. Sums and Change total chosen columns over matching rows,
 * FooterAddsUp checks footer totals, and Label reads one numeric label. The last test starts its
 * own Sites so that every report opens on an empty database.
 */
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace BelvaNor.Tests;

[Collection("Sites")]
public class ReportTests(Sites sites)
{
    /// <summary>
    /// Matches the AddCase helpers of HealthAndSafetyTests and ShelterWithProblemsTests. A delegate
    /// has no default values, so callers pass all five arguments.
    /// </summary>
    private delegate Task<Page> AddCase(Browser browser, string caseNumber, int districtId, int ethnicityId, Action<Form> fill);

    /// <summary>
    /// Paths under /FLAC/Reports/ without the .aspx suffix, spelled as the pages are named.
    /// </summary>
    private static readonly string[] Reports =
    {
        "CaseNatureReport", "CasteDisagregationReport", "LegalStatusMigrantsReport", "SummaryReport", "Ixvitec/CasteDisagregationReport",
        "Ixvitec/SummaryReport1", "Ixvitec/SummaryReport2", "Ixvitec/Summary3", "Ixvitec/SummaryReport4",
    };

    private static string Tag() => "rep-" + Guid.NewGuid().ToString("N")[..8];

    private static Task<Page> Report(Browser browser, string report) => browser.Get($"/FLAC/Reports/{report}.aspx");

    /// <summary>A grid's data rows and its footer (null when it shows none), each as the text of its cells.</summary>
    private static (List<string[]> Rows, string[] Footer) Grid(Page page, string id)
    {
        // Takes the first table whose id ends in "_" plus the given id, up to the first closing
        // tag after it. When no table matches, Value is empty and the grid comes back with no rows
        // and no footer.
        string table = Regex.Match(page.Html, $@"<table[^>]*id=""[^""]*_{id}"".*?</table>", RegexOptions.Singleline).Value;
        // A row counts as a header and is dropped if it holds any th cell.
        var rows = Regex.Matches(table, @"<tr\b.*?</tr>", RegexOptions.Singleline).Select(r => r.Value).Where(r => !r.Contains("<th")).ToList();
        // The cell text has its inner tags stripped, then its entities decoded and then trimmed,
        // so "<td><span>Kuwait</span></td>" gives "Kuwait" and an empty cell gives "".
        string[] Cells(string row) => Regex.Matches(row, @"<td\b[^>]*>(.*?)</td>", RegexOptions.Singleline)
            .Select(c => WebUtility.HtmlDecode(Regex.Replace(c.Groups[1].Value, "<[^>]+>", "")).Trim()).ToArray();
        // A footer is recognised only when the last row starts with exactly this bold style
        // attribute.
        bool footer = rows.Count > 0 && rows[^1].StartsWith("<tr style=\"font-weight:bold;\"");
        // With five rows and a footer, the first four become Rows and the last becomes Footer.
        // Without a footer, all rows stay in Rows.
        return (rows.Take(rows.Count - (footer ? 1 : 0)).Select(Cells).ToList(), footer ? Cells(rows[^1]) : null);
    }

    /// <summary>
    /// The grid is parsed again for each column. A column with no matching rows sums to 0. A cell
    /// that is not a plain integer makes int.Parse throw.
    /// </summary>
    private static int[] Sums(Page page, string grid, Func<string[], bool> match, int[] columns) =>
        columns.Select(c => Grid(page, grid).Rows.Where(match).Sum(r => int.Parse(r[c]))).ToArray();

    /// <summary>How much the columns of the rows that match grew from one opening of a report to the next.</summary>
    private static int[] Change(Page before, Page after, string grid, Func<string[], bool> match, params int[] columns) =>
        Sums(after, grid, match, columns).Zip(Sums(before, grid, match, columns), (a, b) => a - b).ToArray();

    /// <summary>The footer shows label before the first total and, in each of count cells from first, the sum of its column.</summary>
    private static void FooterAddsUp(Page page, string grid, string label, int first, int count = 1)
    {
        var (rows, footer) = Grid(page, grid);
        // A grid without a footer makes this line throw. With first = 3 the label must be in
        // footer[2].
        Assert.Equal(label, footer[first - 1]);
        // With first = 3 and count = 4, columns 3 to 6 are checked. The totals are compared as
        // plain integer text, so a footer written with separators would not match.
        Assert.All(Enumerable.Range(first, count), c => Assert.Equal(rows.Sum(r => int.Parse(r[c])).ToString(), footer[c]));
    }

    /// <summary>
    /// Reads the text between the tag end and the next "&lt;" in the first element whose id ends in
    /// "_" plus the given id, and parses it as an integer.
    /// </summary>
    private static int Label(Page page, string id) => int.Parse(Regex.Match(page.Html, $@"id=""[^""]*_{id}"">([^<]*)<").Groups[1].Value);

    [Fact]
    public async Task CaseNatureCountsCasesPerNatureAndStatusOverallAndPerCaseType()
    {
        var browser = await sites.LoggedInAdmin();
        var before = await Report(browser, "CaseNatureReport");
        string tag = Tag();
        // This adds two Injury health-and-safety cases with statuses 2 and 1, and one Suicide
        // death case with status 3.
        await HealthAndSafetyTests.AddCase(browser, tag + "-1", fill: f => f.Set("ddlNatureOfCases", "Injury").Set("ddlCaseStatus", "2"));
        await HealthAndSafetyTests.AddCase(browser, tag + "-2", fill: f => f.Set("ddlNatureOfCases", "Injury").Set("ddlCaseStatus", "1"));
        await DeathTests.AddCase(browser, tag + "-3", fill: f => f.Set("ddlNatureOfCases", "Suicide").Set("ddlCaseStatus", "3"));
        var after = await Report(browser, "CaseNatureReport");

        // The first checked column grows by every matching case (2). The next three grow by one
        // per status, so the status-3 death case shows in the last one.
        Assert.Equal(new[] { 2, 1, 1, 0 }, Change(before, after, "gvNatureOfCase", r => r[1] == "health-and-safety" && r[2] == "Injury", 3, 4, 5, 6));
        Assert.Equal(new[] { 1, 0, 0, 1 }, Change(before, after, "gvNatureOfCase", r => r[1] == "death" && r[2] == "Suicide", 3, 4, 5, 6));
        // The grids for each case type have no case-type column, so the nature is at index 1 and
        // the counts start at 4, not 3.
        Assert.Equal(new[] { 2, 1, 1, 0 }, Change(before, after, "gvHealthAndSafteyCases", r => r[1] == "Injury", 4, 5, 6, 7));
        Assert.Equal(new[] { 1, 0, 0, 1 }, Change(before, after, "gvDeathCases", r => r[1] == "Suicide", 4, 5, 6, 7));
        FooterAddsUp(after, "gvNatureOfCase", "Total", 3, 4);
        FooterAddsUp(after, "gvHealthAndSafteyCases", "Total", 4, 4);
        FooterAddsUp(after, "gvDeathCases", "Total", 4, 4);
    }

    [Fact]
    public async Task OutOfContactCasesHaveNoNatureAndAreCountedByCaseTypeAndDestination()
    {
        var browser = await sites.LoggedInAdmin();
        var before = await Report(browser, "CaseNatureReport");
        // The test expects destination option 5 to show as Kuwait in the grids below.
        await OutOfContactTests.AddCase(browser, Tag(), fill: f => f.Set("ddlCaseType", "Group").Set("ddlDestinationCountry", "5").Set("ddlCaseStatus", "3"));
        var after = await Report(browser, "CaseNatureReport");

        Assert.Equal(new[] { 1, 0, 0, 1 }, Change(before, after, "gvMissingCases", r => r[1] == "Group" && r[2] == "Kuwait", 3, 4, 5, 6));
        // An out-of-contact case has no nature, so its row in the overall grid has an empty nature
        // cell.
        Assert.Equal(new[] { 1, 0, 0, 1 }, Change(before, after, "gvNatureOfCase", r => r[1] == "out-of-contact" && r[2] == "", 3, 4, 5, 6));
        // In the destination summary the country is the first cell, and the four counts follow it
        // in columns 1 to 4.
        Assert.Equal(new[] { 1, 0, 0, 1 }, Change(before, after, "gvDestinationCountrySummary", r => r[0] == "Kuwait", 1, 2, 3, 4));
        FooterAddsUp(after, "gvMissingCases", "Total", 3, 4);
    }

    [Fact]
    public async Task CasteDisaggregationCountsADalitHillManAndAJanajatiTeraiWoman()
    {
        var browser = await sites.LoggedInAdmin();
        string[] labels = { "lblDalitHillMaleDistrict", "lblJanajatiMadheshFemaleDistrict", "lblNoOfMenDistrict", "lblNoOfFemaleDistrict", "lblGrandTotalDistrict",
            "lblDalitHillFemaleDistrict", "lblJanajatiMadheshMaleDistrict", "lblJanajatiHillFemaleDistrict" };
        // Runs the same steps on both caste reports, feeding each report from a different case
        // type.
        foreach (var (report, add) in new (string, AddCase)[] { ("CasteDisagregationReport", HealthAndSafetyTests.AddCase), ("Ixvitec/CasteDisagregationReport", ShelterWithProblemsTests.AddCase) })
        {
            var before = await Report(browser, report);
            string tag = Tag();
            // Both cases are in district 1. The man has ethnicity 1 and region 2. The woman has
            // ethnicity 2 and region 3.
            await add(browser, tag + "-m", 1, 1, f => f.Set("ddlGender", "Male").Set("rbValidRegions", "2"));
            await add(browser, tag + "-f", 1, 2, f => f.Set("ddlGender", "Female").Set("rbValidRegions", "3"));
            var after = await Report(browser, report);
            // The first five labels must grow: one per matched group, one man, one woman, and 2 in
            // the grand total. The last three, for groups neither case belongs to, must stay
            // unchanged.
            Assert.Equal(new[] { 1, 1, 1, 1, 2, 0, 0, 0 }, labels.Select(l => Label(after, l) - Label(before, l)));
        }
    }

    [Fact]
    public async Task LegalStatusCountsACaseDocumentedInNepalAndUndocumentedAtTheDestination()
    {
        var browser = await sites.LoggedInAdmin();
        var before = await Report(browser, "LegalStatusMigrantsReport");
        // One female health-and-safety case is marked documented in Nepal and undocumented at the
        // destination.
        await HealthAndSafetyTests.AddCase(browser, Tag(), fill: f => f.Set("ddlGender", "Female").Check("rbMigrationNepalDocumented").Check("rbMigrationDestinationUnDocumented"));
        var after = await Report(browser, "LegalStatusMigrantsReport");

        // Looks at the health-and-safety row of a grid and returns how much columns 1 to 3 grew.
        int[] Grew(string grid) => Change(before, after, grid, r => r[0] == "health-and-safety", 1, 2, 3);
        // The female case leaves column 1 unchanged and raises columns 2 and 3 of the two matching
        // grids. The other two grids must not move.
        Assert.Equal(new[] { 0, 1, 1 }, Grew("gvDocumentedNepal"));
        Assert.Equal(new[] { 0, 0, 0 }, Grew("gvUndocumentedNepal"));
        Assert.Equal(new[] { 0, 0, 0 }, Grew("gvDocumentedDestination"));
        Assert.Equal(new[] { 0, 1, 1 }, Grew("gvUndocumentedDestination"));
    }

    [Fact]
    public async Task SummaryCountsCasesPerCaseTypeAndDistrictInAllAndBySex()
    {
        var browser = await sites.LoggedInAdmin();
        var before = await Report(browser, "SummaryReport");
        // A female jailed case in district 2, then a male contract-issue case in district 1.
        await JailedTests.AddCase(browser, Tag(), 2, 1, f => f.Set("ddlGender", "Female"));
        await ContractIssueTests.AddCase(browser, Tag(), 1, 1, f => f.Set("ddlGender", "Male"));
        var after = await Report(browser, "SummaryReport");

        Assert.Equal(new[] { 1 }, Change(before, after, "gvSummaryCaseReceived", r => r[0] == "jailed", 1));
        Assert.Equal(new[] { 1 }, Change(before, after, "gvSummaryCaseReceived", r => r[0] == "contract-issue", 1));
        // The test expects district 2 to show as Jhapa and district 1 as Kathmandu.
        Assert.Equal(new[] { 1 }, Change(before, after, "gvCaseReceived", r => r[0] == "Jhapa", 1));
        Assert.Equal(new[] { 1 }, Change(before, after, "gvCaseReceived", r => r[0] == "Kathmandu", 1));
        // In the sex grids the woman raises column 2 and the man raises column 1, and each raises
        // column 4.
        Assert.Equal(new[] { 0, 1, 0, 1 }, Change(before, after, "gvSummarySexDisagregation", r => r[0] == "jailed", 1, 2, 3, 4));
        Assert.Equal(new[] { 1, 0, 0, 1 }, Change(before, after, "gvSummarySexDisagregation", r => r[0] == "contract-issue", 1, 2, 3, 4));
        Assert.Equal(new[] { 0, 1, 0, 1 }, Change(before, after, "gvSexDisagregation", r => r[0] == "Jhapa", 1, 2, 3, 4));
        Assert.Equal(new[] { 1, 0, 0, 1 }, Change(before, after, "gvSexDisagregation", r => r[0] == "Kathmandu", 1, 2, 3, 4));
    }

    [Fact]
    public async Task ShelterSummariesCountClientsPerCategoryAndTheirFootersAddUp()
    {
        var browser = await sites.LoggedInAdmin();
        // The before and after lists keep this order, so index 0 to 3 in Counts refers to the same
        // report in both.
        string[] reports = { "Ixvitec/SummaryReport1", "Ixvitec/SummaryReport2", "Ixvitec/Summary3", "Ixvitec/SummaryReport4" };
        var before = new List<Page>();
        foreach (string report in reports) before.Add(await Report(browser, report));
        // The two shelter cases choose different options in every category except destination, so
        // each category row checked below grows by exactly one.
        await ShelterWithProblemsTests.AddCase(browser, Tag(), 2, 1, f => f.Set("ddlGender", "Female").Set("ddlDestinationCountry", "4")
            .Check("rbStatusHadPassportYes").Check("rbHaveLabourApporvalYes").Check("rbHaveContractCopyYes").Set("ddlRouteOfTravel", "Via India")
            .Set("ddlEducationStatus", "5").Set("txtAge", "30").Set("ddlMaritalStatus", "3").Set("ddlTotalYearsSpent", "1-3 years")
            .Set("ddlPredepartureCost", "4").Set("ddlRecruitmentProcessIndividual", "Relative"));
        await ShelterWithoutProblemsTests.AddCase(browser, Tag(), 1, 1, f => f.Set("ddlGender", "Female").Set("ddlDestinationCountry", "4")
            .Check("rbStatusHadPassportNo").Check("rbHaveLabourApporvalNotTaken").Check("rbHaveContractCopyNo").Set("ddlRouteOfTravel", "Other")
            .Set("ddlEducationStatus", "7").Set("txtAge", "17").Set("ddlMaritalStatus", "4").Set("txtTotalYearsSpent", "4 years")
            .Set("txtPreDepartureCosts", "90000").Set("ddlRecruitmentProcessIndividual", "Self"));
        var after = new List<Page>();
        foreach (string report in reports) after.Add(await Report(browser, report));

        // For each category named in the grid's second cell, column 2 must grow by one. The footer
        // must then hold the label "Grant Total", spelled as the page shows it, before a correct
        // column-2 total.
        void Counts(int report, string grid, params string[] categories)
        {
            Assert.All(categories, c => Assert.Equal(new[] { 1 }, Change(before[report], after[report], grid, r => r[1] == c, 2)));
            FooterAddsUp(after[report], grid, "Grant Total", 2);
        }
        Assert.Equal(new[] { 1 }, Change(before[0], after[0], "gvWomenClients", r => r[1] == "Jhapa", 2));
        Assert.Equal(new[] { 1 }, Change(before[0], after[0], "gvWomenClients", r => r[1] == "Kathmandu", 2));
        // Both cases share destination 4, which the test expects to show as United Arab Emirates
        // with its count in column 4, so that count grows by 2.
        Assert.Equal(new[] { 2 }, Change(before[0], after[0], "gvWomenClients", r => r[3] == "United Arab Emirates", 4));
        FooterAddsUp(after[0], "gvWomenClients", "Grant Total", 2);
        // The footer repeats the label before the second count column, so footer[3] must also read
        // "Grant Total".
        FooterAddsUp(after[0], "gvWomenClients", "Grant Total", 4);
        Counts(1, "gvDocumentsInPossession", "Passport", "Labour approval", "Contract copy");
        Counts(1, "gvRouteOfDeparture", "Via India", "Other");
        Counts(2, "gvEducationStatus", "SLC", "Bachelor and above");
        // The test expects age 30 to fall under 26-35 and age 17 under Below 18.
        Counts(2, "gvAgeStatus", "26-35", "Below 18");
        Counts(2, "gvMaritalStatus", "Divorced", "Widowed");
        Counts(3, "gvForeignEmployment", "1-3 years", "4 years");
        // Cost option 4 is expected under "150,000 - 200,000", and the typed amount of 90000 under
        // Other.
        Counts(3, "gvPredepartureCost", "150,000 - 200,000", "Other");
        Counts(3, "gvRecruitmentProcess", "Relative", "Self");
    }

    [Fact]
    public async Task EveryReportOpensWithNoCases()
    {
        // A separate Sites starts its own two programs on a fresh database file. The using
        // statement disposes of them and deletes the file when the test ends.
        using var empty = new Sites();
        var browser = await empty.LoggedInAdmin();
        var index = await browser.Get("/FLAC/Index.aspx");
        // The index must link to every report before each report is opened.
        Assert.All(Reports, report => Assert.Contains($"href=\"/FLAC/Reports/{report}.aspx\"", index.Html));
        foreach (string report in Reports)
        {
            var page = await Report(browser, report);
            Assert.EndsWith($"/FLAC/Reports/{report}.aspx", page.Url);
            // This EndsWith matches both caste reports, so each one must show a grand total of 0.
            if (report.EndsWith("CasteDisagregationReport"))
                Assert.Equal(0, Label(page, "lblGrandTotalDistrict"));
        }
        // On an empty database the nature grid has no data rows.
        Assert.Empty(Grid(await Report(browser, "CaseNatureReport"), "gvNatureOfCase").Rows);
    }
}
