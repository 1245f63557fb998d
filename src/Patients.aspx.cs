/*
 * Builds the patient list shown in the grid from the page's filter controls. filterData first
 * copies every control's choice into a SearchV record, then projects the patient view into a row
 * shape with a few derived columns and narrows it with one Where clause per active filter. It
 * counts the filtered rows, applies any sort held in the hidden fields, and binds one page of rows
 * to grdMSPatients. The hidden fields carry the state between postbacks: the current page number
 * and sort come in, and the total and page count go out for the paging controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Linq.Dynamic;
using System.Reflection;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using IxdeNia.Registries.Business;
using IxdeNia.Registries.BusinessManager;

public partial class Patients : BasePage, System.Web.SessionState.IRequiresSessionState
{
    public override string TopMenuName()
    {
        return "Patients";
    }

    public override string MenuItemName()
    {
        return "Patients";
    }

    public override string AppObjectCode()
    {
        return "MSSR PATIENTS";
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            ((RegistryMaster)this.Master).SetDirtyFlag(false);
        }
        catch (Exception ex)
        {
            Logging.WriteLogToFile("Failure in Patients Page_Load: " + ex.Message);
        }

        if (!IsPostBack)
        {
            populateFacilityDropdownList();
            filterData();
        }
    }

    protected void btnGo_Click(object sender, EventArgs e)
    {
        HiddenFieldCurrentPageNumber.Value = "0";
        filterData();
    }

    /// <summary>
    /// Sends the filters and the sort to the export page as p1..p14, in the order it reads them.
    /// </summary>
    protected void imgBtnExportToExcel_Click(object sender, ImageClickEventArgs e)
    {
        StringBuilder parms = new StringBuilder();
        parms.Append("p1=" + Server.UrlEncode(txtNameSSN.Text.Trim()));
        parms.Append("&p2=" + Server.UrlEncode(ddlFacility.SelectedValue));
        parms.Append("&p3=" + Server.UrlEncode(ddlDiagnosis.SelectedValue));
        parms.Append("&p4=" + Server.UrlEncode(rblSource.SelectedValue));
        parms.Append("&p5=" + Server.UrlEncode(ddlAssessmentDue.SelectedValue));
        parms.Append("&p6=" + Server.UrlEncode(rblGender.SelectedValue));
        parms.Append("&p7=" + Server.UrlEncode(ddlMSScore1.SelectedValue));
        parms.Append("&p8=" + Server.UrlEncode(ddlMSScore2.SelectedValue));
        parms.Append("&p9=" + Server.UrlEncode(rblRelapses.SelectedValue));
        parms.Append("&p10=" + Server.UrlEncode(ddlOnNotOn.SelectedValue));
        parms.Append("&p11=" + Server.UrlEncode(ddlMedsCurrentEver.SelectedValue));
        parms.Append("&p12=" + Server.UrlEncode(ddlMeds.SelectedValue));
        parms.Append("&p13=" + Server.UrlEncode(HiddenFieldSortExpression.Value));
        parms.Append("&p14=" + Server.UrlEncode(HiddenFieldSortDirection.Value));
        Response.Redirect("Export/ExportPatientToExcel.aspx?" + parms.ToString());
    }

    protected void grdMSPatients_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.CssClass = "locked";
        }
    }

    private string MapMedicationNamesForSearch(string inputName)
    {
        if (inputName.Equals("Dimethyl Fumerate"))
        {
            return "Dimethyl Fum";
        }

        return inputName;
    }

    /// <summary>
    /// Lists the stations that have patients, by name, after "Any Location" ("All").
    /// </summary>
    private void populateFacilityDropdownList()
    {
        ddlFacility.Items.Clear();
        using (var dc = new MSSRDataClassesDataContext())
        {
            List<string> stations = dc.VW_MSSR_CURRENT_ALL_PATIENTs.Where(eg => eg.Sta3n != null).Select(eg => eg.Sta3n.Value).Distinct().ToList().Select(sta3n => sta3n.ToString()).ToList();
            using (var registriesContext = new RegistriesLinqDataContext())
            {
                foreach (var inst in registriesContext.STD_INSTITUTIONs.Where(inst => stations.Contains(inst.STATIONNUMBER)).OrderBy(inst => inst.VISTANAME))
                {
                    ddlFacility.Items.Add(new ListItem(inst.VISTANAME + " (" + inst.STATIONNUMBER + ")", inst.STATIONNUMBER));
                }
            }
        }
        ddlFacility.Items.Insert(0, new ListItem("Any Location", "All"));
    }

    protected void btnFirstPage_Click(object sender, EventArgs e)
    {
        HiddenFieldCurrentPageNumber.Value = "0";
        filterData();
    }

    protected void btnPrevPage_Click(object sender, EventArgs e)
    {
        Int32 iCurrentPageNumber = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value);
        if (iCurrentPageNumber > 0)
        {
            iCurrentPageNumber--;
            HiddenFieldCurrentPageNumber.Value = iCurrentPageNumber.ToString();
            filterData();
        }
    }

    protected void btnNextPage_Click(object sender, EventArgs e)
    {
        Int32 iCurrentPageNumber = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value);
        if (iCurrentPageNumber < Convert.ToInt32(HiddenFieldPageCount.Value) - 1)
        {
            iCurrentPageNumber++;
            HiddenFieldCurrentPageNumber.Value = iCurrentPageNumber.ToString();
            filterData();
        }
    }

    protected void btnLastPage_Click(object sender, EventArgs e)
    {
        Int32 iCurrentPageNumber = Convert.ToInt32(HiddenFieldPageCount.Value);
        iCurrentPageNumber--;
        HiddenFieldCurrentPageNumber.Value = iCurrentPageNumber.ToString();
        filterData();
    }

    /// <summary>
    /// First and previous are off on the first page, next and last on the last one.
    /// </summary>
    private void setEnabledStatusOfPagingControls()
    {
        Int32 iCurrentPageNumber = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value);
        Int32 iLastPageNumber = Convert.ToInt32(HiddenFieldPageCount.Value) - 1;

        btnFirstPage.Enabled = iCurrentPageNumber > 0;
        btnPrevPage.Enabled = iCurrentPageNumber > 0;
        btnNextPage.Enabled = iCurrentPageNumber < iLastPageNumber;
        btnLastPage.Enabled = iCurrentPageNumber < iLastPageNumber;
    }

    /// <summary>
    /// Holds one search. The defaults that filterData assigns are the values the filters treat as
    /// "no restriction".
    /// </summary>
    private class SearchV
    {
        /// <summary>
        /// 0 means every facility. -1 is set when the facility list has no selection, and the query
        /// then keeps only rows whose Sta3n equals -1.
        /// </summary>
        public int Sta3n;
        public string NameOrSsn;
        public string Diagnosis;
        public string Source;
        public string Gender;
        public string AssessmentDue;
        /// <summary>
        /// Inclusive lower bound of the score range. The range 0 to 10 is the unfiltered case.
        /// </summary>
        public int MSScore1;
        public int MSScore2;
        public string Relapses;
        public string Meds;
        /// <summary>
        /// Text taken from inside the last pair of parentheses of the medication choice, searched
        /// as an alternative to Meds.
        /// </summary>
        public string MedsAdditional;
        public string CurrentEver;
    }

    private void filterData()
    {

        // Each default matches the value checked later to skip a filter. For example, Diagnosis
        // "All" adds no diagnosis clause.
        var sv = new SearchV { Sta3n = 0, NameOrSsn = "", Diagnosis = "All", Source = "All", Gender = "All", AssessmentDue = "All", MSScore1 = 0, MSScore2 = 10, Relapses = "All", Meds = "All", MedsAdditional = string.Empty, CurrentEver = "All" };

        // Only "On" or "NotOn" add a medication clause, so "Any" leaves medications unfiltered.
        String tmpOnNotOn = "Any";

        if (!string.IsNullOrEmpty(ddlFacility.SelectedValue))
        {
            // "All" in any letter case leaves Sta3n at 0. Any other value must be numeric, or
            // Convert.ToInt32 throws a FormatException.
            if (ddlFacility.SelectedValue.ToLower() != "all")
            {
                sv.Sta3n = Convert.ToInt32(ddlFacility.SelectedValue);
            }
        }
        else
        {
            sv.Sta3n = -1;
        }

        sv.NameOrSsn = txtNameSSN.Text.Trim();
        if (ddlDiagnosis.SelectedValue != null)
        {
            sv.Diagnosis = ddlDiagnosis.SelectedValue;
        }
        if (rblSource.SelectedValue != null)
        {
            sv.Source = rblSource.SelectedValue;
        }
        if (rblGender.SelectedValue != null)
        {
            sv.Gender = rblGender.SelectedValue;
        }
        if (ddlAssessmentDue.SelectedValue != null)
        {
            sv.AssessmentDue = ddlAssessmentDue.SelectedValue;
        }
        if (ddlMSScore1.SelectedValue != null)
        {
            sv.MSScore1 = Convert.ToInt32(ddlMSScore1.SelectedValue);
        }
        if (ddlMSScore2.SelectedValue != null)
        {
            sv.MSScore2 = Convert.ToInt32(ddlMSScore2.SelectedValue);
        }
        if (rblRelapses.SelectedValue != null)
        {
            sv.Relapses = rblRelapses.SelectedValue;
        }

        if (ddlMeds.SelectedValue != null)
        {
            string a = string.Empty;
            string b = ddlMeds.SelectedValue;

            // Splits a choice shaped like "X (Y)" into b = "X " and a = "Y". Given "A (B) (C)", b
            // stops at the first parenthesis ("A ") while a takes the text of the last one ("C").
            if (b.Contains('(') && b.Contains(')'))
            {
                a = b.Substring(b.LastIndexOf('(') + 1, (b.LastIndexOf(')') - (b.LastIndexOf('(') + 1)));
                b = b.Substring(0, b.IndexOf('('));
            }

            sv.Meds = b.Trim();
            // The mapped name, not the raw list text, is what the RxAll Contains clauses search
            // for.
            sv.Meds = MapMedicationNamesForSearch(sv.Meds);

            sv.MedsAdditional = a.Trim();
        }

        if (ddlMedsCurrentEver.SelectedValue != null)
        {
            sv.CurrentEver = ddlMedsCurrentEver.SelectedValue;
        }

        if (ddlOnNotOn.SelectedValue != null)
        {
            tmpOnNotOn = ddlOnNotOn.SelectedValue;
        }

        using (var dc = new MSSRDataClassesDataContext())
        {
            // Sorting by name is the default order. A valid sort from the hidden fields later
            // replaces it.
            var queryPatient = dc.VW_MSSR_CURRENT_ALL_PATIENTs.OrderBy(eg => eg.PatientName);
            // The property names of this projected type are the names that
            // HiddenFieldSortExpression must match. RxAll takes the ever-prescribed list when
            // CurrentEver is "Ever", and the current list otherwise.
            var query = from eg in queryPatient
                        select new
                        {
                            // Derived columns work like this. NameSSN appends the last four
                            // characters of the SSN. RaceEthnicity gives "W (H)" for race "W" with
                            // ethnicity "h", "UNK x" when only ethnicity "x" is present, and the
                            // race alone otherwise. MSScore1 is 99 when there is no previous
                            // score, 6 for any score text containing "6" (so "6.5" becomes 6), and
                            // the parsed integer otherwise.
                            eg.PatientName,
                            NameSSN = eg.PatientName + " (" + (eg.PatientSSN.Substring(eg.PatientSSN.Length - 4)) + ")",
                            eg.PatientSID,
                            eg.PatientICN,
                            eg.Sta3n,
                            eg.PatientSSN,
                            eg.Age,
                            eg.Gender,
                            eg.BaselineAssessDate,
                            eg.LastAssessDate,
                            eg.LastAssessType,
                            eg.LastSymptomYear,
                            eg.LastMSSubType,
                            eg.LastRelapses,
                            eg.LastEdumsScore,
                            eg.PreviousEdmusScore,
                            ProstheticsCount = eg.NumOfProsthetics,
                            PharmacyCount = eg.NumOfPharmacy,
                            LabCount = eg.NumOfLabs,
                            RadioCount = eg.NumOfRadio,
                            eg.NumOfFeeInpatient,
                            eg.NumOfFeeOutpatient,
                            eg.NumOfFeePharmacy,
                            RxAll = sv.CurrentEver == "Ever" ? eg.RxEverAll : eg.RxAll,
                            eg.MSDiagnosis,
                            eg.Race,
                            eg.Ethnicity,
                            RaceEthnicity = (eg.Ethnicity != null && eg.Race != null) ? eg.Race + " " + (eg.Ethnicity.ToLower() == "h" ? "(H)" : "(NH)") : (eg.Ethnicity != null ? "UNK " + eg.Ethnicity : eg.Race),
                            MSScore1 = (eg.PreviousEdmusScore == null) ? 99 : (((eg.PreviousEdmusScore.Contains("6")) ? 6 : Convert.ToInt32(eg.PreviousEdmusScore)))
                        };


            if ((sv.Sta3n > 0) || (sv.Sta3n == -1))
            {
                query = query.AsQueryable().Where(eg => eg.Sta3n.Equals(sv.Sta3n));
            }

            if (!string.IsNullOrEmpty(sv.NameOrSsn))
            {
                // Matches digits anywhere in the SSN, or any part of the name regardless of case.
                // For example, "1234" finds an SSN containing 1234.
                query = query.AsQueryable().Where(eg => ((eg.PatientSSN.Contains(sv.NameOrSsn.Trim()))
                                               || (eg.PatientName.Trim().ToLower().Contains(sv.NameOrSsn.Trim().ToLower()))));
            }

            if (sv.Diagnosis != "All")
            {
                // These four subtype codes are compared with the last recorded subtype. Any other
                // choice is compared with MSDiagnosis.
                if (sv.Diagnosis == "RRMS" || sv.Diagnosis == "SPMS" || sv.Diagnosis == "PPMS" || sv.Diagnosis == "PRMS")
                {
                    query = query.AsQueryable().Where(eg => (eg.LastMSSubType.Equals(sv.Diagnosis)));
                }
                else
                {
                    query = query.AsQueryable().Where(eg => (eg.MSDiagnosis.Equals(sv.Diagnosis)));
                }
            }

            if (sv.Source == "Assessment")
            {
                // "Assessment" keeps patients with a recorded assessment date, and "NonAssessment"
                // keeps those without one.
                query = query.AsQueryable().Where(eg => (eg.LastAssessDate.HasValue));
            }

            if (sv.Source == "NonAssessment")
            {
                query = query.AsQueryable().Where(eg => (eg.LastAssessDate.Equals(null)));
            }

            if (sv.Gender != "All")
            {
                query = query.AsQueryable().Where(eg => (eg.Gender.Equals(sv.Gender)));
            }

            // Date windows are counted back from today. "Now" keeps patients last assessed at
            // least a year ago. "1" keeps those last assessed between 12 and 11 months ago, so
            // with today 15 June it covers 15 June to 15 July of the previous year. Rows with no
            // assessment date fail every one of these comparisons.
            if (sv.AssessmentDue == "Now")
            {
                query = query.AsQueryable().Where(eg => (eg.LastAssessDate <= DateTime.Today.AddMonths(-12)));
            }
            else if (sv.AssessmentDue == "1")
            {
                query = query.AsQueryable().Where(eg => (eg.LastAssessDate >= DateTime.Today.AddMonths(-12) && (eg.LastAssessDate <= DateTime.Today.AddMonths(-11))));
            }
            else if (sv.AssessmentDue == "2")
            {
                query = query.AsQueryable().Where(eg => (eg.LastAssessDate >= DateTime.Today.AddMonths(-12) && (eg.LastAssessDate <= DateTime.Today.AddMonths(-10))));
            }
            else if (sv.AssessmentDue == "3")
            {
                query = query.AsQueryable().Where(eg => (eg.LastAssessDate >= DateTime.Today.AddMonths(-12) && (eg.LastAssessDate <= DateTime.Today.AddMonths(-9))));
            }
            else if (sv.AssessmentDue == "6")
            {
                query = query.AsQueryable().Where(eg => (eg.LastAssessDate >= DateTime.Today.AddMonths(-12) && (eg.LastAssessDate <= DateTime.Today.AddMonths(-6))));
            }
            else if (sv.AssessmentDue == "6Plus")
            {
                // "6Plus" keeps patients assessed within the last six months.
                query = query.AsQueryable().Where(eg => (eg.LastAssessDate >= DateTime.Today.AddMonths(-6)));
            }

            if (tmpOnNotOn == "On")
            {
                if (sv.Meds == "All")
                {
                    // With "All", any patient who has a medication list qualifies.
                    query = query.AsQueryable().Where(eg => (eg.RxAll != null));
                }
                else if (sv.Meds != null)
                {
                    if (!string.IsNullOrEmpty(sv.MedsAdditional))
                    {
                        // A match on either the mapped name or the parenthesised alternative
                        // qualifies the patient.
                        query = query.AsQueryable().Where(eg => (eg.RxAll.Contains(sv.Meds) || (eg.RxAll.Contains(sv.MedsAdditional))));
                    }
                    else
                    {
                        query = query.AsQueryable().Where(eg => (eg.RxAll.Contains(sv.Meds)));
                    }
                }
            }
            else if (tmpOnNotOn == "NotOn")
            {
                if (sv.Meds == "All")
                {
                    // With "All", only patients with no medication list qualify.
                    query = query.AsQueryable().Where(eg => (eg.RxAll == null));
                }
                else if (sv.Meds != null)
                {
                    if (!string.IsNullOrEmpty(sv.MedsAdditional))
                    {
                        // Because && binds before ||, a patient qualifies when neither name
                        // appears, or when there is no medication list at all. Without the null
                        // test, patients who have no list would fall out of the result.
                        query = query.AsQueryable().Where(eg => (!eg.RxAll.Contains(sv.Meds) && !eg.RxAll.Contains(sv.MedsAdditional) || eg.RxAll == null));
                    }
                    else
                    {
                        query = query.AsQueryable().Where(eg => (!eg.RxAll.Contains(sv.Meds) || eg.RxAll == null));
                    }
                }
            }


            if (sv.MSScore1 != 0 || sv.MSScore2 != 10)
            {
                // Applied only when the range was narrowed. The 99 sentinel is excluded, so a
                // range of 2 to 4 keeps scores 2, 3 and 4 and drops patients with no previous
                // score.
                query = query.AsQueryable().Where(eg => (eg.MSScore1 >= sv.MSScore1 && eg.MSScore1 <= sv.MSScore2 && eg.MSScore1 != 99));

            }

            if (sv.Relapses != "All")
            {
                // "0" and "1" must match exactly. Any other value means more than one relapse.
                if (sv.Relapses == "0" || sv.Relapses == "1")
                {
                    query = query.AsQueryable().Where(eg => (eg.LastRelapses == Convert.ToInt32(sv.Relapses)));
                }
                else
                {
                    query = query.AsQueryable().Where(eg => (eg.LastRelapses > 1));
                }
            }

            // Counts the whole filtered set before paging, so the total reflects every matching
            // row.
            var tmpTotalCountResult = query.Count();
            HiddenFieldTotalRecords.Value = tmpTotalCountResult.ToString();

            // Rounds up, so 45 records at a page size of 20 give 3 pages, and zero records give 0
            // pages.
            int tmpPageCount = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(tmpTotalCountResult) / Convert.ToDecimal(grdMSPatients.PageSize)));
            HiddenFieldPageCount.Value = tmpPageCount.ToString();

            pnlRecordCount.Visible = true;

            if (!string.IsNullOrEmpty(HiddenFieldSortDirection.Value) && !string.IsNullOrEmpty(HiddenFieldSortExpression.Value))
            {
                // The sort name is resolved against the projected row type, ignoring case. The
                // Dynamic LINQ string is built only from a real property name and one of the four
                // accepted directions; otherwise the name order stays.
                var tmpSortProperty = query.ElementType.GetProperty(HiddenFieldSortExpression.Value.Trim(), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                var tmpSortDirection = HiddenFieldSortDirection.Value.Trim().ToLowerInvariant();
                if (tmpSortProperty != null && (tmpSortDirection == "asc" || tmpSortDirection == "ascending" || tmpSortDirection == "desc" || tmpSortDirection == "descending"))
                {
                    query = query.OrderBy(tmpSortProperty.Name + " " + tmpSortDirection);
                }
            }

            // The page number is zero-based, so page 2 at a size of 20 skips 40 rows.
            grdMSPatients.DataSource = query.Skip(Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) * grdMSPatients.PageSize).Take(grdMSPatients.PageSize);
            grdMSPatients.DataBind();

            var tmpIndex = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) * grdMSPatients.PageSize;
            lblPageStatus.Text = "Page " + (Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) + 1) + " of " + HiddenFieldPageCount.Value + ".";
            // The upper bound is capped at the total. With 45 records on the third page this shows
            // "41 - 45", and with no records it shows "1 - 0".
            lblRecordCount.Text = tmpTotalCountResult + "  (Showing Records " + (tmpIndex + 1) + " - " + ((tmpIndex + grdMSPatients.PageSize) > tmpTotalCountResult ? tmpTotalCountResult : tmpIndex + grdMSPatients.PageSize) + ")";
        }

        // Runs after the hidden fields are updated, so the paging controls see the new page count.
        setEnabledStatusOfPagingControls();
        pnlPagingControls.Visible = true;
    }
}
