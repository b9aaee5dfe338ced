/*
 * Builds an employment report for one training event, keyed by the event ID typed into
 * txtSearchText, both as an on-page grid and as a downloadable Excel workbook. Search clicks,
 * checkbox changes and grid paging all go through BindData, which rebinds the grid from
 * TRNEmploymentBO and writes male, female and total counts into lblNoOfRecords. The export handler
 * gathers the event details, the trainee rows, each trainee's checklist and two sets of counts. It
 * lays them out with EPPlus, building cell addresses by joining a column letter to a row counter,
 * then streams the package as the HTTP response. The grid's page index is also copied into session
 * state.
 */
using System;
using BelvaNor.DTO;
using BelvaNor.Business;
using System.Data;
using OfficeOpenXml;
using System.Drawing;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using OfficeOpenXml.Style;

namespace BelvaNor.Web.Training.TrnReport
{
    public partial class EmploymentByEvent : System.Web.UI.Page
    {
        public string RegistrationDateFrom = System.String.Empty;
        public string RegistrationDateTo = System.String.Empty;
        public string EthnicityCategory = System.String.Empty;

        public int EthnicityID;
        public int DistrictID;
        public string strOption = "";
        public string VDCName = "";
        public string EmploymentType = "";
        public string Organization = "";
        public string Country = "";
        public string PhoneNumber = "";
        /// <summary>
        /// The export loop reuses DepartureDate as a scratch value for each row's formatted
        /// departure date.
        /// </summary>
        public string DepartureDate = "";
        public string Salary = "";
        public string EmploymentStatus = "";
        public string RecruitmentAgency = "";
        public int EventID;

        /// <summary>
        /// BindData and the export handler each overwrite this view with fresh query results before
        /// reading it. ASP.NET creates a new page instance for each request, so the view holds
        /// nothing from earlier requests.
        /// </summary>
        DataView dv = new DataView();

        /// <summary>
        /// The first load binds nothing; the grid and counts stay empty until a search, checkbox
        /// change or page change calls BindData.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {

            }
        }

        /// <summary>
        /// Makes two business calls with the same raw search text: one fills the grid rows, the
        /// other supplies the summary counts. With the false flag, the second call returns what the
        /// export later labels as trained totals.
        /// </summary>
        protected void BindData()
        {
            gdvEmploymentRegularReport.DataSource = TRNEmploymentBO.GetEmploymentReportByEventID(txtSearchText.Text);
            gdvEmploymentRegularReport.DataBind();

            dv = TRNEmploymentBO.GetEmploymentCountByEventID(txtSearchText.Text, false);

            // Only the first row of the count view is read; an empty view shows "Total: 0" instead
            // of the table.
            if (dv.Count > 0)
            {
                // The markup is built as a string and assigned to a Label, whose Text is rendered
                // as given, so the counts appear as a three-row HTML table.
                var strhtml = "<table width='100%' cellpaddin='1' cellspacing='1' border='0'>";

                strhtml += "<tr><td>Male:</td><td align='right'>" + dv.Table.Rows[0]["NoOfMale"] + "</td></tr>";
                strhtml += "<tr><td>Female:</td><td align='right'>" + dv.Table.Rows[0]["NoOfFemale"] + "</td></tr>";
                strhtml += "<tr><td>Total:</td><td align='right'>" + dv.Table.Rows[0]["Count"] + "</td></tr>";

                strhtml += "</table>";

                lblNoOfRecords.Text = strhtml;
            }
            else
            {
                lblNoOfRecords.Text = "Total: 0";
            }
        }

        /// <summary>
        /// PageIndex must be set before BindData so the rebind shows the requested page; the new
        /// index is also stored in session under "pageNumber".
        /// </summary>
        protected void gdvEmploymentRegularReport_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            gdvEmploymentRegularReport.PageIndex = e.NewPageIndex;
            BindData();
            Session["pageNumber"] = e.NewPageIndex;
        }

        /// <summary>
        /// Any change to the option checkboxes triggers a rebind, but BindData does not read which
        /// options are checked.
        /// </summary>
        protected void chkOptions_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
        }

        protected void btnSearch_Click(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Lays out the sheet top to bottom: title rows 1 to 5, an event block in rows 7 to 11, a
        /// column header at row 13, one row per trainee from row 14, then a blank row and three
        /// summary boxes.
        /// </summary>
        protected void btnExportEmploymentRegular_Click(object sender, EventArgs e)
        {
            if (txtSearchText.Text != System.String.Empty)
            {
                strOption = txtSearchText.Text;
            }

            // The package is disposed on both exits: the early return for an unknown event, and
            // after its bytes are written to the response.
            ExcelPackage pck = new ExcelPackage();

            var ws = pck.Workbook.Worksheets.Add("$Sheet1");

            // Rows 1, 3 and 5 hold title lines, each merged across A:F and bold; rows 2 and 4 stay
            // blank.
            ws.Cells["A1"].Value = "Event Wise Employment Status";
            ws.Cells["A1:F1"].Merge = true;
            ws.Cells["A1:F1"].Style.Font.Bold = true;
            ws.Cells["A1:F1"].Style.WrapText = true;

            ws.Cells["A3"].Value = "Safer Migration Project (BelvaNor)";
            ws.Cells["A3:F3"].Merge = true;
            ws.Cells["A3:F3"].Style.Font.Bold = true;
            ws.Cells["A3:F3"].Style.WrapText = true;

            ws.Cells["A5"].Value = "Event ID: " + txtSearchText.Text;
            ws.Cells["A5:F5"].Merge = true;
            ws.Cells["A5:F5"].Style.Font.Bold = true;
            ws.Cells["A5:F5"].Style.WrapText = true;


            //Event Information 
            var dvList = TRNTrainingEventBO.GetEventDetailByEventID(txtSearchText.Text);
            // An empty or unknown event ID has no event row to export.
            if (dvList.Count == 0)
            {
                pck.Dispose();
                lblNoOfRecords.Text = "No event with this ID.";
                return;
            }
            // j is the current sheet row. indexStart keeps row 7 so the double border can wrap the
            // whole event block once j reaches row 11.
            int j = 7;
            int indexStart = 7;
            //Name of T&E
            ws.Cells["A" + j].Value = "Name of T & E";
            ws.Cells["A" + j + ":B" + j].Merge = true;
            ws.Cells["A" + j + ":B" + j].Style.Font.Bold = true;

            // The Name of T & E, Training District and Training Venue values are written as empty
            // strings.
            ws.Cells["C" + j].Value = "";
            ws.Cells["C" + j + ":F" + j].Merge = true;


            //District
            ws.Cells["H" + j].Value = "Training District";
            ws.Cells["H" + j].Style.Font.Bold = true;
            ws.Cells["I" + j].Value = "";
            ws.Cells["I" + j + ":M" + j].Merge = true;

            j = j + 1;

            ws.Cells["A" + j].Value = "Name of TTP/Franchise";
            ws.Cells["A" + j + ":B" + j].Merge = true;
            ws.Cells["A" + j + ":B" + j].Style.Font.Bold = true;

            // GetEventDetailByEventID returned a row (checked above).
            ws.Cells["C" + j].Value = dvList.Table.Rows[0]["TrainingAgency"].ToString();
            ws.Cells["C" + j + ":F" + j].Merge = true;


            ws.Cells["H" + j].Value = "Training Venue";
            ws.Cells["H" + j].Style.Font.Bold = true;

            ws.Cells["I" + j].Value = "";
            ws.Cells["I" + j + ":M" + j].Merge = true;


            j = j + 1;

            ws.Cells["A" + j].Value = "Name of OSS Training";
            ws.Cells["A" + j + ":B" + j].Merge = true;
            ws.Cells["A" + j + ":B" + j].Style.Font.Bold = true;
            ws.Cells["C" + j].Value = dvList.Table.Rows[0]["TradeName"].ToString();
            ws.Cells["C" + j + ":F" + j].Merge = true;


            ws.Cells["H" + j].Value = "Training Start Date";
            ws.Cells["H" + j].Style.Font.Bold = true;
            // The start and end dates are converted from the row values and written as text:
            // two-digit day, three-letter month and two-digit year, separated by hyphens.
            ws.Cells["I" + j].Value = Convert.ToDateTime(dvList.Table.Rows[0]["StartDate"]).ToString("dd-MMM-yy");
            ws.Cells["I" + j + ":M" + j].Merge = true;


            j = j + 1;

            ws.Cells["A" + j].Value = "Batch";
            ws.Cells["A" + j + ":B" + j].Merge = true;
            ws.Cells["A" + j + ":B" + j].Style.Font.Bold = true;

            ws.Cells["C" + j].Value = dvList.Table.Rows[0]["Batch"];
            ws.Cells["C" + j + ":F" + j].Merge = true;

            ws.Cells["H" + j].Value = "Training Completion Date";
            ws.Cells["H" + j].Style.Font.Bold = true;
            ws.Cells["I" + j].Value = Convert.ToDateTime(dvList.Table.Rows[0]["EndDate"]).ToString("dd-MMM-yy");
            ws.Cells["I" + j + ":M" + j].Merge = true;

            j = j + 1;
            // The fifth row has only the right-hand pair, showing the event ID returned by the
            // detail query.
            ws.Cells["H" + j].Value = "Event ID";
            ws.Cells["H" + j].Style.Font.Bold = true;
            ws.Cells["I" + j].Value = dvList.Table.Rows[0]["EventID"].ToString();
            ws.Cells["I" + j + ":M" + j].Merge = true;

            // The double border surrounds A7 through M11, the full width of both label/value
            // pairs.
            ws.Cells["A" + indexStart + ":M" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);


            //header 

            j = 11 + 2;

            // The column header sits at row 13 (11 + 2), which leaves row 12 blank after the event
            // block. The header runs from A to Q, wider than the A:M event block.
            ws.Cells["A" + j].Value = "S.N.";
            ws.Cells["A" + j].Style.Font.Bold = true;
            ws.Cells["A" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);

            ws.Cells["B" + j].Value = "Name of Trainee";
            ws.Cells["B" + j].Style.Font.Bold = true;
            ws.Cells["B" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);

            ws.Cells["C" + j].Value = "Cat";
            ws.Cells["C" + j].Style.Font.Bold = true;
            ws.Cells["C" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);

            ws.Cells["D" + j].Value = "Gen";
            ws.Cells["D" + j].Style.Font.Bold = true;
            ws.Cells["D" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);

            ws.Cells["E" + j].Value = "District";
            ws.Cells["E" + j].Style.Font.Bold = true;
            ws.Cells["E" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);

            ws.Cells["F" + j].Value = "VDC/MP";
            ws.Cells["F" + j].Style.Font.Bold = true;
            ws.Cells["F" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);

            ws.Cells["G" + j].Value = "Employment Type";
            ws.Cells["G" + j].Style.Font.Bold = true;
            ws.Cells["G" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);

            ws.Cells["H" + j].Value = "Employed Organization";
            ws.Cells["H" + j].Style.Font.Bold = true;
            ws.Cells["H" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);

            ws.Cells["I" + j].Value = "EmploymentCountry";
            ws.Cells["I" + j].Style.Font.Bold = true;
            ws.Cells["I" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);
            ws.Cells["I" + j].Style.WrapText = true;

            ws.Cells["J" + j].Value = "Deaprture Date";
            ws.Cells["J" + j].Style.Font.Bold = true;
            ws.Cells["J" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);
            ws.Cells["J" + j].Style.WrapText = true;

            // Columns K to O are document columns; each trainee row gets a check mark here when
            // its checklist contains the matching item.
            ws.Cells["K" + j].Value = "PP";
            ws.Cells["K" + j].Style.Font.Bold = true;
            ws.Cells["K" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);

            ws.Cells["L" + j].Value = "Visa";
            ws.Cells["L" + j].Style.Font.Bold = true;
            ws.Cells["L" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);

            ws.Cells["M" + j].Value = "Contract Paper";
            ws.Cells["M" + j].Style.Font.Bold = true;
            ws.Cells["M" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);
            ws.Cells["M" + j].Style.WrapText = true;

            ws.Cells["N" + j].Value = "Labor Permit";
            ws.Cells["N" + j].Style.Font.Bold = true;
            ws.Cells["N" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);
            ws.Cells["N" + j].Style.WrapText = true;


            ws.Cells["O" + j].Value = "Ticket";
            ws.Cells["O" + j].Style.Font.Bold = true;
            ws.Cells["O" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);
            ws.Cells["O" + j].Style.WrapText = true;


            ws.Cells["P" + j].Value = "Salary";
            ws.Cells["P" + j].Style.Font.Bold = true;
            ws.Cells["P" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);


            ws.Cells["Q" + j].Value = "Status";
            ws.Cells["Q" + j].Style.Font.Bold = true;
            ws.Cells["Q" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);



            //List of data 
            j = j + 1;

            // i counts the processed rows. It gives the serial number (i + 1) in column A and
            // indexes dv.Table.Rows, while j tracks the sheet row, starting at 14.
            int i = 0;

            // The report query runs again, and the loop covers every row it returns, not just the
            // grid's current page.
            dv = TRNEmploymentBO.GetEmploymentReportByEventID(txtSearchText.Text);


            foreach (DataRowView drv in dv)
            {
                // The two listed date texts become empty and an empty value stays empty. Any other
                // value is parsed and reformatted as dd/MMM/yy, with slashes, unlike the
                // hyphenated event dates. The comparison is made on the value's string form, so it
                // matches only when ToString produces exactly that text.
                DepartureDate = dv.Table.Rows[i]["DepartureDate"].ToString();
                if (DepartureDate == "1/1/1900 12:00:00 AM" || DepartureDate == "1/1/0001 12:00:00 AM")
                {
                    DepartureDate = String.Empty;
                }
                else if (DepartureDate != String.Empty)
                {
                    DepartureDate = Convert.ToDateTime(DepartureDate).ToString("dd/MMM/yy");
                }

                if (dv.Count > 0)
                {
                    ws.Cells["A" + j].Value = i + 1;
                    ws.Cells["A" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);

                    ws.Cells["B" + j].Value = dv.Table.Rows[i]["Name"].ToString();
                    ws.Cells["B" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);

                    ws.Cells["C" + j].Value = dv.Table.Rows[i]["EthnicityCategory"].ToString();
                    ws.Cells["C" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);

                    ws.Cells["D" + j].Value = dv.Table.Rows[i]["Gender"].ToString();
                    ws.Cells["D" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);

                    ws.Cells["E" + j].Value = dv.Table.Rows[i]["DistrictName"].ToString();
                    ws.Cells["E" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);

                    string vdc = string.Empty;

                    // A non-blank ward number is trimmed and appended with a hyphen, e.g. VDCName
                    // "Kalika" with ward " 3 " gives "Kalika-3". A blank ward leaves just the VDC
                    // name.
                    if (dv.Table.Rows[i]["WardNumber"].ToString().Trim() != string.Empty)
                    {
                        vdc = dv.Table.Rows[i]["VDCName"].ToString() + "-" + dv.Table.Rows[i]["WardNumber"].ToString().Trim();
                    }
                    else
                    {
                        vdc = dv.Table.Rows[i]["VDCName"].ToString();
                    }

                    ws.Cells["F" + j].Value = vdc;
                    ws.Cells["F" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);

                    ws.Cells["G" + j].Value = dv.Table.Rows[i]["EmploymentType"].ToString();
                    ws.Cells["G" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);

                    ws.Cells["H" + j].Value = dv.Table.Rows[i]["Organization"].ToString();
                    ws.Cells["H" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);

                    ws.Cells["I" + j].Value = dv.Table.Rows[i]["CountryName"].ToString();
                    ws.Cells["I" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);

                    ws.Cells["J" + j].Value = DepartureDate;
                    ws.Cells["J" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);

                    // Column P, headed Salary, receives the row's Currency field.
                    ws.Cells["P" + j].Value = dv.Table.Rows[i]["Currency"].ToString();
                    ws.Cells["P" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);

                    ws.Cells["Q" + j].Value = dv.Table.Rows[i]["EmploymentStatus"].ToString();
                    ws.Cells["Q" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);


                    // The row's ID is passed to the checklist lookup as the trainee ID;
                    // Convert.ToInt32 throws if the value is not numeric.
                    int trid = Convert.ToInt32(dv.Table.Rows[i]["ID"]);

                    // One checklist query runs per trainee row, on top of the single report query.
                    var getChecklists = new TRNCheckListBO().GetCheckListByTraineeID(trid);

                    // The checklist item names are collected into a list so the five document
                    // checks below can each search it.
                    List<string> checklist = new List<string>();

                    foreach (DataRowView chk in getChecklists)
                    {
                        var checklist1 = chk["Checklist"].ToString();
                        checklist.Add(checklist1);
                    }

                    // A match is exact after lowercasing: "Passport" or "PASSPORT" sets the mark,
                    // but "Passport copy" or a value with a trailing space does not.
                    if (checklist.Exists(region => region.ToLower() == "passport"))
                    {
                        ws.Cells["K" + j].Value = "√";
                    }
                    else
                    {
                        // Writing an empty string when there is no match leaves the cell blank but
                        // still bordered, so the grid lines stay continuous.
                        ws.Cells["K" + j].Value = "";
                    }
                    ws.Cells["K" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);


                    if (checklist.Exists(region => region.ToLower() == "visa"))
                    {
                        ws.Cells["L" + j].Value = "√";
                    }
                    else
                    {
                        ws.Cells["L" + j].Value = "";
                    }
                    ws.Cells["L" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);


                    if (checklist.Exists(region => region.ToLower() == "contract paper"))
                    {
                        ws.Cells["M" + j].Value = "√";
                    }
                    else
                    {
                        ws.Cells["M" + j].Value = "";
                    }
                    ws.Cells["M" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);


                    if (checklist.Exists(region => region.ToLower() == "labor permit"))
                    {
                        ws.Cells["N" + j].Value = "√";
                    }
                    else
                    {
                        ws.Cells["N" + j].Value = "";
                    }
                    ws.Cells["N" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);


                    // The Ticket column looks for the item "air ticket", not "ticket".
                    if (checklist.Exists(region => region.ToLower() == "air ticket"))
                    {
                        ws.Cells["O" + j].Value = "√";
                    }
                    else
                    {
                        ws.Cells["O" + j].Value = "";
                    }
                    ws.Cells["O" + j].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);
                }
                i = i + 1;
                j = j + 1;
            }

            // After the loop, j is one past the last data row, and this step leaves a blank row.
            // With three trainees on rows 14 to 16, the summaries start at row 18 and merge rows
            // 18 and 19.
            j = j + 1;

            // The false flag returns the counts shown as "Total Trained", matching the counts
            // BindData puts on the page.
            dv = TRNEmploymentBO.GetEmploymentCountByEventID(txtSearchText.Text, false);

            // A blank value counts as 0, and a DBNull also gives a blank through ToString. Any
            // other value must convert to an integer or Convert.ToInt32 throws.
            int TotalTrained = dv.Table.Rows[0]["Count"].ToString() == "" ? 0 : Convert.ToInt32(dv.Table.Rows[0]["Count"]);
            int Male = dv.Table.Rows[0]["NoOfMale"].ToString() == "" ? 0 : Convert.ToInt32(dv.Table.Rows[0]["NoOfMale"]);
            int Female = dv.Table.Rows[0]["NoOfFemale"].ToString() == "" ? 0 : Convert.ToInt32(dv.Table.Rows[0]["NoOfFemale"]);
            int EC_A = dv.Table.Rows[0]["NoEC_A"].ToString() == "" ? 0 : Convert.ToInt32(dv.Table.Rows[0]["NoEC_A"]);
            int EC_B = dv.Table.Rows[0]["NoEC_B"].ToString() == "" ? 0 : Convert.ToInt32(dv.Table.Rows[0]["NoEC_B"]);
            int EC_C = dv.Table.Rows[0]["NoEC_C"].ToString() == "" ? 0 : Convert.ToInt32(dv.Table.Rows[0]["NoEC_C"]);

            // Pairs of non-breaking spaces separate the parts so they stay apart in the single
            // merged cell, e.g. "Total Trained : 9  A : 4  B : 3  C : 2  M : 5  F : 4".
            ws.Cells["A" + j].Value = "Total Trained : " + TotalTrained + "\u00A0\u00A0A : " + EC_A + "\u00A0\u00A0B : " + EC_B + "\u00A0\u00A0C : " + EC_C + "\u00A0\u00A0M : " + Male + "\u00A0\u00A0F : " + Female;
            ws.Cells["A" + j + ":E" + (j + 1)].Merge = true;
            ws.Cells["A" + j + ":E" + (j + 1)].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            ws.Cells["A" + j + ":E" + (j + 1)].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            ws.Cells["A" + j + ":E" + (j + 1)].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);

            //Employed summary 
            dv = TRNEmploymentBO.GetEmploymentCountByEventID(txtSearchText.Text, true);

            // The true flag selects the employed counts, read with the same blank-as-zero rule;
            // the summary box goes in merged F:H beside the trained box.
            int Employed = dv.Table.Rows[0]["Count"].ToString() == "" ? 0 : Convert.ToInt32(dv.Table.Rows[0]["Count"]);
            int EmplyoedMale = dv.Table.Rows[0]["NoOfMale"].ToString() == "" ? 0 : Convert.ToInt32(dv.Table.Rows[0]["NoOfMale"]);
            int EmployedFemale = dv.Table.Rows[0]["NoOfFemale"].ToString() == "" ? 0 : Convert.ToInt32(dv.Table.Rows[0]["NoOfFemale"]);
            int EmployedEC_A = dv.Table.Rows[0]["NoEC_A"].ToString() == "" ? 0 : Convert.ToInt32(dv.Table.Rows[0]["NoEC_A"]);
            int EmployedEC_B = dv.Table.Rows[0]["NoEC_B"].ToString() == "" ? 0 : Convert.ToInt32(dv.Table.Rows[0]["NoEC_B"]);
            int EmployedEC_C = dv.Table.Rows[0]["NoEC_C"].ToString() == "" ? 0 : Convert.ToInt32(dv.Table.Rows[0]["NoEC_C"]);

            ws.Cells["F" + j].Value = "Total Employed : " + Employed + "\u00A0\u00A0A : " + EmployedEC_A + "\u00A0\u00A0B : " + EmployedEC_B + "\u00A0\u00A0C : " + EmployedEC_C + "\u00A0\u00A0M : " + EmplyoedMale + "\u00A0\u00A0F : " + EmployedFemale;
            ws.Cells["F" + j + ":H" + (j + 1)].Merge = true;
            ws.Cells["F" + j + ":H" + (j + 1)].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            ws.Cells["F" + j + ":H" + (j + 1)].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            ws.Cells["F" + j + ":H" + (j + 1)].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);


            //Employment Percentage
            decimal empPercentage = TotalTrained == 0 ? 0 : (Convert.ToDecimal(Employed) / Convert.ToDecimal(TotalTrained)) * 100;
            // The percentage is employed divided by trained, times 100, in decimal. For example, 7
            // employed of 9 trained gives 77.777…, rounded to 77.78. Zero trained yields 0 instead
            // of dividing by zero.
            ws.Cells["I" + j].Value = "Employment Percentage : " + Math.Round(empPercentage, 2);
            ws.Cells["I" + j + ":Q" + (j + 1)].Merge = true;
            ws.Cells["I" + j + ":Q" + (j + 1)].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            ws.Cells["I" + j + ":Q" + (j + 1)].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            ws.Cells["I" + j + ":Q" + (j + 1)].Style.Border.BorderAround(ExcelBorderStyle.Double, Color.Black);


            // Clear drops any buffered page markup so the response body holds only the workbook
            // bytes. End stops page processing so no further output is appended to the file.
            Response.Clear();
            Response.BinaryWrite(pck.GetAsByteArray());
            pck.Dispose();
            Response.ContentType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
            // The attachment disposition makes the browser download the file under this fixed name
            // instead of displaying it.
            Response.AddHeader("content-disposition", "attachment;  filename=Employment-By-Event-Report.xlsx");
            Response.End();
        }

        /// <summary>
        /// Applies the same rules as the export loop: the two listed date texts become empty, and
        /// an empty string is returned unchanged. Any other text is parsed and returned as
        /// dd/MMM/yy; text that is not a date makes Convert.ToDateTime throw a FormatException.
        /// </summary>
        protected string ConvertDepartureDate(string DepartureDate)
        {
            if (DepartureDate == "1/1/1900 12:00:00 AM" || DepartureDate == "1/1/0001 12:00:00 AM")
            {
                DepartureDate = String.Empty;
            }
            else if (DepartureDate != String.Empty)
            {
                DepartureDate = Convert.ToDateTime(DepartureDate).ToString("dd/MMM/yy");
            }

            return DepartureDate;
        }
    }
}
