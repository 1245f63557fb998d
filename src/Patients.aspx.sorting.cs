/*
 * Handles a sort click on the patient grid by rebuilding the whole search from the page's filter
 * controls and re-running it against the current-patients view. It then decides the sort direction
 * and pages the sorted result, and shows the totals. Filter choices are read into a SearchData
 * instance plus local strings, and each one that is not at its default adds a Where clause to one
 * LINQ to SQL query. The sort column and direction, the total record and page counts and the
 * current page number live in hidden fields, so the direction can toggle across postbacks. The
 * query runs only at the count and at data binding, both inside the try, before the data context
 * is disposed.
 */
using System;
using System.Data;
using System.Linq;
using System.Linq.Dynamic;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using IxdeNia.Registries.Business;

public partial class Patients : BasePage
{
    #region Events


    /// <summary>
    /// Each filter has a default that adds no clause: Sta3n 0 means every facility and the 0–10
    /// score range means no score filter. The paged result is rebuilt from scratch on every sort
    /// rather than from any cached list.
    /// </summary>
    protected void grdMSPatients_Sorting(object sender, GridViewSortEventArgs e)
    {
        string onnot,eot,vamednow; 
        Patients.SearchV temp = new Patients.SearchV();
        onnot = "Any";
        temp.Sta3n = 0;
        temp.Diagnosis = "All";
        temp.Gender = "All";
        eot = "All";
        vamednow = "All";
        temp.MSScore1 = 0;
        temp.MSScore2 = 10;
        temp.Relapses = "All";
        temp.Meds = "All";
        temp.MedsAdditional = String.Empty;
        temp.CurrentEver = "All";
        //Get search condition
        if (ddlFacility.SelectedValue != null && ddlFacility.SelectedValue.ToLower() != "all")
        {
            // Any value other than "all" is taken as a numeric station code, and Convert.ToInt32
            // throws if it is not numeric.
            temp.Sta3n = Convert.ToInt32(ddlFacility.SelectedValue);
        }

        if (ddlDiagnosis.SelectedValue != null)
        {
            temp.Diagnosis = ddlDiagnosis.SelectedValue;
        }

        //Determine Screening Source
        if (rblSource.SelectedValue != null)
        {
            vamednow = rblSource.SelectedValue;
        }
        if (rblGender.SelectedValue != null)
        {
            temp.Gender = rblGender.SelectedValue;
        }

        //Determine last assessment date range.
        if (ddlAssessmentDue.SelectedValue != null)
        {
            eot = ddlAssessmentDue.SelectedValue;
        }

        if (ddlMSScore1.SelectedValue != null)
        {
            // Both score bounds are parsed as integers, so the list items must hold whole numbers.
            temp.MSScore1 = Convert.ToInt32(ddlMSScore1.SelectedValue);
        }

        if (ddlMSScore2.SelectedValue != null)
        {
            temp.MSScore2 = Convert.ToInt32(ddlMSScore2.SelectedValue);
        }
        if (rblRelapses.SelectedValue != null)
        {
            temp.Relapses = rblRelapses.SelectedValue;
        }

        //Determine Meds
        if (ddlMeds.SelectedValue != null)
        {
            var temp1 = string.Empty;
            var med = ddlMeds.SelectedValue;
            // Splits a list entry such as "Alpha (Beta)" into the main name and the text in the
            // last pair of brackets. Here temp1 becomes "Beta" and med becomes "Alpha " before
            // trimming.
            if (med.Contains('(') && med.Contains(')'))
            {
                temp1 = med.Substring(med.LastIndexOf('(') + 1, (med.LastIndexOf(')') - (med.LastIndexOf('(') + 1)));
                med = med.Substring(0, med.IndexOf('('));
            }
            temp.Meds = med.Trim();
            // The trimmed main name is passed through MapMedicationNamesForSearch before it is
            // matched against RxAll. The bracketed part is kept as a second search term.
            temp.Meds = MapMedicationNamesForSearch(temp.Meds);
            temp.MedsAdditional = temp1.Trim();
        }

        if (ddlMedsCurrentEver.SelectedValue != null)
        {
            temp.CurrentEver = ddlMedsCurrentEver.SelectedValue;
        }

        if (ddlOnNotOn.SelectedValue != null)
        {
            onnot = ddlOnNotOn.SelectedValue;
        }

        temp.NameOrSsn = txtNameSSN.Text.Trim();

        MSSRDataClassesDataContext dc = new MSSRDataClassesDataContext();
        try
        {
            var fullQueryOfPatients = dc.VW_MSSR_CURRENT_ALL_PATIENTs.OrderBy(eg => eg.PatientName);

            // Projects the columns the grid binds to. RxAll takes the "ever" prescription list
            // when CurrentEver is "Ever" and the current list otherwise, so the medication filters
            // below test whichever one the user picked. MSScore1 is 99 when there is no previous
            // score and 6 when the score text contains "6". Otherwise the text is converted to an
            // integer.
            var searchPatientQuery = fullQueryOfPatients
                .Select(eg => new {
                    PatientName = eg.PatientName,
                    NameSSN = eg.PatientName + " (" + eg.PatientSSN.Substring(eg.PatientSSN.Length - 4) + ")",
                    PatientSID = eg.PatientSID,
                    PatientICN = eg.PatientICN,
                    Sta3n = eg.Sta3n,
                    PatientSSN = eg.PatientSSN,
                    Age = eg.Age,
                    Gender = eg.Gender,
                    BaselineAssessDate = eg.BaselineAssessDate,
                    LastAssessDate = eg.LastAssessDate,
                    LastAssessType = eg.LastAssessType,
                    LastSymptomYear = eg.LastSymptomYear,
                    LastMSSubType = eg.LastMSSubType,
                    LastRelapses = eg.LastRelapses,
                    LastEdumsScore = eg.LastEdumsScore,
                    PreviousEdmusScore = eg.PreviousEdmusScore,
                    ProstheticsCount = eg.NumOfProsthetics,
                    PharmacyCount = eg.NumOfPharmacy,
                    LabCount = eg.NumOfLabs,
                    RadioCount = eg.NumOfRadio,
                    NumOfFeeInpatient = eg.NumOfFeeInpatient,
                    NumOfFeeOutpatient = eg.NumOfFeeOutpatient,
                    NumOfFeePharmacy = eg.NumOfFeePharmacy,
                    RxAll = ((temp.CurrentEver == "Ever") ? eg.RxEverAll : eg.RxAll),
                    MSDiagnosis = eg.MSDiagnosis,
                    Race = eg.Race,
                    Ethnicity = eg.Ethnicity,
                    RaceEthnicity = ((eg.Ethnicity != null) && (eg.Race != null) ? eg.Race + " " + (eg.Ethnicity.ToLower() == "h" ? "(H)" : "(NH)") : (eg.Ethnicity != null ? "UNK " + eg.Ethnicity : eg.Race)),
                    MSScore1 = ((eg.PreviousEdmusScore == null) ? 99 : (eg.PreviousEdmusScore.Contains("6") ? 6 : Convert.ToInt32(eg.PreviousEdmusScore)))
                });

            //Apply filters
            if (!string.IsNullOrEmpty(temp.NameOrSsn))
            {
                // Matches the text anywhere in the SSN, or case-insensitively anywhere in the
                // trimmed patient name.
                searchPatientQuery = searchPatientQuery.Where(eg => (eg.PatientSSN.Contains(temp.NameOrSsn.Trim()) || (eg.PatientName.Trim().ToLower()).Contains(temp.NameOrSsn.Trim().ToLower())));
            }

            // Zero leaves all facilities in. Any positive code, or the value -1, is matched
            // exactly against Sta3n.
            if (temp.Sta3n > 0 || temp.Sta3n == -1)
            {
                searchPatientQuery = searchPatientQuery.Where(eg => eg.Sta3n == temp.Sta3n);
            }
            if (temp.Diagnosis != "All")
            {
                // The four subtype codes are compared with LastMSSubType. Any other diagnosis
                // value is compared with MSDiagnosis.
                if (temp.Diagnosis == "RRMS" || temp.Diagnosis == "SPMS" || temp.Diagnosis == "PPMS" || temp.Diagnosis == "PRMS")
                {
                    searchPatientQuery = searchPatientQuery.Where(eg => eg.LastMSSubType == temp.Diagnosis);
                }
                else
                {
                    searchPatientQuery = searchPatientQuery.Where(eg => eg.MSDiagnosis == temp.Diagnosis);
                }
            }

            if (vamednow == "Assessment")
            {
                searchPatientQuery = searchPatientQuery.Where(eg => eg.LastAssessDate.HasValue);
            }

            if (vamednow == "NonAssessment")
            {
                searchPatientQuery = searchPatientQuery.Where(eg => eg.LastAssessDate.Equals(null));
            }

            if (temp.Gender != "All")
            {
                searchPatientQuery = searchPatientQuery.Where(eg => eg.Gender.Equals(temp.Gender));
            }

            //Calculate EOT based on the last assessment date
            if (eot == "Now")
            {
                // "Now" keeps patients whose last assessment is 12 or more months before today.
                searchPatientQuery = searchPatientQuery.Where(eg => eg.LastAssessDate <= DateTime.Today.AddMonths(-12));

            }
            else if (eot == "1")
            {
                // Options "1", "2", "3" and "6" keep last assessments between 12 months ago and
                // 11, 10, 9 or 6 months ago. For example, "3" keeps dates from 12 to 9 months
                // back.
                searchPatientQuery = searchPatientQuery.Where(eg =>
                eg.LastAssessDate >= DateTime.Today.AddMonths(-12)
                && eg.LastAssessDate <= DateTime.Today.AddMonths(-11));

            }
            else if (eot == "2")
            {
                searchPatientQuery = searchPatientQuery.Where(eg =>
                eg.LastAssessDate >= DateTime.Today.AddMonths(-12)
                && eg.LastAssessDate <= DateTime.Today.AddMonths(-10));

            }
            else if (eot == "3")
            {
                searchPatientQuery = searchPatientQuery.Where(eg =>
                eg.LastAssessDate >= DateTime.Today.AddMonths(-12)
                && eg.LastAssessDate <= DateTime.Today.AddMonths(-9));

            }
            else if (eot == "6")
            {
                searchPatientQuery = searchPatientQuery.Where(eg =>
                eg.LastAssessDate >= DateTime.Today.AddMonths(-12)
                && eg.LastAssessDate <= DateTime.Today.AddMonths(-6));

            }
            else if (eot == "6Plus")
            {
                // "6Plus" keeps patients assessed within the last six months.
                searchPatientQuery = searchPatientQuery.Where(eg => eg.LastAssessDate >= DateTime.Today.AddMonths(-6));

            }

            //Determine On/Not on meds

            if (onnot == "On")
            {
                if (temp.Meds == "All")
                {
                    // With "All" medications, "On" means any patient whose chosen RxAll list is
                    // non-null.
                    searchPatientQuery = searchPatientQuery.AsQueryable().Where(eg => eg.RxAll != null);
                }
                else if ((temp.Meds != null))
                {
                    if (!string.IsNullOrEmpty(temp.MedsAdditional))
                    {
                        // A patient matches if either the main name or the bracketed name occurs
                        // in RxAll.
                        searchPatientQuery = searchPatientQuery.Where(eg => eg.RxAll.Contains(temp.Meds) || eg.RxAll.Contains(temp.MedsAdditional));
                    }
                    else
                    {
                        searchPatientQuery = searchPatientQuery.Where(eg => eg.RxAll.Contains(temp.Meds));
                    }
                }
            }
            else if (onnot == "NotOn")
            {
                if (temp.Meds == "All")
                {
                    searchPatientQuery = searchPatientQuery.AsQueryable().Where(eg => eg.RxAll == null);
                }
                else if ((temp.Meds != null))
                {
                    if (!string.IsNullOrEmpty(temp.MedsAdditional))
                    {
                        // Because && binds tighter than ||, this keeps patients with neither name
                        // in RxAll, or with no RxAll at all.
                        searchPatientQuery = searchPatientQuery.AsQueryable().Where(eg => (!eg.RxAll.Contains(temp.Meds)) && (!eg.RxAll.Contains(temp.MedsAdditional)) || eg.RxAll == null);
                    }
                    else
                    {
                        searchPatientQuery = searchPatientQuery.AsQueryable().Where(eg => (!eg.RxAll.Contains(temp.Meds)) || eg.RxAll == null);
                    }
                }
            }

            //Determine MS score range: 0- 10
            if (((temp.MSScore1 != 0) || (temp.MSScore2 != 10)))
            {
                // Applied only when the range differs from 0–10. Patients with no previous score
                // (99) are then always excluded. For example, the range 3–6 keeps a score text of
                // "6.5", because it maps to 6.
                searchPatientQuery = searchPatientQuery.Where(eg => (eg.MSScore1 >= temp.MSScore1) && (eg.MSScore1 <= temp.MSScore2) && (eg.MSScore1 != 99));
            }

            if (temp.Relapses != "All")
            {
                if ((temp.Relapses == "0" || temp.Relapses == "1"))
                {
                    // Only "0" and "1" are matched exactly. Any other non-"All" value keeps
                    // patients with more than one relapse.
                    searchPatientQuery = searchPatientQuery.Where(eg => (eg.LastRelapses) == (Convert.ToInt32(temp.Relapses)));
                }
                else
                {
                    searchPatientQuery = searchPatientQuery.Where(eg => (eg.LastRelapses) > (1));
                }
            }

            var sortColumnName = e.SortExpression; //SortColumnName
            var currentsortDirection = e.SortDirection;

            //Change the sorting direction as ASC or DESC.
            if (!string.IsNullOrEmpty(HiddenFieldSortDirection.Value) && !string.IsNullOrEmpty(HiddenFieldSortExpression.Value))
            {
                // Clicking the same column as last time flips the stored direction, and a new
                // column starts ascending. The stored expression is read here before it is
                // overwritten with e.SortExpression further down. Moving that update earlier would
                // make every click count as a repeat.
                if (e.SortExpression == HiddenFieldSortExpression.Value)
                {
                    if (HiddenFieldSortDirection.Value == "ASC")
                    {
                        HiddenFieldSortDirection.Value = "DESC";
                    }
                    else
                    {
                        HiddenFieldSortDirection.Value = "ASC";
                    }
                }
                else
                {
                    HiddenFieldSortDirection.Value = "ASC";
                }
            }
            else
            {
                // On the first sort, with nothing stored yet, the grid's own direction is used.
                HiddenFieldSortDirection.Value = (e.SortDirection == SortDirection.Ascending) ? "ASC" : "DESC";
            }

            //Sort the data 
            var sortProperty = string.IsNullOrEmpty(sortColumnName)
                ? null
                : searchPatientQuery.ElementType.GetProperty(sortColumnName.Trim(), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            // The sort name is resolved case-insensitively against the projected type's
            // properties. Only an actual property name, or PatientName as the fallback, reaches
            // the Dynamic LINQ order string.
            var sortMemberName = (sortProperty != null) ? sortProperty.Name : "PatientName";
            var sortDirectionKeyword = (HiddenFieldSortDirection.Value == "DESC") ? "DESC" : "ASC";
            var searchPatientQueryAfterSort = searchPatientQuery.OrderBy(sortMemberName + " " + sortDirectionKeyword);

            //Indicate the sorting event.
            HiddenFieldSortExpression.Value = e.SortExpression;

            //Get the total records count
            var recordCount = searchPatientQueryAfterSort.Count();

            // The count runs the filtered query in the database. It must come before paging,
            // because the page count and labels depend on it.
            HiddenFieldTotalRecords.Value = recordCount.ToString();

            // The division is rounded up. For example, 45 records with a page size of 20 give 3
            // pages.
            var pageCount = Convert.ToInt32(Math.Ceiling((Convert.ToDecimal(recordCount) / Convert.ToDecimal(grdMSPatients.PageSize))));
            HiddenFieldPageCount.Value = pageCount.ToString();

            pnlRecordCount.Visible = true;

            // The current page number is zero-based. Page index 2 with size 20 skips 40 records,
            // and the label reads "Page 3" and "Showing Records 41 - 45" for 45 records.
            var skipRecordCount = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) * grdMSPatients.PageSize;
            lblPageStatus.Text = "Page " + (Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) + 1) + " of " + HiddenFieldPageCount.Value + ".";
            lblRecordCount.Text = recordCount + "  (Showing Records " + (skipRecordCount + 1) + " - " + ((skipRecordCount + grdMSPatients.PageSize) > recordCount ? recordCount : (skipRecordCount + grdMSPatients.PageSize)) + ")";

            //Indicate the current/ever option.
            if (temp.CurrentEver == "Ever")
            {
                // Column 13 is relabelled only for "Ever", and nothing in this method sets it
                // back.
                grdMSPatients.Columns[13].HeaderText = "VA Ever";
            }

            //Bind the results to grid.
            grdMSPatients.RowDataBound += new GridViewRowEventHandler(grdMSPatients_RowDataBound);
            // Skip and Take are applied to the sorted query, so only one page is fetched when
            // DataBind enumerates it.
            grdMSPatients.DataSource = searchPatientQueryAfterSort.Skip(Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) * grdMSPatients.PageSize).Take(grdMSPatients.PageSize);
            grdMSPatients.DataBind();

            //Need to do to set correct styles to paging textboxes
            setEnabledStatusOfPagingControls();
            // Runs after binding so the paging controls can be set up using the page count stored
            // above.
            pnlPagingControls.Visible = true;
        }
        finally
        {
            // The context is disposed in finally even if parsing or the query throws. All
            // enumeration happens above, so disposing it here does not cut off the bound data.
            if (dc != null)
                dc.Dispose();
        }
    }
    #endregion
}
