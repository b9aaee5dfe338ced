/*
 * Tests for the training reports and spreadsheet downloads. Rows are written straight into the
 * test database with the sqlite3 command line, and the pages are then driven through a logged-in
 * browser. Downloaded workbooks are unzipped and read as Open XML so that single cells can be
 * checked. AddEvent gives each test its own event, marked with a random tag.
 */
using System.Diagnostics;
using System.IO.Compression;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace BelvaNor.Tests;

[Collection("Sites")]
public class TrainingTests(Sites sites)
{
    private const string Xlsx = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";

    /// <summary>Runs SQL on the test database file with the sqlite3 command line and returns what it prints.</summary>
    private string Sql(string sql)
    {
        // All three streams are redirected: SQL goes in through stdin, and output and errors are
        // read back.
        var start = new ProcessStartInfo("sqlite3") { RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true };
        // ".timeout 10000" makes sqlite3 wait up to 10 seconds for a lock held by a running site
        // instead of failing at once.
        foreach (string argument in new[] { "-cmd", ".timeout 10000", sites.DatabaseFile }) start.ArgumentList.Add(argument);
        using var process = Process.Start(start);
        process.StandardInput.Write(sql);
        process.StandardInput.Close();
        string output = process.StandardOutput.ReadToEnd(), error = process.StandardError.ReadToEnd();
        process.WaitForExit();
        // The error text becomes the assertion message when sqlite3 exits non-zero.
        Assert.True(process.ExitCode == 0, error);
        return output.Trim();
    }

    /// <summary>An event of three trainees (Ram and Hari men, Sita a woman); Ram works in Qatar and holds a passport and a visa.</summary>
    private string AddEvent(string tag)
    {
        // The insert and last_insert_rowid run in one sqlite3 call, because last_insert_rowid only
        // sees inserts made on the same connection.
        string id = Sql($"INSERT INTO tbl_TRN_training_events (TrainingAgency, TradeName, Batch, StartDate, EndDate) VALUES ('Agency {tag}', 'Welding', '3', '2024-03-05 00:00:00', '2024-04-05 00:00:00'); SELECT last_insert_rowid();");
        // Hari's empty WardNumber means the export shows only his VDC, with no "-ward" suffix. The
        // cross join with the two-row UNION gives Ram one checklist row for Passport and one for
        // Visa.
        Sql($@"INSERT INTO tbl_TRN_trainees (EventID, Name, Gender, EthnicityCategory, DistrictID, VDCID, WardNumber) VALUES
                ({id}, 'Ram {tag}', 'Male', 'A', 1, 1, '4'), ({id}, 'Hari {tag}', 'Male', 'B', 2, 3, ''), ({id}, 'Sita {tag}', 'Female', 'C', 1, 2, '7');
            INSERT INTO tbl_TRN_employment (TraineeID, EmploymentType, Organization, CountryID, DepartureDate, Currency, EmploymentStatus)
                SELECT TraineeID, 'Foreign', 'Gulf Builders', 2, '2024-05-10 00:00:00', 'QAR 1200', 'Employed' FROM tbl_TRN_trainees WHERE Name = 'Ram {tag}';
            INSERT INTO tbl_TRN_checklist (TraineeID, Checklist)
                SELECT TraineeID, d FROM tbl_TRN_trainees, (SELECT 'Passport' AS d UNION ALL SELECT 'Visa') WHERE Name = 'Ram {tag}';");
        return id;
    }

    /// <summary>The page's text as a reader sees it: tags dropped, white space collapsed.</summary>
    private static string Text(Page page) => Regex.Replace(Regex.Replace(page.Html, "<[^>]+>", " "), @"\s+", " ");

    /// <summary>Each sheet of a workbook, in order: its name and its cells (address → text).</summary>
    private static List<(string Name, Dictionary<string, string> Cells)> Sheets(byte[] workbook)
    {
        using var zip = new ZipArchive(new MemoryStream(workbook));
        XNamespace x = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
        XElement Load(string path) => XDocument.Load(zip.GetEntry(path).Open()).Root;
        // A workbook with no shared-strings part gets an empty list, so only inline and plain
        // values are read.
        var shared = zip.GetEntry("xl/sharedStrings.xml") == null ? new List<string>()
            : Load("xl/sharedStrings.xml").Elements(x + "si").Select(si => string.Concat(si.Descendants(x + "t").Select(t => t.Value))).ToList();
        // A cell with t="s" holds an index into the shared strings; otherwise its v text is used,
        // or, when there is no v, the joined t texts of an inline string.
        string Value(XElement c) => (string)c.Attribute("t") == "s" ? shared[(int)c.Element(x + "v")] : (string)c.Element(x + "v") ?? string.Concat(c.Descendants(x + "t").Select(t => t.Value));
        // The i-th sheet in workbook.xml is read from sheet{i+1}.xml. Cells are keyed by their
        // address, such as "B14", and missing cells have no key, so callers use GetValueOrDefault.
        return Load("xl/workbook.xml").Element(x + "sheets").Elements(x + "sheet")
            .Select((s, i) => ((string)s.Attribute("name"), Load($"xl/worksheets/sheet{i + 1}.xml").Descendants(x + "c").ToDictionary(c => (string)c.Attribute("r"), Value)))
            .ToList();
    }

    private static async Task<List<(string Name, Dictionary<string, string> Cells)>> Download(HttpResponseMessage response)
    {
        // The reply must be declared as an xlsx spreadsheet before its bytes are read as a
        // workbook.
        Assert.Equal(Xlsx, response.Content.Headers.ContentType?.MediaType);
        return Sheets(await response.Content.ReadAsByteArrayAsync());
    }

    [Fact]
    public async Task EmploymentByEventListsTheTraineesCountsThemAndExportsThem()
    {
        var browser = await sites.LoggedInAdmin();
        string tag = Guid.NewGuid().ToString("N")[..8], id = AddEvent(tag);
        var page = await browser.Get("/Training/TrnReport/EmploymentByEvent.aspx");
        Assert.Contains("href=\"/Training/TrnReport/EmploymentByEvent.aspx\"", page.Html);

        // Searching by the new event's id narrows the report to its three trainees.
        page = await browser.Submit(page.Form().Set("txtSearchText", id), "btnSearch");
        string text = Text(page);
        // District, VDC and country names come from the lookup rows for the ids AddEvent inserted;
        // the departure date shows as 10/May/24.
        Assert.Contains($"Ram {tag} A Male Kathmandu Kirtipur Foreign Gulf Builders Qatar 10/May/24 QAR 1200 Employed", text);
        Assert.Contains($"Hari {tag} B Male Jhapa Damak", text);
        Assert.Contains($"Sita {tag} C Female Kathmandu Tokha", text);
        Assert.Contains("Male: 2 Female: 1 Total: 3", text);

        // SubmitRaw keeps the raw response so the file can be read; the export is expected to hold
        // exactly one sheet.
        var sheet = Assert.Single(await Download(await browser.SubmitRaw(page.Form(), "btnExportEmploymentRegular"))).Cells;
        Assert.Equal(new[] { $"Agency {tag}", "Welding", "3", "05-Mar-24", "05-Apr-24", id },
            new[] { "C8", "C9", "C10", "I9", "I10", "I11" }.Select(c => sheet[c]));
        // Ram's row has check marks for his Passport and Visa, and his place shows as VDC and ward
        // joined by a hyphen, "Kirtipur-4".
        Assert.Equal(new[] { $"Ram {tag}", "Kirtipur-4", "Qatar", "10/May/24", "√", "√", "", "QAR 1200" },
            new[] { "B14", "F14", "I14", "J14", "K14", "L14", "M14", "P14" }.Select(c => sheet.GetValueOrDefault(c, "")));
        Assert.Equal(new[] { $"Hari {tag}", "Damak", "", "", $"Sita {tag}", "" },
            new[] { "B15", "F15", "K15", "L15", "B16", "K16" }.Select(c => sheet.GetValueOrDefault(c, "")));
        // The totals are separated by pairs of non-breaking spaces: 3 trained, one in each
        // category A, B and C, with 2 men and 1 woman.
        Assert.StartsWith("Total Trained : 3\u00A0\u00A0A : 1\u00A0\u00A0B : 1\u00A0\u00A0C : 1\u00A0\u00A0M : 2\u00A0\u00A0F : 1", sheet["A18"]);
        Assert.StartsWith("Total Employed : 1\u00A0\u00A0A : 1", sheet["F18"]);
        // 1 employed of 3 trained is 33.33 percent, shown to two decimals.
        Assert.Equal("Employment Percentage : 33.33", sheet["I18"]);
    }

    [Fact]
    public async Task EmploymentByEventShowsTotalZeroForAnIdWithNoTraineesAndExportsNoUnknownEvent()
    {
        var browser = await sites.LoggedInAdmin();
        var page = await browser.Get("/Training/TrnReport/EmploymentByEvent.aspx");
        // An id with no trainees, a non-numeric text and an empty search each list nothing.
        foreach (string search in new[] { "987654321", "abc", "" })
        {
            page = await browser.Submit(page.Form().Set("txtSearchText", search), "btnSearch");
            Assert.Contains("Total: 0", Text(page));
            // Submit, not SubmitRaw, is used because no file is expected, only the page with its
            // message.
            page = await browser.Submit(page.Form(), "btnExportEmploymentRegular");
            Assert.Contains("No event with this ID.", Text(page));
        }
    }

    [Fact]
    public async Task TestPageDownloadsItsThreeSheetsWithTheirHeaderRows()
    {
        using var client = new HttpClient();
        // A plain client with no login downloads the workbook straight from Test.aspx.
        var sheets = await Download(await client.GetAsync(sites.Web.BaseUrl + "/Test.aspx"));
        Assert.Equal(new[] { "Caste Desecration", "Total Visitors", "Means of referrel" }, sheets.Select(s => s.Name));
        var castes = sheets[0].Cells;
        Assert.Equal(new[] { "Caste Desecration", "No. of Participants", "Dalit", "Janajati", "Other Madhesh Caste and Ethnicity", "Grand Total", "Hill", "Madhesh/Terai", "M", "W" },
            new[] { "A1", "A7", "B7", "F7", "Z7", "AD7", "B8", "D8", "B9", "AA9" }.Select(c => castes[c]));
        Assert.Equal(new[] { "Total Visitors", "Year", "Men", "Women", "Toal" }, new[] { "A1", "A5", "B5", "C5", "D5" }.Select(c => sheets[1].Cells[c]));
        Assert.Equal(new[] { "Means of referrel", "Referred by / Referral means", "No of visitors", "Remarks" }, new[] { "A1", "A5", "B5", "C5" }.Select(c => sheets[2].Cells[c]));
    }
}
