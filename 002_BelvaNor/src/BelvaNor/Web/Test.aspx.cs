/*
 * Builds an Excel workbook in memory with EPPlus and sends it to the browser as an .xlsx download
 * each time the page loads. Page_Load calls ExportTest, which adds three worksheets that hold only
 * titles and column headers and no data rows, then serializes the package and ends the response.
 * ConfigureEmployeeExport only appends a fixed HTML table to a static StringBuilder, and Page_Load
 * does not call it.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;
using BelvaNor.Business;
using OfficeOpenXml;
using OfficeOpenXml.Style;


namespace BelvaNor.Web
{
    public partial class Test : System.Web.UI.Page
    {
        /// <summary>
        /// Static, so one builder is shared by every page instance and every request, and text
        /// appended to it stays for the life of the process.
        /// </summary>
        private static StringBuilder StrBuilder = new StringBuilder();
        protected void Page_Load(object sender, EventArgs e)
        {
            // ExportTest finishes with Response.End, so nothing later in the page lifecycle writes
            // to the response.
            ExportTest();
        }

        public void ConfigureEmployeeExport()
        {
            StrBuilder.Append("<table cellpadding='0' cellspacing='0' border='0' class='Messages' id='idTbl' runat='server'><tr><th>date</th><th>Subject</th></tr><tr class='myHot_smsMessages_new'><td>01/01/2014</td><td>Some Subject No 1</td></tr><tr class='myHot_smsMessages_new'><td>10/12/2013</td><td>Some subject no 2</td></tr></table>");
        }

        protected void ExportTest() {
            int row = 1;
            // The whole workbook is held in memory until GetAsByteArray serializes it near the end
            // of this method.
            ExcelPackage ExcelPkg = new ExcelPackage();
            ExcelWorksheet wsSheet1 = ExcelPkg.Workbook.Worksheets.Add("Caste Desecration");

            wsSheet1.Cells["A1"].Value = "Caste Desecration";
            
            // The [fromRow, fromCol, toRow, toCol] form addresses A1:I1, so the title is merged
            // across nine columns, and the bold and wrap styles apply to that same range.
            wsSheet1.Cells[1, 1, 1,9].Merge = true;
            wsSheet1.Cells[1, 1, 1, 9].Style.Font.Bold = true;
            wsSheet1.Cells[1, 1, 1, 9].Style.WrapText = true;


            // Row 7 carries the group labels, row 8 the sub-groups and row 9 an M/W pair per
            // column. Each group's merge width is two columns per sub-group: Dalit B7:E7 spans
            // four columns for Hill B:C and Madhesh/Terai D:E, and Janajati F7:K7 spans six for
            // three sub-groups.
            row = 7;
            // Addresses are built by appending the row number to the column letter, so row 7 gives
            // "B7" and the merge "B7:E7".
            wsSheet1.Cells["A" + row.ToString()].Value = "No. of Participants";
            wsSheet1.Cells["B" + row.ToString()].Value = "Dalit";
            wsSheet1.Cells["B" + row.ToString() + ":E" + row.ToString()].Merge = true;
            wsSheet1.Cells["F" + row.ToString()].Value = "Janajati";
            wsSheet1.Cells["F" + row.ToString() + ":K" + row.ToString()].Merge = true;
            wsSheet1.Cells["L" + row.ToString()].Value = "Janajati Newar";
            wsSheet1.Cells["L" + row.ToString() + ":O" + row.ToString()].Merge = true;
            wsSheet1.Cells["P" + row.ToString()].Value = "Brahmin";
            wsSheet1.Cells["P" + row.ToString() + ":S" + row.ToString()].Merge = true;
            wsSheet1.Cells["T" + row.ToString()].Value = "Chhetri";
            wsSheet1.Cells["T" + row.ToString() + ":W" + row.ToString()].Merge = true;

            wsSheet1.Cells["X" + row.ToString()].Value = "Thakuri";
            wsSheet1.Cells["X" + row.ToString() + ":Y" + row.ToString()].Merge = true;

            // Z7:AA7 has no sub-group in row 8, so its row 9 M/W pair sits directly under the
            // merged label.
            wsSheet1.Cells["Z" + row.ToString()].Value = "Other Madhesh Caste and Ethnicity";
            wsSheet1.Cells["Z" + row.ToString() + ":AA" + row.ToString()].Merge = true;

            wsSheet1.Cells["AB" + row.ToString()].Value = "Total Men";
            // The three total columns merge down over rows 7 and 8 (for example AB7:AB8), and row
            // 9 leaves AB to AD empty.
            wsSheet1.Cells["AB" + row.ToString() + ":AB" + (row + 1).ToString()].Merge = true;

            wsSheet1.Cells["AC" + row.ToString()].Value = "Total Women";
            wsSheet1.Cells["AC" + row.ToString() + ":AC" + (row + 1).ToString()].Merge = true;

            wsSheet1.Cells["AD" + row.ToString()].Value = "Grand Total";
            wsSheet1.Cells["AD" + row.ToString() + ":AD" + (row + 1).ToString()].Merge = true;


            row = 8;
            wsSheet1.Cells["A" + row.ToString()].Value = "";



            wsSheet1.Cells["B" + row.ToString()].Value = "Hill";
            wsSheet1.Cells["B" + row.ToString() + ":C" + row.ToString()].Merge = true;
            wsSheet1.Cells["D" + row.ToString()].Value = "Madhesh/Terai";
            wsSheet1.Cells["D" + row.ToString() + ":E" + row.ToString()].Merge = true;

            wsSheet1.Cells["F" + row.ToString()].Value = "Mountain";
            wsSheet1.Cells["F" + row.ToString() + ":G" + row.ToString()].Merge = true;
            wsSheet1.Cells["H" + row.ToString()].Value = "Hill";
            wsSheet1.Cells["H" + row.ToString() + ":I" + row.ToString()].Merge = true;
            wsSheet1.Cells["J" + row.ToString()].Value = "Madhesh/Terai";
            wsSheet1.Cells["J" + row.ToString() + ":K" + row.ToString()].Merge = true;

            wsSheet1.Cells["L" + row.ToString()].Value = "Descriminated";
            wsSheet1.Cells["L" + row.ToString() + ":M" + row.ToString()].Merge = true;
            wsSheet1.Cells["N" + row.ToString()].Value = "Non Descriminated";
            wsSheet1.Cells["N" + row.ToString() + ":O" + row.ToString()].Merge = true;

            wsSheet1.Cells["P" + row.ToString()].Value = "Hill";
            wsSheet1.Cells["P" + row.ToString() + ":Q" + row.ToString()].Merge = true;
            wsSheet1.Cells["R" + row.ToString()].Value = "Madhesh/Terai";
            wsSheet1.Cells["R" + row.ToString() + ":S" + row.ToString()].Merge = true;

            wsSheet1.Cells["T" + row.ToString()].Value = "Hill";
            wsSheet1.Cells["T" + row.ToString() + ":U" + row.ToString()].Merge = true;

            wsSheet1.Cells["V" + row.ToString()].Value = "Madhesh/Terai";
            wsSheet1.Cells["V" + row.ToString() + ":W" + row.ToString()].Merge = true;

            wsSheet1.Cells["X" + row.ToString()].Value = "Hill";
            wsSheet1.Cells["X" + row.ToString() + ":Y" + row.ToString()].Merge = true;

            row = 9;
            wsSheet1.Cells["A" + row.ToString()].Value = "";
                

            // Every sub-group column pair gets M then W, running from B through AA.
            wsSheet1.Cells["B" + row.ToString()].Value = "M";
            wsSheet1.Cells["C" + row.ToString()].Value = "W";
            wsSheet1.Cells["D" + row.ToString()].Value = "M";
            wsSheet1.Cells["E" + row.ToString()].Value = "W";

            wsSheet1.Cells["F" + row.ToString()].Value = "M";
            wsSheet1.Cells["G" + row.ToString()].Value = "W";
            wsSheet1.Cells["H" + row.ToString()].Value = "M";
            wsSheet1.Cells["I" + row.ToString()].Value = "W";
            wsSheet1.Cells["J" + row.ToString()].Value = "M";
            wsSheet1.Cells["K" + row.ToString()].Value = "W";

wsSheet1.Cells["L" + row.ToString()].Value = "M";
            wsSheet1.Cells["M" + row.ToString()].Value = "W";
            wsSheet1.Cells["N" + row.ToString()].Value = "M";
            wsSheet1.Cells["O" + row.ToString()].Value = "W";


            wsSheet1.Cells["P" + row.ToString()].Value = "M";
            wsSheet1.Cells["Q" + row.ToString()].Value = "W";
            wsSheet1.Cells["R" + row.ToString()].Value = "M";
            wsSheet1.Cells["S" + row.ToString()].Value = "W";


            wsSheet1.Cells["T" + row.ToString()].Value = "M";
            wsSheet1.Cells["U" + row.ToString()].Value = "W";

            wsSheet1.Cells["V" + row.ToString()].Value = "M";
            wsSheet1.Cells["W" + row.ToString()].Value = "W";

            wsSheet1.Cells["X" + row.ToString()].Value = "M";
            wsSheet1.Cells["Y" + row.ToString()].Value = "W";

            wsSheet1.Cells["Z" + row.ToString()].Value = "M";
            wsSheet1.Cells["AA" + row.ToString()].Value = "W";


            // Reassigning the variable does not drop the first sheet, because Worksheets.Add keeps
            // each sheet in the package. Sheet names have to differ within one workbook.
            wsSheet1 = ExcelPkg.Workbook.Worksheets.Add("Total Visitors");

            wsSheet1.Cells["A1"].Value = "Total Visitors";
            
            // Uses the same A1:I1 title merge and styling as the first sheet.
            wsSheet1.Cells[1, 1, 1,9].Merge = true;
            wsSheet1.Cells[1, 1, 1, 9].Style.Font.Bold = true;
            wsSheet1.Cells[1, 1, 1, 9].Style.WrapText = true;


            // The column headers start at row 5, which leaves rows 2 to 4 empty under the title.
            row = 5;
            wsSheet1.Cells["A" + row.ToString()].Value = "Year";
            wsSheet1.Cells["B" + row.ToString()].Value = "Men";
            wsSheet1.Cells["C" + row.ToString()].Value = "Women";
            wsSheet1.Cells["D" + row.ToString()].Value = "Toal";

            wsSheet1 = ExcelPkg.Workbook.Worksheets.Add("Means of referrel");

            wsSheet1.Cells["A1"].Value = "Means of referrel";
            
            wsSheet1.Cells[1, 1, 1,9].Merge = true;
            wsSheet1.Cells[1, 1, 1, 9].Style.Font.Bold = true;
            wsSheet1.Cells[1, 1, 1, 9].Style.WrapText = true;


            // The header sits at row 5, the same as on the previous sheet.
            row = 5;
            wsSheet1.Cells["A" + row.ToString()].Value = "Referred by / Referral means";
            wsSheet1.Cells["B" + row.ToString()].Value = "No of visitors";
            wsSheet1.Cells["C" + row.ToString()].Value = "Remarks";


            // Clearing drops any buffered page output so that only the workbook bytes are sent.
            Response.Clear();
            Response.BinaryWrite(ExcelPkg.GetAsByteArray());
            // The package is disposed only after its bytes have been taken, because GetAsByteArray
            // needs the live package.
            ExcelPkg.Dispose();
            // The content type and attachment disposition make the browser save the file rather
            // than display it, using the given file name.
            Response.ContentType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
            Response.AddHeader("content-disposition", "attachment;  filename=Training-Regular-Report.xlsx");
            // Ends the request so that no page markup is appended after the binary content.
            Response.End();
        }
    }
}
