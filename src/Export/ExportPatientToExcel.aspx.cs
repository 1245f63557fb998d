/*
 * Builds a patient list from the query string filters and sends it to the browser as a
 * downloadable Excel file. Page_Load reads parameters p1 to p14 into the fields, and filterData
 * turns them into a LINQ query over MSSR_CURRENT_STATUS and binds the result to grdMSPatients.
 * During binding, RowCreated adds a grouped heading row above the column headers and RowDataBound
 * tags the header row. The bound grid is then rendered as HTML into the response under an Excel
 * content type.
 */
using System;
using System.Linq;
using System.Linq.Dynamic;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;
using IxdeNia.Registries.Business;
using IxdeNia.Registries.BusinessManager.Utilities;

    public partial class Export_ExportPatientToExcel : System.Web.UI.Page
    {
        /// <summary>
        /// These raw filter values come from the query string and are shared state between
        /// Page_Load, which fills them, and filterData, which reads them, so they must be set
        /// before filterData runs. A null value means the parameter was absent, and filterData then
        /// keeps its default.
        /// </summary>
        protected string nameSSN = null;
        protected string selectedFacility = null;
        protected string selectedDiagnosis = null;
        protected string selectedSource = null;
        protected string assessmentDue = null;
        protected string selectedGender = null;
        protected string msScore1 = null;
        protected string msScore2 = null;
        protected string relapses = null;
        protected string onNotOn = null;
        protected string medsCurrentEver = null;
        protected string selectedMedication = null;
        protected string sortExpression = null;
        protected string sortDirection = null;

        /// <summary>
        /// Left empty so grdMSPatients.RenderControl can render the grid outside a server form; the
        /// base check would otherwise throw when the grid is rendered on its own.
        /// </summary>
        public override void VerifyRenderingInServerForm(Control control)
        {
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                //get parameters
                nameSSN = Server.UrlDecode(Request.QueryString.Get("p1"));
                // A missing key gives null from QueryString.Get, and the field stays unset so
                // filterData falls back to its default for that filter.
                selectedFacility = Server.UrlDecode(Request.QueryString.Get("p2"));
                selectedDiagnosis = Server.UrlDecode(Request.QueryString.Get("p3"));
                selectedSource = Server.UrlDecode(Request.QueryString.Get("p4"));
                assessmentDue = Server.UrlDecode(Request.QueryString.Get("p5"));
                selectedGender = Server.UrlDecode(Request.QueryString.Get("p6"));
                msScore1 = Server.UrlDecode(Request.QueryString.Get("p7"));
                msScore2 = Server.UrlDecode(Request.QueryString.Get("p8"));
                relapses = Server.UrlDecode(Request.QueryString.Get("p9"));
                onNotOn = Server.UrlDecode(Request.QueryString.Get("p10"));
                medsCurrentEver = Server.UrlDecode(Request.QueryString.Get("p11"));
                selectedMedication = Server.UrlDecode(Request.QueryString.Get("p12"));
                sortExpression = Server.UrlDecode(Request.QueryString.Get("p13"));
                sortDirection = Server.UrlDecode(Request.QueryString.Get("p14"));
                
                // The grid must be bound before it is rendered below, because binding fills the
                // rows that RenderControl writes out.
                filterData();

                //Prepare the response for the Excel output
                Response.Clear();
                // The grid's HTML table is sent under the Excel content type as an attachment, and
                // the empty Charset keeps a charset from being added to the content type header.
                Response.Charset = "";
                Response.ContentType = "application/vnd.ms-excel";
                Response.AppendHeader("content-disposition", "attachment; filename=MSSR_PatientExport.xls");

                System.IO.StringWriter stringWrite = new System.IO.StringWriter();
                System.Web.UI.HtmlTextWriter htmlWrite = new System.Web.UI.HtmlTextWriter(stringWrite);
                // The grid is rendered into a string buffer first, and that markup becomes the
                // whole response body.
                grdMSPatients.RenderControl(htmlWrite);
                Response.Write(stringWrite.ToString());
                Response.End();
            }
            catch (System.Threading.ThreadAbortException)
            {
                // Response.End ends the request by throwing ThreadAbortException, so it is
                // rethrown here to keep a normal export from being logged as a failure below.
                throw;
            }
            catch (Exception ex)
            {
                // Other errors, such as a non-numeric score parameter failing Convert.ToInt32 in
                // filterData, are logged and then rethrown.
                Logging.WriteLogToFile("Failure in ExportPatientToExcel PageLoad: " + ex.Message);
                throw ex;
            }
        }

        protected void grdMSPatients_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            CultureInfo ci = System.Globalization.CultureInfo.InvariantCulture;
            if (e.Row.RowType == DataControlRowType.Header)
            {
                // Only the header row receives the locked style class; data rows are left
                // unchanged.
                e.Row.CssClass = "locked";
            }
        }

        protected void grdMSPatients_RowCreated(Object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                GridView gv = (GridView)sender;
                // When the normal header row is created, an extra header row is built to carry
                // group titles above the column headers.
                GridViewRow gvrow = new GridViewRow(1, 0, DataControlRowType.Header,
                  DataControlRowState.Insert);

                TableCell tcell = new TableCell();

                // Create a new announce row.
                AddMergedCells(gvrow, tcell, 5, "PATIENT");
                // The spans 5, 8 and 1 cover 14 columns in total, and each span has to match the
                // number of grid columns in its group or the titles will sit over the wrong
                // columns.
                AddMergedCells(gvrow, tcell, 8, "MS ASSESSMENT");
                AddMergedCells(gvrow, tcell, 1, "MS/NMO MEDS");

                // Add row to the head section at zero index.
                gv.Controls[0].Controls.AddAt(0, gvrow);
            }
        }

        /// <summary>
        /// Turns the filter fields into one query and binds it to the grid. Each filter is appended
        /// only when its value differs from the default, so a request with no parameters returns
        /// every row in patient name order.
        /// </summary>
        private void filterData()
        {
            //Default search parameters.  If not passed in, these will remain as set
            int intStaNumber = 0;
            // nameOrSsn is matched as a substring of NameSSN, so it can be part of a name or the
            // last four SSN digits.
            string nameOrSsn = "";
            string diagnosis = "All";
            string gender = "All";
            string assess = "All";
            int msScoreA = 0;
            int msScoreB = 10;
            string relap = "All";
            string med = "All";
            string medAdditional = string.Empty;
            string currEver = "All";
            string onOrNotOnDisplay = "Any";

            // An empty or missing facility sets the station to -1, which still applies a station
            // filter; "all" in any case leaves it at 0, which applies none.
            if (!string.IsNullOrEmpty(selectedFacility))
            {
                if (selectedFacility.ToLower() != "all")
                {
                    intStaNumber = IxdeNia.Registries.Business.Utilities.Helpers.ExtractSta3n(selectedFacility);
                }
            }
            else
            {
                intStaNumber = -1;
            }

            nameOrSsn = nameSSN; //can be null
            if (selectedDiagnosis != null)
                diagnosis = selectedDiagnosis;
            if (selectedGender != null)
                gender = selectedGender;
            if (assessmentDue != null)
                assess = assessmentDue;
            // The default range 0 to 10 means no score filter, and any other range also drops rows
            // with no score.
            if (msScore1 != null)
                msScoreA = Convert.ToInt32(msScore1);
            if (msScore2 != null)
                msScoreB = Convert.ToInt32(msScore2);
            if (relapses != null)
                relap = relapses;
            // For example, "Abc (xy)" gives an additional term "xy" taken from the last
            // parentheses, and a base name "Abc" cut at the first '(' and trimmed; with no
            // parentheses the whole text becomes the base name.
            if (selectedMedication != null) //split the medication text if there are () that pass along with it
            {
                string medAdditionalString = string.Empty;
                string tempMed = selectedMedication;
                if (tempMed.Contains('(') && tempMed.Contains(')'))
                {
                    // The start index is LastIndexOf('(') plus one and the length is the gap to
                    // LastIndexOf(')'): for "Abc (xy)", 4 and 7 give start 5 and length 2, so
                    // "xy".
                    medAdditionalString = tempMed.Substring(tempMed.LastIndexOf('(') + 1, tempMed.LastIndexOf(')') - tempMed.LastIndexOf('(') - 1);
                    tempMed = tempMed.Substring(0, tempMed.IndexOf('(')); //has to occur last as it changes tempMed
                }

                med = tempMed.Trim(); //trim any trailing whitespace
                med = MapMedicationNamesForSearch(med);
                medAdditional = medAdditionalString.Trim();
            }
            if (medsCurrentEver != null)
                currEver = medsCurrentEver;
            if (onNotOn != null)
                onOrNotOnDisplay = onNotOn;
            //end of recycled parameters

            //Pull Databound item
            MSSRDataClassesDataContext dc = new MSSRDataClassesDataContext();
            try
            {
                var result = from eg in dc.MSSR_CURRENT_STATUS
                             orderby eg.MSSR_PATIENT_DEM.PatientName
                             select new
                             {
                                 PatientName = eg.MSSR_PATIENT_DEM.PatientName,
                                 NameSSN = eg.MSSR_PATIENT_DEM.PatientName + " (" + eg.MSSR_PATIENT_DEM.PatientSSN.Substring(eg.MSSR_PATIENT_DEM.PatientSSN.Length - 4) + ")",
                                 PatientSID = eg.PatientSID,
                                 PatientICN = eg.PatientICN,
                                 Sta3n = eg.Sta3n,
                                 PatientSSN = eg.MSSR_PATIENT_DEM.PatientSSN,
                                 Age = eg.MSSR_PATIENT_DEM.Age,
                                 Gender = eg.MSSR_PATIENT_DEM.Gender,
                                 BaselineAssessDate = eg.BaselineAssessDate,
                                 LastAssessDate = eg.LastAssessDate,
                                 LastAssessType = eg.LastAssessType,
                                 LastSymptomYear = eg.LastSymptomYear,
                                 LastMSSubType = eg.LastMSSubType,
                                 LastRelapses = eg.LastRelapses,
                                 LastEdumsScore = eg.LastEdumsScore,
                                 PreviousEdmusScore = eg.PreviousEdmusScore,
                                 RxAll = (currEver == "Ever") ? eg.RxEverAll : eg.RxAll, //since the search filters on RxAll, if ever, the "All" RxAll has to be Ever
                                 MSDiagnosis = eg.MSDiagnosis,
                                 Race = eg.MSSR_PATIENT_DEM.Race,
                                 Ethnicity = eg.MSSR_PATIENT_DEM.Ethnicity,
                                 RaceEthnicity = (eg.MSSR_PATIENT_DEM.Ethnicity != null && eg.MSSR_PATIENT_DEM.Race != null) ? eg.MSSR_PATIENT_DEM.Race + " " + ((eg.MSSR_PATIENT_DEM.Ethnicity.ToLower() == "h") ? "(H)" : "(NH)") : ((eg.MSSR_PATIENT_DEM.Ethnicity != null) ? "UNK " + eg.MSSR_PATIENT_DEM.Ethnicity : eg.MSSR_PATIENT_DEM.Race),
                                 MSScore1 = (eg.PreviousEdmusScore == null) ? 99 : (eg.PreviousEdmusScore.Contains("6")) ? 6 : Convert.ToInt32(eg.PreviousEdmusScore)
                             };
                            
                //add all filters
                if (intStaNumber > 0 || intStaNumber == -1)
                {
                    // The station number comes from the facility text through ExtractSta3n.
                    result = result.Where(eg => eg.Sta3n.Equals(intStaNumber));
                }

                if (!string.IsNullOrEmpty(nameOrSsn))
                {
                    result = result.Where(eg => eg.NameSSN.Contains(nameOrSsn));
                }

                if (diagnosis != "All")
                {
                    // These four codes are compared with the MS subtype, and any other non-All
                    // value is compared with the MS diagnosis.
                    if (diagnosis == "RRMS" || diagnosis == "SPMS" || diagnosis == "PPMS" || diagnosis == "PRMS") //changing ms type
                    {
                        result = result.Where(eg => eg.LastMSSubType.Equals(diagnosis));
                    }
                    else //changing ms diagnosis
                    {
                        result = result.Where(eg => eg.MSDiagnosis.Equals(diagnosis));
                    }
                }

                if (selectedSource == "Assessment")
                {
                    result = result.Where(eg => eg.LastAssessDate.HasValue);
                }

                if (selectedSource == "NonAssessment")
                {
                    // "Assessment" keeps patients with a last assessment date, and "NonAssessment"
                    // keeps those without one.
                    result = result.Where(eg => eg.LastAssessDate.Equals(null));
                }

                if (gender != "All")
                {
                    result = result.Where(eg => eg.Gender.Equals(gender));
                }

                if (assess == "Now")
                {
                    // Assessment due windows are measured back from today: "Now" means the last
                    // assessment was 12 or more months ago, "1" to "6" mean it falls between 12
                    // months and 11, 10, 9 or 6 months ago, and "6Plus" means it was within the
                    // last 6 months.
                    result = result.Where(eg => eg.LastAssessDate <= DateTime.Today.AddMonths(-12));
                }
                else if (assess == "1")
                {
                    result = result.Where(eg => eg.LastAssessDate >= DateTime.Today.AddMonths(-12) && eg.LastAssessDate <= DateTime.Today.AddMonths(-11));
                }
                else if (assess == "2")
                {
                    result = result.Where(eg => eg.LastAssessDate >= DateTime.Today.AddMonths(-12) && eg.LastAssessDate <= DateTime.Today.AddMonths(-10));
                }
                else if (assess == "3")
                {
                    result = result.Where(eg => eg.LastAssessDate >= DateTime.Today.AddMonths(-12) && eg.LastAssessDate <= DateTime.Today.AddMonths(-9));
                }
                else if (assess == "6")
                {
                    result = result.Where(eg => eg.LastAssessDate >= DateTime.Today.AddMonths(-12) && eg.LastAssessDate <= DateTime.Today.AddMonths(-6));
                }
                else if (assess == "6Plus")
                {
                    result = result.Where(eg => eg.LastAssessDate >= DateTime.Today.AddMonths(-6));
                }

                if (onOrNotOnDisplay == "On")
                {
                    if (med == "All")
                    {
                        // With the "On" filter and no specific medication, any patient with a
                        // non-null medication list matches; a named medication matches by
                        // substring on either the base name or the additional term.
                        result = result.AsQueryable().Where(eg => eg.RxAll != null);
                    }
                    else if (med != null)
                    {
                        if (!string.IsNullOrEmpty(medAdditional))
                        {
                            result = result.AsQueryable().Where(eg => eg.RxAll.Contains(med) || eg.RxAll.Contains(medAdditional)); 
                        }
                        else
                        {
                            result = result.Where(eg => eg.RxAll.Contains(med));
                        }
                    }
                }
                else if (onOrNotOnDisplay == "NotOn") //not on
                {
                    if (med == "All")
                    {
                        // The "NotOn" filter keeps patients with no medication list, or, for a
                        // named medication, patients whose list contains neither the base name nor
                        // the additional term.
                        result = result.AsQueryable().Where(eg => eg.RxAll == null);
                    }
                    else if (med != null)
                    {
                        if (!string.IsNullOrEmpty(medAdditional))
                        {
                            result = result.AsQueryable().Where(eg => !eg.RxAll.Contains(med) && !eg.RxAll.Contains(medAdditional) || eg.RxAll == null);
                        }
                        else
                        {
                            result = result.AsQueryable().Where(eg => !eg.RxAll.Contains(med) || eg.RxAll == null);
                        }
                    }
                }

                if (msScoreA != 0 || msScoreB != 10)
                {
                    // MSScore1 is 99 when there is no score, so the final check keeps such rows
                    // out even when the requested range would include 99.
                    result = result.Where(eg => eg.MSScore1 >= msScoreA && eg.MSScore1 <= msScoreB && eg.MSScore1 != 99);
                }

                if (relap != "All")
                {
                    // "0" and "1" match that exact relapse count, and any other non-All value
                    // matches more than one relapse.
                    if (relap == "0" || relap == "1")
                    {
                        result = result.Where(eg => eg.LastRelapses == Convert.ToInt32(relap));
                    }
                    else
                    {
                        result = result.Where(eg => eg.LastRelapses > 1);
                    }
                }

                // A sort is applied only when the direction is ASC or DESC and the expression
                // names a public property of the projected row, matched without regard to case;
                // otherwise the name order from the query stands.
                if (!String.IsNullOrEmpty(sortDirection) && !String.IsNullOrEmpty(sortExpression)
                    && (sortDirection == "ASC" || sortDirection == "DESC")
                    && result.ElementType.GetProperty(sortExpression, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase) != null)
                {
                    // This string OrderBy comes from System.Linq.Dynamic, which parses the text
                    // into a property and direction, for example "Age DESC".
                    result = result.OrderBy(sortExpression + " " + sortDirection);
                }

                grdMSPatients.DataSource = result;
                grdMSPatients.DataBind();
            }
            finally
            {
                if (dc != null)
                    dc.Dispose();                    
            }
        }

        private string MapMedicationNamesForSearch(string inputName)
        {
            // The match is exact and case-sensitive, so only this exact spelling is shortened to
            // the text the medication search uses; any other name passes through unchanged.
            if (inputName.Equals("Dimethyl Fumerate"))
            {
                return "Dimethyl Fum";
            }

            return inputName;
        }

        // This function is added to add the additional row at top of gridview header row
        private static void AddMergedCells(GridViewRow objgridviewrow, TableCell objtablecell, int colspan, string celltext)
        {
            // A new cell is created on each call so that every group title is a separate cell in
            // the row, styled as a centred bold heading.
            objtablecell = new TableCell();
            objtablecell.Text = celltext;
            objtablecell.ColumnSpan = colspan;
            objtablecell.BackColor = System.Drawing.Color.GhostWhite;
            objtablecell.Font.Bold = true;
            objtablecell.HorizontalAlign = HorizontalAlign.Center;
            objtablecell.Font.Size = 10;
            objgridviewrow.Cells.Add(objtablecell);
        }
    }
