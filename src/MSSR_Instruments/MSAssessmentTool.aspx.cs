using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text;
using System.Data.Linq;
using IxdeNia.Registries.Business.MSSR;
using IxdeNia.Registries.BusinessManager.MSSR;
using Telerik.Web.UI;
using ASP;

public partial class MSSR_Instruments_MSAssessmentTool : MSSRInstruments
{
    #region Constructors and Destructors
    /// <summary>
    /// Protected constructor to ensure only instances of a derived class can be created.
    /// </summary>
    protected MSSR_Instruments_MSAssessmentTool()
        : base()
    {

    }
    #endregion
    #region Event Handlers
    /// <summary>
    /// Handles the Page.Load event of the EditAssessment control.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Check if user is authenticated
        CheckLogin();

        if (!IsPostBack)
        {
            // User permissions and filtering
            ValidateUserAccess();
            //Populate Data
            PopulateData();

        }
    }

    

    /// <summary>
    /// Handles the OnSave event of the Next and Save buttons.
    /// Determines which tab to move to and moves to that tab.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        // If no errors, save the draft
        if (IsValid)
        {
            // Save the current tab
            SaveSurveyData(SaveType.Complete);            

        }
    }

    protected void btnUpdateNotePreview_Click(object sender, EventArgs e)
    {
        txtNotePreview.Text = GetNotePreviewText();
        // -------------------------
        //  Save Current Session
        // -------------------------
        saveCurrentSession();
        // -------------------------

    }

    protected void btnUpdateHealthFactors_Click(object sender, EventArgs e)
    {
        // Returns sanitized user input as a string that is used in the UPDATE_SURVEY SP
        txtHealthFactors.Text = MSSRInstrumentsManager.GetMSHealthFactorPreview(ssn) + CreateHealthFactor();
        // -------------------------
        //  Save Current Session
        // -------------------------
        saveCurrentSession();
        // -------------------------

    }

    protected void btnSaveSurveyDraft_Click(object sender, EventArgs e)
    {
        SaveSurveyData(SaveType.Save);
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/MSRR_Summary.aspx", false);
    }

    /// <summary>
    /// Happens once when the control page is loaded the first time.
    /// Loads the survey data into the controls and sets the displays 
    /// for the conditional questions.
    /// </summary>
    public void PopulateData()
    {
        DateTime parsedDateTime;
        int questionvalue;

        /* Clear error displays from datavalidation */
        ClearErrors();

        /*If surveyid is present*/
        long? surveyid = Request.Params["surveyid"] != null ?
                        (long?)Convert.ToInt64(Request.Params["surveyid"]) : null;

        //store session variables
        Session["startTime"] = DateTime.Now;
        Session["SessionID"] = Guid.NewGuid().ToString();

        //Store the DateStarted for storing in the Survey as the original DateStarted
        ViewState["DateStarted"] = DateTime.Now;
        // Set the max relapses query range for the appropriate message
        MSSRInstrumentsManager.SetMaxRelapsesQueryRange();

        /*get the survey information - if it exists */
        if (surveyid != null && surveyid > 0)
        {
            /*Update the current session information*/
            UpdateCurrentSession("", "", (long)surveyid, "", "");

            // Get the survey using the EDIT_SURVEY_GETPOPULATEPAGE stored procedure
            // The NOTE_PREVIEW is one of the resulting columns from the SP
            DataTable surveyTable = MSSRInstrumentsManager.GetSurveyToPopulateData((int)surveyid);
            if (surveyTable.Rows.Count > 0)
            {
                DataRow surveyRow = surveyTable.Rows[0];

                Session["SPSURVEYTABLE"] = surveyTable;

                // Set current session variable that stores the current viewstate for testing purposes
                Session["currentViewstate"] = surveyRow;

                // Original DateStarted is stored in the CREATED_DATE column in the M_MS_REGISTRY table
                Session["DateStarted"] = surveyRow["CREATED_DATE"].ToString();

                // Get the patient LastName and SSN values from the 
                // COMMON_GET_PATIENT_INFO_BY_SSN stored procedure
                DataRow dr = PatientLookUpManager.GetPatientNameBySSN(ssn);

                lblPatientName.Text = dr["LAST_NAME"].ToString();
                lblLast4.Text       = ssn; // spec change to show entire 9 digits as received from the calling system

                if (DateTime.TryParse(surveyRow["ASSESSMENT_DATE"].ToString(), out parsedDateTime))
                {
                    dpDate1.SelectedDate = parsedDateTime;
                }
                if (DateTime.TryParse(surveyRow["MS_NMO_DATE"].ToString(), out parsedDateTime))
                {
                    // Date of death field added for QI data collection
                    lblDateOfDeath.Text = parsedDateTime.ToString();
                }

                if (DateTime.TryParse(surveyRow["INTERVIEW_DATE"].ToString(), out parsedDateTime))
                {
                    dpDate2.SelectedDate = parsedDateTime;
                }
                rblCauseOfDeathType.SelectedValue = surveyRow["CAUSE_OF_DEATH_TYPE"].ToString();
                rblAssessmentType.SelectedValue = surveyRow["ASSESSMENT_TYPE"].ToString();
                rblQIC.SelectedValue = surveyRow["INTERVIEW_COMPLETED_BY"].ToString();
                if (surveyRow["Q1"].ToString().Equals("1"))
                {
                    rblQ1.SelectedValue = "1";
                    txtQ1Other.Text = surveyRow["Q1Response"].ToString();
                    // show the other text box for Other description 
                    pnlQ1OtherDescription.Visible = true;
                }
                else if (Int32.TryParse(surveyRow["Q1"].ToString(), out questionvalue))
                {
                    rblQ1.SelectedValue = surveyRow["Q1"].ToString();
                }
                else
                {
                    rblQ1.SelectedValue = "";
                }
                if (surveyRow["Q2"].ToString().Equals("1"))
                {
                    rblQ2.SelectedValue = "1";
                }
                else if (Int32.TryParse(surveyRow["Q2"].ToString(), out questionvalue))
                {
                    rblQ2.SelectedValue = surveyRow["Q2"].ToString();
                }
                else
                {
                    rblQ2.SelectedValue = "";
                }
                rblQ3.SelectedValue = surveyRow["Q3"].ToString();
                rblQ4.SelectedValue = surveyRow["Q4"].ToString();
                /*Handle family history*/
                if (rblQ4.SelectedValue == "10")  //UNKNOWN
                {
                    pnlQ4a.Visible = false;
                    // Populate the TextBox with the
                    // data from the database
                    txtQ4UnknownComment.Text = surveyRow["Q4Response"].ToString();
                    // Make sure the 'Unknown Comment' Panel is visible
                    pnlQ4Unknown.Visible = true;
                }
                /*Handle family history*/
                else if (rblQ4.SelectedValue == "20")  //NO
                {
                    pnlQ4a.Visible = false;
                }
                /*Handle family history*/
                else if (rblQ4.SelectedValue == "30")  //YES
                {
                    //Handle Family History
                    pnlQ4a.Visible = true;

                    if (surveyRow["Q4a"] != DBNull.Value)
                    {
                        String[] values1 = surveyRow["Q4a"].ToString().Split(pipeDelimiter);
                        for (int i = 0; i < rblQ4a.Items.Count; i++)
                        {
                            foreach (String value1 in values1)
                            {
                                if (value1.Equals(rblQ4a.Items[i].Value))
                                {
                                    rblQ4a.Items[i].Selected = true;
                                    if (rblQ4a.Items[i].Value.Equals("60"))
                                    {
                                        // Populate the TextBox with the
                                        // data from the database
                                        txtQ4aOther.Text = surveyRow["Q4aResponse"].ToString();
                                        // Make sure the 'Q4a Other Text' Panel is visible
                                        pnlQ4aOtherDescription.Visible = true;
                                    }
                                }
                            }
                        }
                    }
                }
                rblQ5.SelectedValue = surveyRow["Q5"].ToString();
                /*Handle family history*/
                if (rblQ5.SelectedValue == "40")  //UNKNOWN
                {
                    pnlQ5a.Visible = false;
                    // Populate the TextBox with the
                    // data from the database
                    txtQ5UnknownComment.Text = surveyRow["Q5Response"].ToString();
                    // Make sure the 'Unknown Comment' Panel is visible
                    pnlQ5Unknown.Visible = true;
                }
                /*Handle family history*/
                else if (rblQ5.SelectedValue == "50")  //NO
                {
                    pnlQ5a.Visible = false;

                }
                /*Handle family history*/
                else if (rblQ5.SelectedValue == "60")  //YES
                {
                    //Handle Family History
                    pnlQ5a.Visible = true;

                    if (surveyRow["Q5a"] != DBNull.Value)
                    {
                        String[] values1 = surveyRow["Q5a"].ToString().Split(pipeDelimiter);
                        for (int i = 0; i < rblQ5a.Items.Count; i++)
                        {
                            foreach (String value1 in values1)
                            {
                                if (value1.Equals(rblQ5a.Items[i].Value))
                                {
                                    rblQ5a.Items[i].Selected = true;
                                    if (rblQ5a.Items[i].Value.Equals("80"))
                                    {
                                        // Populate the TextBox with the
                                        // data from the database
                                        txtQ5aOther.Text = surveyRow["Q5aResponse"].ToString();
                                        // Make sure the 'Q5a Other Text' Panel is visible
                                        pnlQ5aOtherDescription.Visible = true;
                                    }
                                }
                            }
                        }
                    }
                }
                if (surveyRow["Q6"].ToString().Equals("1"))  //no unknown choice on this question
                {
                    rblQ6.SelectedValue = "";
                    txtQ6UnknownComment.Text = surveyRow["Q6Response"].ToString();
                    pnlQ6Unknown.Visible = true;
                }
                else
                {
                    rblQ6.SelectedValue = surveyRow["Q6"].ToString();
                }
                /*Handle family history*/
                if (rblQ6.SelectedValue == "90") //UNKNOWN
                {
                    pnlQ6a.Visible = false;
                    // Populate the TextBox with the
                    // data from the database
                    txtQ6UnknownComment.Text = surveyRow["Q6Response"].ToString();
                    // Make sure the 'Unknown Comment' Panel is visible
                    pnlQ6Unknown.Visible = true;
                }
                /*Handle family history*/
                else if (rblQ6.SelectedValue == "100")  //NO
                {
                    pnlQ6a.Visible = false;

                }
                /*Handle family history*/
                else if (rblQ6.SelectedValue == "110")  //YES
                {
                    //Handle Family History
                    pnlQ6a.Visible = true;

                    if (surveyRow["Q6a"] != DBNull.Value)
                    {
                        String[] values1 = surveyRow["Q6a"].ToString().Split(pipeDelimiter);
                        for (int i = 0; i < rblQ6a.Items.Count; i++)
                        {
                            foreach (String value1 in values1)
                            {
                                if (value1.Equals(rblQ6a.Items[i].Value))
                                {
                                    rblQ6a.Items[i].Selected = true;
                                    if (rblQ6a.Items[i].Value.Equals("130"))
                                    {
                                        // Populate the TextBox with the
                                        // data from the database
                                        txtQ6aOther.Text = surveyRow["Q6aResponse"].ToString();
                                        // Make sure the 'Q6a Other Text' Panel is visible
                                        pnlQ6aOtherDescription.Visible = true;
                                    }
                                }
                            }
                        }
                    }
                }
                rblQ7.SelectedValue = surveyRow["Q7"].ToString();
                if (rblQ7.SelectedValue == "1")
                {
                    //////////////////////////
                    // MS Diagnostic HISTORY - 1st date
                    //////////////////////////

                    if (DateTime.TryParse(surveyRow["MS_DATE_FIRST_MS"].ToString(), out parsedDateTime))
                    {
                        // for display
                        DateTime FirstMSDate = Convert.ToDateTime(surveyRow["MS_DATE_FIRST_MS"].ToString());
                        String[] shortDateString;

                        // date.ToShortDateString() will be in either 5/3/2013 or 05/3/2013 or 05/03/2013, etc.
                        // DatafileTransfer and other scheduled jobs RD and SP won't work unless date is formatted as MM/YYYY

                        // Always use shortDateString = date.ToShortDateString().Split since that will handle additional "/"
                        shortDateString = FirstMSDate.ToShortDateString().Split(forwardSlashDelimiter);

                        // MonthView is an array of strings, index 0 is the month so we split at 1. 
                        // [0] = {05}
                        // [1] = {03}
                        // [2] = {2013}

                        // ... so we coud have also used shortDateString[index] in lieu of convertedFirstMSDateMonth.
                        // Converted per above date formatting issue.
                        string convertedFirstMSDateMonth;

                        // If single digit month then we need to ensure it is prefixed with a "0"
                        if (shortDateString[0].Length == 1)
                        {
                            convertedFirstMSDateMonth = "0" + shortDateString[0];
                        }
                        // Else if a double digit month then convertedFirstMSDateMonth is not reformatted.
                        else
                        {
                            convertedFirstMSDateMonth = shortDateString[0];
                        }
                        mysQ7MSDateFirst.UserControlMonthValue = convertedFirstMSDateMonth;
                        mysQ7MSDateFirst.UserControlYearValue = FirstMSDate.Year.ToString();
                    }
                    else
                    {
                        mysQ7MSDateFirst.UserControlMonthValue = "0";
                        mysQ7MSDateFirst.UserControlYearValue = "0";
                    }

                    //////////////////////////
                    // MS Diagnostic HISTORY - Most Recent dx
                    //////////////////////////

                    if (DateTime.TryParse(surveyRow["MS_DATE_DX"].ToString(), out parsedDateTime))
                    {
                        // for display
                        DateTime MSDateDx = Convert.ToDateTime(surveyRow["MS_DATE_DX"].ToString());
                        String[] shortDateString;

                        // date.ToShortDateString() will be in either 5/3/2013 or 05/3/2013 or 05/03/2013, etc.
                        // DatafileTransfer and other scheduled jobs RD and SP won't work unless date is formatted as MM/YYYY

                        // Always use shortDateString = date.ToShortDateString().Split since that will handle additional "/"
                        shortDateString = MSDateDx.ToShortDateString().Split(forwardSlashDelimiter);

                        // MonthView is an array of strings, index 0 is the month so we split at 1. 
                        // [0] = {05}
                        // [1] = {03}
                        // [2] = {2013}

                        // ... so we coud have also used shortDateString[index] in lieu of convertedFirstMSDateMonth.
                        // Converted per above date formatting issue.
                        string convertedMSDateMonth;

                        // If single digit month then we need to ensure it is prefixed with a "0"
                        if (shortDateString[0].Length == 1)
                        {
                            convertedMSDateMonth = "0" + shortDateString[0];
                        }
                        // Else if a double digit month then convertedFirstMSDateMonth is not reformatted.
                        else
                        {
                            convertedMSDateMonth = shortDateString[0];
                        }
                        mysQ7MSDateDx.UserControlMonthValue = convertedMSDateMonth;
                        mysQ7MSDateDx.UserControlYearValue = MSDateDx.Year.ToString();
                    }
                    else
                    {
                        mysQ7MSDateDx.UserControlMonthValue = "0";
                        mysQ7MSDateDx.UserControlYearValue = "0";
                    }

                }
                else if (rblQ7.SelectedValue == "2")
                {
                    ////////////////////////
                    // CIS Diagnosis HISTORY
                    ////////////////////////

                    if (DateTime.TryParse(surveyRow["CIS_DATE_FIRST"].ToString(), out parsedDateTime))
                    {
                        // for display
                        DateTime CISDateFirstDx = Convert.ToDateTime(surveyRow["CIS_DATE_FIRST"].ToString());
                        String[] shortDateString;

                        // date.ToShortDateString() will be in either 5/3/2013 or 05/3/2013 or 05/03/2013, etc.
                        // DatafileTransfer and other scheduled jobs RD and SP won't work unless date is formatted as MM/YYYY

                        // Always use shortDateString = date.ToShortDateString().Split since that will handle additional "/"
                        shortDateString = CISDateFirstDx.ToShortDateString().Split(forwardSlashDelimiter);

                        // MonthView is an array of strings, index 0 is the month so we split at 1. 
                        // [0] = {05}
                        // [1] = {03}
                        // [2] = {2013}

                        // ... so we coud have also used shortDateString[index] in lieu of convertedFirstMSDateMonth.
                        // Converted per above date formatting issue.
                        string convertedCISDateMonth;

                        // If single digit month then we need to ensure it is prefixed with a "0"
                        if (shortDateString[0].Length == 1)
                        {
                            convertedCISDateMonth = "0" + shortDateString[0];
                        }
                        // Else if a double digit month then convertedFirstMSDateMonth is not reformatted.
                        else
                        {
                            convertedCISDateMonth = shortDateString[0];
                        }
                        mysQ7CISDateFirst.UserControlMonthValue = convertedCISDateMonth;
                        mysQ7CISDateFirst.UserControlYearValue = CISDateFirstDx.Year.ToString();
                    }
                    else
                    {
                        mysQ7CISDateFirst.UserControlMonthValue = "0";
                        mysQ7CISDateFirst.UserControlYearValue = "0";
                    }
                }
                else if (rblQ7.SelectedValue == "3")
                {
                    ////////////////////////
                    // NMO Diagnosis HISTORY - 1st date
                    ////////////////////////

                    if (DateTime.TryParse(surveyRow["NMO_DATE_FIRST"].ToString(), out parsedDateTime))
                    {
                        // for display
                        DateTime NMODateFirstDx = Convert.ToDateTime(surveyRow["NMO_DATE_FIRST"].ToString());
                        String[] shortDateString;

                        // date.ToShortDateString() will be in either 5/3/2013 or 05/3/2013 or 05/03/2013, etc.
                        // DatafileTransfer and other scheduled jobs RD and SP won't work unless date is formatted as MM/YYYY

                        // Always use shortDateString = date.ToShortDateString().Split since that will handle additional "/"
                        shortDateString = NMODateFirstDx.ToShortDateString().Split(forwardSlashDelimiter);

                        // MonthView is an array of strings, index 0 is the month so we split at 1. 
                        // [0] = {05}
                        // [1] = {03}
                        // [2] = {2013}

                        // ... so we coud have also used shortDateString[index] in lieu of convertedFirstMSDateMonth.
                        // Converted per above date formatting issue.
                        string convertedNMODateFirstDxMonth;

                        // If single digit month then we need to ensure it is prefixed with a "0"
                        if (shortDateString[0].Length == 1)
                        {
                            convertedNMODateFirstDxMonth = "0" + shortDateString[0];
                        }
                        // Else if a double digit month then convertedFirstMSDateMonth is not reformatted.
                        else
                        {
                            convertedNMODateFirstDxMonth = shortDateString[0];
                        }
                        mysQ7NMODateFirst.UserControlMonthValue = convertedNMODateFirstDxMonth;
                        mysQ7NMODateFirst.UserControlYearValue = NMODateFirstDx.Year.ToString();
                    }
                    else
                    {
                        mysQ7NMODateFirst.UserControlMonthValue = "0";
                        mysQ7NMODateFirst.UserControlYearValue = "0";
                    }

                    ////////////////////////
                    // NMO Diagnosis HISTORY - Most Recent dx
                    ////////////////////////

                    if (DateTime.TryParse(surveyRow["NMO_DATE_DX"].ToString(), out parsedDateTime))
                    {
                        // for display
                        DateTime NMODateDx = Convert.ToDateTime(surveyRow["NMO_DATE_DX"].ToString());
                        String[] shortDateString;


                        // date.ToShortDateString() will be in either 5/3/2013 or 05/3/2013 or 05/03/2013, etc.
                        // DatafileTransfer and other scheduled jobs RD and SP won't work unless date is formatted as MM/YYYY


                        // Always use shortDateString = date.ToShortDateString().Split since that will handle additional "/"
                        shortDateString = NMODateDx.ToShortDateString().Split(forwardSlashDelimiter);


                        // MonthView is an array of strings, index 0 is the month so we split at 1. 


                        // [0] = {05}
                        // [1] = {03}
                        // [2] = {2013}


                        // ... so we coud have also used shortDateString[index] in lieu of convertedFirstMSDateMonth.
                        // Converted per above date formatting issue.
                        string convertedNMODateMonth;


                        // If single digit month then we need to ensure it is prefixed with a "0"
                        if (shortDateString[0].Length == 1)
                        {
                            convertedNMODateMonth = "0" + shortDateString[0];
                        }
                        // Else if a double digit month then convertedFirstMSDateMonth is not reformatted.
                        else
                        {
                            convertedNMODateMonth = shortDateString[0];
                        }
                        mysQ7NMODx.UserControlMonthValue = convertedNMODateMonth;
                        mysQ7NMODx.UserControlYearValue = NMODateDx.Year.ToString();
                    }
                    else
                    {
                        mysQ7NMODx.UserControlMonthValue = "0";
                        mysQ7NMODx.UserControlYearValue = "0";
                    }
                }
                else if (rblQ7.SelectedValue == "4")
                {
                    ////////////////////////
                    // NOMS Diagnosis HISTORY
                    ////////////////////////

                    if (surveyRow["NOMS_SPECIFY"] != DBNull.Value)
                    {
                        txtQ7NOMS.Text = surveyRow["NOMS_SPECIFY"].ToString();
                    }
                }
                if (surveyRow["Q8"] != DBNull.Value)
                {
                    String[] values1 = surveyRow["Q8"].ToString().Split(pipeDelimiter);
                    for (int i = 0; i < cblQ8.Items.Count; i++)
                    {
                        foreach (String value1 in values1)
                        {
                            if (value1.Equals(cblQ8.Items[i].Value))
                            {
                                cblQ8.Items[i].Selected = true;
                            }
                        }
                    }
                }
                rblQ9.SelectedValue = surveyRow["Q9"].ToString();
                // Display Question 9 subquestion 
                if (rblQ9.SelectedValue == "2")
                {
                    // Date of MS Secondary Development Conversion
                    if (DateTime.TryParse(surveyRow["MS_DATE_TYPE_CONVERSION"].ToString(), out parsedDateTime))
                    {
                        // for display
                        DateTime MSDateTranType = Convert.ToDateTime(surveyRow["MS_DATE_TYPE_CONVERSION"].ToString());
                        String[] shortDateString;

                        //-----------------------------------------------------------------------

                        // date.ToShortDateString() will be in either 5/3/2013 or 05/3/2013 or 05/03/2013, etc.
                        // DatafileTransfer and other scheduled jobs RD and SP won't work unless date is formatted as MM/YYYY

                        // Always use shortDateString = date.ToShortDateString().Split since that will handle additional "/"
                        shortDateString = MSDateTranType.ToShortDateString().Split(forwardSlashDelimiter);

                        // MonthView is an array of strings, index 0 is the month so we split at 1. 
                        // [0] = {05}
                        // [1] = {03}
                        // [2] = {2013}

                        // ... so we coud have also used shortDateString[index] in lieu of convertedFirstMSDateMonth.
                        // Converted per above date formatting issue.
                        string convertedDateTransMonth;

                        // If single digit month then we need to ensure it is prefixed with a "0"
                        if (shortDateString[0].Length == 1)
                        {
                            convertedDateTransMonth = "0" + shortDateString[0];
                        }
                        // Else if a double digit month then convertedFirstMSDateMonth is not reformatted.
                        else
                        {
                            convertedDateTransMonth = shortDateString[0];
                        }
                        mysQ9DateTran.UserControlMonthValue = convertedDateTransMonth;
                        mysQ9DateTran.UserControlYearValue = MSDateTranType.Year.ToString();
                    }
                    else
                    {
                        // Visible false to hide the year/month combo selectors 
                        // User could have selected 8 prior to the change - then the dates would have be populated 
                        // Since we are changing the answer - we can no longer show the data that was entered for a date (since the date no longer exists)
                        mysQ9DateTran.Visible = false;
                        mysQ9DateTran.Visible = false;
                    }

                    pnlQ9DateTran.Visible = true;



                }
                else
                {
                    pnlQ9DateTran.Visible = false;

                    // Hide the error message for 9 subquestion if no longer visible 

                    if (pnlQ9DateTranError.Visible == true)
                    {
                        pnlQ9DateTranError.Visible = false;
                    }


                }

                rblQ10.SelectedValue = surveyRow["Q10"].ToString();
                rblQ11.SelectedValue = surveyRow["Q11"].ToString();
                // Display Question 11 subquestion 
                if (rblQ11.SelectedValue == "2")
                {
                    // Date of MS Secondary Development Conversion
                    if (DateTime.TryParse(surveyRow["MS_DISABILITY_DATE"].ToString(), out parsedDateTime))
                    {
                        // for display
                        DateTime Q116subquestiondate = Convert.ToDateTime(surveyRow["MS_DISABILITY_DATE"].ToString());
                        String[] shortDateString;

                        // date.ToShortDateString() will be in either 5/3/2013 or 05/3/2013 or 05/03/2013, etc.
                        // DatafileTransfer and other scheduled jobs RD and SP won't work unless date is formatted as MM/YYYY

                        // Always use shortDateString = date.ToShortDateString().Split since that will handle additional "/"
                        shortDateString = Q116subquestiondate.ToShortDateString().Split(forwardSlashDelimiter);

                        // MonthView is an array of strings, index 0 is the month so we split at 1. 
                        // [0] = {05}
                        // [1] = {03}
                        // [2] = {2013}

                        // ... so we coud have also used shortDateString[index] in lieu of convertedFirstMSDateMonth.
                        // Converted per above date formatting issue.
                        string convertedQ116subquestiondate;

                        // If single digit month then we need to ensure it is prefixed with a "0"
                        if (shortDateString[0].Length == 1)
                        {
                            convertedQ116subquestiondate = "0" + shortDateString[0];
                        }
                        // Else if a double digit month then convertedFirstMSDateMonth is not reformatted.
                        else
                        {
                            convertedQ116subquestiondate = shortDateString[0];
                        }
                        mysQ11_6A.UserControlMonthValue = convertedQ116subquestiondate;
                        mysQ11_6A.UserControlYearValue = Q116subquestiondate.Year.ToString();
                    }
                    else
                    {
                        // Visible false to hide the year/month combo selectors 
                        // User could have selected 6 prior to the change - then the dates would have be populated 
                        // Since we are changing the answer - we can no longer show the data that was entered for a date (since the date no longer exists)
                        mysQ11_6A.Visible = false;
                        mysQ11_6A.Visible = false;
                    }
                    pnlQ11_6A.Visible = true;
                }
                else if (rblQ11.SelectedValue == "3")
                {
                    pnlQ11_6A.Visible = false;
                }
                else
                {
                    pnlQ11_6A.Visible = false;
                }
                // Display Question 11 subquestion 10 for Status "yes"
                if (rblQ11.SelectedValue == "2")
                {
                    // Hide first date of MS activity section - not needed since we are mystery checking "I don't know"
                    mysQ11_8.Visible = false;
                    pnlQ11_8.Visible = true;
                }
                else if (rblQ11.SelectedValue == "3")
                {
                    pnlQ11_8.Visible = false;
                }
                else
                {
                    pnlQ11_8.Visible = false;
                }

                txtQ12.Text = surveyRow["Q12"].ToString();
                // Populate Medication List
                MSMedication[] msMeds =
                    MSSRInstrumentsManager.GetMSMedicationBySurveyId(surveyid);
                rptMedication.DataSource = msMeds;
                rptMedication.DataBind();

                // ------------------------ End Q13 - Medication Block -----------------

                // -------------------------------------------------------
                //   BEGIN QIG QUESTION - QIG PAGE LOAD BLOCK
                // -------------------------------------------------------
                rblQIG.SelectedValue = surveyRow["Q15"].ToString();
                // Display QIG subquestion 
                if ((int)surveyRow["Q14"] == 1)
                {
                    MSMedication[] MSDMDiseaseModifyingMeds =
                        MSSRInstrumentsManager.GetMSMedicationBySurveyId(surveyid);
                    rptInterferonGroupMedication.DataSource = MSDMDiseaseModifyingMeds;
                    rptInterferonGroupMedication.DataBind();

                    // Date of start of disease-modifying therapy
                    if (DateTime.TryParse(surveyRow["DATE_START_DISEASE_MODIFY"].ToString(), out parsedDateTime))
                    {
                        // for display
                        DateTime MSDateStart = Convert.ToDateTime(surveyRow["DATE_START_DISEASE_MODIFY"].ToString());
                        String[] shortDateString;

                        // date.ToShortDateString() will be in either 5/3/2013 or 05/3/2013 or 05/03/2013, etc.
                        // DatafileTransfer and other scheduled jobs RD and SP won't work unless date is formatted as MM/YYYY

                        // Always use shortDateString = date.ToShortDateString().Split since that will handle additional "/"
                        shortDateString = MSDateStart.ToShortDateString().Split(forwardSlashDelimiter);

                        // MonthView is an array of strings, index 0 is the month so we split at 1. 
                        // [0] = {05}
                        // [1] = {03}
                        // [2] = {2013}

                        // ... so we coud have also used shortDateString[index] in lieu of convertedFirstMSDateMonth.
                        // Converted per above date formatting issue.
                        string convertedConvertedDateStartDiseaseModifyMonth;

                        // If single digit month then we need to ensure it is prefixed with a "0"
                        if (shortDateString[0].Length == 1)
                        {
                            convertedConvertedDateStartDiseaseModifyMonth = "0" + shortDateString[0];
                        }
                        // Else if a double digit month then
                        else
                        {
                            convertedConvertedDateStartDiseaseModifyMonth = shortDateString[0];
                        }

                        mysQIDPositive.UserControlMonthValue = convertedConvertedDateStartDiseaseModifyMonth;
                        mysQIDPositive.UserControlYearValue = MSDateStart.Year.ToString();
                    }
                    else
                    {
                        mysQIDPositive.UserControlMonthValue = "0";
                        mysQIDPositive.UserControlYearValue = "0";
                    }
                    // Show the positive div for the panel
                    pnlQIDPositive.Visible = true;
                }
                else
                {
                    // Hide the positive div for the panel
                    pnlQIDPositive.Visible = false;
                }
                // Display QIG subquestion 
                if ((int)surveyRow["Q14"] == 2)
                {
                    // Date of Stop of disease-modifying therapy
                    if (DateTime.TryParse(surveyRow["DATE_STOP_DISEASE_MODIFY"].ToString(), out parsedDateTime))
                    {
                        // for display
                        DateTime MSDateDone = Convert.ToDateTime(surveyRow["DATE_STOP_DISEASE_MODIFY"].ToString());
                        String[] shortDateString;

                        // date.ToShortDateString() will be in either 5/3/2013 or 05/3/2013 or 05/03/2013, etc.
                        // DatafileTransfer and other scheduled jobs RD and SP won't work unless date is formatted as MM/YYYY

                        // Always use shortDateString = date.ToShortDateString().Split since that will handle additional "/"
                        shortDateString = MSDateDone.ToShortDateString().Split(forwardSlashDelimiter);

                        // MonthView is an array of strings, index 0 is the month so we split at 1. 
                        // [0] = {05}
                        // [1] = {03}
                        // [2] = {2013}

                        // ... so we coud have also used shortDateString[index] in lieu of convertedFirstMSDateMonth.
                        // Converted per above date formatting issue.
                        string convertedConvertedDateStopDiseaseModifyMonth;

                        // If single digit month then we need to ensure it is prefixed with a "0"
                        if (shortDateString[0].Length == 1)
                        {
                            convertedConvertedDateStopDiseaseModifyMonth = "0" + shortDateString[0];
                        }
                        // Else if a double digit month then convertedFirstMSDateMonth is not reformatted.
                        else
                        {
                            convertedConvertedDateStopDiseaseModifyMonth = shortDateString[0];
                         }
                        mysQIDNegative.UserControlMonthValue = convertedConvertedDateStopDiseaseModifyMonth;
                        mysQIDNegative.UserControlYearValue = MSDateDone.Year.ToString();
                    }
                    else
                    {
                        mysQIDNegative.UserControlMonthValue = "0";
                        mysQIDNegative.UserControlYearValue = "0";
                    }
                    // Show the negative div for the panel
                    pnlQIDNegative.Visible = true;
                }
                else
                {
                    // Hide the Negative div for the panel
                    pnlQIDNegative.Visible = false;
                }

                //Disease-Modifying Therapy
                if ((int)surveyRow["Q14"] == 1 ||
                    (int)surveyRow["Q14"] == 2)
                {
                    if (rptInterferonGroupMedication.Items.Count > 0)
                    {
                        controls_medicationselection_ascx ctrl_medicationselection = rptInterferonGroupMedication.Items[0].FindControl(
                            "MedicationSelection1") as controls_medicationselection_ascx;

                        String[] values1 = surveyRow["DISEASE_MODIFYING_OFFER_MEDS"].ToString().Split(pipeDelimiter);
                        for (int i = 0; i < ctrl_medicationselection.SelectedMedications.Rows.Count; i++)
                        {
                            foreach (String value1 in values1)
                            {
                                if (value1.Equals(ctrl_medicationselection.SelectedMedications.Rows[i]["MED_ID"].ToString()))
                                {
                                    ctrl_medicationselection.SelectedMedications.Rows[i].SetField("CHECKED", "Y");
                                }
                            }
                        }
                        ctrl_medicationselection.SelectedMedications.AcceptChanges();
                    } //rpt>0

                    if (rptOtherMedication.Items.Count > 0)
                    {
                        controls_medicationselection_ascx ctrl_medicationselection = rptOtherMedication.Items[0].FindControl(
                            "MedicationSelection1") as controls_medicationselection_ascx;
                        String[] values2 = surveyRow["NON_DMD_OFFER_MEDS"].ToString().Split(pipeDelimiter);
                        for (int i = 0; i < ctrl_medicationselection.SelectedMedications.Rows.Count; i++)
                        {
                            foreach (String value2 in values2)
                            {
                                if (value2.Equals(ctrl_medicationselection.SelectedMedications.Rows[i]["MED_ID"].ToString()))
                                {
                                    ctrl_medicationselection.SelectedMedications.Rows[i].SetField("CHECKED", "Y");
                                }
                            }
                        }
                        ctrl_medicationselection.SelectedMedications.AcceptChanges();
                    }

                }

                // Corticosteroid Section
                if ((surveyRow["CORT_MEDS"].ToString().Length > 0)
                    || ((int)surveyRow["CORT_RELAPSE"]) == 1)
                {
                    // Display the checklist
                    ctrlCorticosteroidsSelection.MyGroupBox.Visible = true;
                    ctrlCorticosteroidsSelection.MyGroupBox.Controls[8].Visible = true;

                    if (((int)surveyRow["CORT_RELAPSE"]) == 1)
                    {
                        ctrlCorticosteroidsSelection.rblPreviousCorticoSteroidMedication.Items[0].Selected = true;
                        ctrlCorticosteroidsSelection.rblPreviousCorticoSteroidMedication.Items[1].Selected = false;
                        ctrlCorticosteroidsSelection.mysCorticoSteroidMonthView.UserControlMonthValue = "";
                        ctrlCorticosteroidsSelection.mysCorticoSteroidMonthView.UserControlYearValue = "";

                        ctrlCorticosteroidsSelection.pnlPreviousCorticoSteroidMedication.Visible = false;
                        ctrlCorticosteroidsSelection.pnlCorticoSteroidMonthYearView.Visible = false;
                    }
                    else
                    {
                        ctrlCorticosteroidsSelection.rblPreviousCorticoSteroidMedication.Items[0].Selected = false;
                        ctrlCorticosteroidsSelection.rblPreviousCorticoSteroidMedication.Items[1].Selected = true;
                        ctrlCorticosteroidsSelection.mysCorticoSteroidMonthView.UserControlMonthValue =
                            surveyRow["CORT_RELAPSE_MONTH"].ToString();
                        ctrlCorticosteroidsSelection.mysCorticoSteroidMonthView.UserControlYearValue =
                            surveyRow["CORT_RELAPSE_YEAR"].ToString();

                        ctrlCorticosteroidsSelection.pnlPreviousCorticoSteroidMedication.Visible = true;
                        ctrlCorticosteroidsSelection.pnlCorticoSteroidMonthYearView.Visible = true;
                    }

                    // Load the Steroid Medication for the Orals Corticosteroids
                    ctrlCorticosteroidsSelection.dProgressService.SelectParameters["serviceTypeCode"].DefaultValue = "V";
                    ctrlCorticosteroidsSelection.DrugID = 7;
                    ctrlCorticosteroidsSelection.lstRoute.DataBind();

                    int countLoadingOfOralCorticoSteroidMeds = 0;
                    foreach (String medID in
                        surveyRow["CORT_MEDS"].ToString().Split(pipeDelimiter))
                    {
                        if (medID.Length > 0)
                        {
                            try
                            {
                                Double theDouble = Double.Parse(medID);
                                if (countLoadingOfOralCorticoSteroidMeds == 0) // select first listbox item with retained med ID
                                {
                                    ctrlCorticosteroidsSelection.lstRoute.SelectedValue = "Methylprednisolone";
                                }
                                else
                                {
                                    ctrlCorticosteroidsSelection.lstRoute.SelectedValue = "dexamethasone";
                                }
                                
                                ctrlCorticosteroidsSelection.m_drugID = 0;
                                ctrlCorticosteroidsSelection.lstRoute_SelectedIndexChanged(this, EventArgs.Empty);
                                ctrlCorticosteroidsSelection.lstSteroidRoute.SelectedValue = medID;
                            }
                            catch
                            {
                                // Do nothing as the medID is not a number 
                                // and therefore it is already in "display" string for the DB
                            }
                        }
                        countLoadingOfOralCorticoSteroidMeds++;
                    }
                } // end if - setting display for corticosteroid section to visible

            }
            // Update note preview
            txtNotePreview.Text = GetNotePreviewText();

            // Update health factor preview
            txtHealthFactors.Text = GetHealthFactor();

            // -------------------------
            //  Save Current Session
            // -------------------------
            saveCurrentSession();
            // -------------------------
        }
    }
    #region Timer Functions

    protected void btnResetTimer_Click(object sender, EventArgs e)
    {
        loadTimerSettings();
        updatePanelMain.Update();
    }

    protected void btnUpdatePanelMain_Click(object sender, EventArgs e)
    {
        updatePanelMain.Update();
    }

    #endregion /* Timer Functions */
    #endregion /* Event Handlers */

    #region Data Helper Functions

    /// <summary>
    /// Gets the 'Note Preview Update' text.
    ///  - concacinates data together to create a 
    ///    update to populate the Dataservice.MS_SURVEY.NOTE_PREVIEW
    ///    field
    /// </summary>
    /// <returns>string representation of the preview </returns>
    public override string GetNotePreviewText()
    {
        // notePreview StringBuilder that will be returned from this method
        StringBuilder notePreview = new StringBuilder();

        // Variables used for dates/date formats
        String[] date;
        String year;
        String month;

        int questionvalue;
        int questionvalue2;

        #region BeginHelperPreviewFunction
        // ------------------------------------
        // - Reload data from control to save
        // ------------------------------------
        ucSelectedMedicationsDataSet = getSelectedMedicationsHiddenField();
        if(qigSelection == null)
            qigSelection = getQigSelectionHiddenField();
        // Question 1 - Race
        string race;
        if (rblQ1.SelectedValue == "1")
        {
            race = txtQ1Other.Text;

        }
        else
        {
            race = (rblQ1.SelectedItem != null) ? rblQ1.SelectedItem.Text : "";
        }

        // Question 2 - Ethnicity
        string ethnicity = (rblQ2.SelectedItem != null) ? rblQ2.SelectedItem.Text : "";

        // Question 3 - Gender 
        string gender = (rblQ3.SelectedItem != null) ? rblQ3.SelectedItem.Text : "";

        #region Q7 "If you do have MS, NMO, or CIS, how/when were you first diagnosed?
        // Question 7
        string diag = null;
        int day = 1;
        if (rblQ7.SelectedValue.Equals("1")) // MS
        {
            // Bottom
            if ((mysQ7MSDateFirst.UserControlMonthValue.ToString() != "0") &&
                (mysQ7MSDateFirst.UserControlYearValue.ToString() != "0"))
            {
                diag = "MS, Date of 1st symptom (by select MM-YYYY from tool) => " +
                        mysQ7MSDateFirst.UserControlMonthValue.ToString() + "/" + day + "/" + mysQ7MSDateFirst.UserControlYearValue.ToString();
            }
            else
            {
                diag = "MS, Date of first symptom: Unknown";
            }
            // Top
            if ((mysQ7MSDateDx.UserControlMonthValue.ToString() != "0") &&
                (mysQ7MSDateDx.UserControlYearValue.ToString() != "0"))
            {
                diag = diag + Environment.NewLine + "MS, Date of Diagnosis (by select MM-YYYY from tool) => " +
                        mysQ7MSDateDx.UserControlMonthValue.ToString() + "/" + day + "/" + mysQ7MSDateDx.UserControlYearValue.ToString();
            }
            else
            {
                diag = diag + Environment.NewLine + "MS, Date of Diagnosis: Unknown";
            }
            // End Top
        }
        else if (rblQ7.SelectedValue.Equals("2")) // CIS
        {
            if ((mysQ7CISDateFirst.UserControlMonthValue.ToString() != "0") &&
                (mysQ7CISDateFirst.UserControlYearValue.ToString() != "0"))
            {

                diag = "CIS, Date of first symptom/diagnosis (by select MM-YYYY from tool) => " +
                        mysQ7CISDateFirst.UserControlMonthValue.ToString() + "/" + day + "/" + mysQ7CISDateFirst.UserControlYearValue.ToString();
            }
            else
            {
                diag = "CIS, Date of First Symptom/Diagnsoi: Unknown";
            }
        }
        else if (rblQ7.SelectedValue.Equals("3")) // NMO
        {
            // Bottom view
            if ((mysQ7NMODateFirst.UserControlMonthValue.ToString() != "0") &&
                (mysQ7NMODateFirst.UserControlYearValue.ToString() != "0"))
            {
                diag = "NMO, Date of First symptom/diagnosis (by select MM-YYYY from tool)  => " +
                        mysQ7NMODateFirst.UserControlMonthValue.ToString() + "/" + day + "/" + mysQ7NMODateFirst.UserControlYearValue.ToString();
            }
            else
            {
                diag = "NMO, Date of First symptom/diagnosis: Unknown";
            }

            // Top view
            if ((mysQ7NMODx.UserControlMonthValue.ToString() != "0") &&
                (mysQ7NMODx.UserControlYearValue.ToString() != "0"))
            {
                diag = diag + Environment.NewLine +
                "NMO, Date of Diagnosis (by select MM-YYYY from tool) => " +
                mysQ7NMODx.UserControlMonthValue.ToString() + "/" + day + "/" + mysQ7NMODx.UserControlYearValue.ToString();
            }
            else
            {
                diag = diag + Environment.NewLine + "NMO, Date of Diagnosis: Unknown";
            }
            // End Top          
        }
        else if (rblQ7.SelectedValue.Equals("4")) // NOMS
        {
            diag = "Date unknown, or NOMS, Comment";
        }
        #endregion
        // Question 9 Date of MS Secondary Development - Conversion (to Progressive)
        string q9date;
        if ((mysQ9DateTran.UserControlMonthValue.ToString() != "0") && 
            (mysQ9DateTran.UserControlYearValue.ToString() != "0"))
                    {
                        q9date = mysQ9DateTran.UserControlMonthValue.ToString() + "/" + day + "/" + mysQ9DateTran.UserControlYearValue.ToString();
                    }
        else
        {
            q9date = "Unknown";
        }
        // Question 11 Current MS Disability (not Date of MS Visual Impairment) 
        string qmsvidate;
        if ((mysQ11_6A.UserControlMonthValue.ToString() != "0") && 
            (mysQ11_6A.UserControlYearValue.ToString() != "0"))
                    {
                        qmsvidate = mysQ11_6A.UserControlMonthValue.ToString() + "/" + day + "/" + mysQ11_6A.UserControlYearValue.ToString();
                    }
        else
        {
            qmsvidate = "Unknown";
        }

        // Question 11.8 Date of MS Secondary Development
        string msdisdate;
        if ((mysQ11_8.UserControlMonthValue.ToString() != "0") && 
            (mysQ11_8.UserControlYearValue.ToString() != "0"))
                    {
                        msdisdate = mysQ11_8.UserControlMonthValue.ToString() + "/" + day + "/" + mysQ11_8.UserControlYearValue.ToString();
                    }
        else
        {
            msdisdate = "Unknown";
        }

        // Question 13 Meds with Previous Start Date (Q13a) with a selected radio button
        string meds = "";
        for (int i = 0; i < ucSelectedMedicationsDataSet.Rows.Count; i++)
        {
            if (ucSelectedMedicationsDataSet.Rows[i]["CHECKED"].Equals("Y"))
            {
                string yearMonth;
                controls_monthyearselector_ascx mys = rptMedication.Items[i].FindControl("mysMedicationMonthView") as controls_monthyearselector_ascx;

                if ((mys.UserControlMonthValue.ToString() == "0") || 
                    (mys.UserControlYearValue.ToString() == "0"))
                            {
                                yearMonth = "?";
                            }
                            else
                            {
                       yearMonth = mys.UserControlMonthCode + "/" + day + "/" + mys.UserControlYearValue;
                            }

                meds += "MS, Medication for MS or NMO to suppress or delay relapses" +
                        Environment.NewLine + ". Medication Name: " +
                        ucSelectedMedicationsDataSet.Rows[i]["DISPLAY_NAME"] +
                        Environment.NewLine + ".. Date of First Use ('?' if unknown)  (by select Month-Year from tool)=> (" + yearMonth + ")" +
                        Environment.NewLine;
            }
        }
        // Question 14 Dates of new Disease-Maintaining Therapy start-stop
        string startdate;
        string stopdate;

        startdate = "";
        stopdate = "";
        string qigdmdmeds = "";
        string qigMedName = "";
        int qigOffered;

        if ((mysQIDPositive.UserControlMonthValue.ToString() != "0") && 
            (mysQIDPositive.UserControlYearValue.ToString() != "0") &&
            (rblQIG.SelectedValue == "1"))
                    {
                        startdate = mysQIDPositive.UserControlMonthValue.ToString() + "/" + day + "/" + mysQIDPositive.UserControlYearValue.ToString();
                    }
        if ((mysQIDNegative.UserControlMonthValue.ToString() != "0") && 
            (mysQIDNegative.UserControlYearValue.ToString() != "0") &&
            (rblQIG.SelectedValue == "2"))
                    {
            stopdate = mysQIDNegative.UserControlMonthValue.ToString() + "/" + day + "/" + mysQIDNegative.UserControlYearValue.ToString();
        }
        else
                    {
            stopdate = "?";
                    }

        for (int i = 0; i < ucSelectedMedicationsDataSet.Rows.Count; i++)
        {
            if (ucSelectedMedicationsDataSet.Rows[i]["CHECKED"].Equals("Y"))
            {
                qigdmdmeds += "\r\nMS, Name of New Disease Modifying Medication" +
                              Environment.NewLine + ".. QIG Med Name: " +
                              ucSelectedMedicationsDataSet.Rows[i]["DISPLAY_NAME"] +
                              Environment.NewLine + ".. Start Date ( => " + startdate + ")" +
                              Environment.NewLine + ".. Date of Discontinuation (by select MM-YYYY from tool) => (" + stopdate + ")";
            }
        }
        // Question 15 IG Injections or Infusions
        string qig;
        if ((qigSelection == null) || 
            (qigSelection.Rows.Count < 0) || 
            (qigSelection.Rows.Count != 4))
        {
            qig = "NQIG";
        }
        else
        {
            if (Int32.TryParse(qigSelection.Rows[0]["MEDID"].ToString(), out questionvalue))
            {
                if (Int32.TryParse(qigSelection.Rows[2]["OFFERED"].ToString(), out questionvalue2))
                {
                                if (questionvalue == 1 && questionvalue2 == 3)
                                {
                                    qigMedName = "1: Gamunex-C; 3: IVIG";
                                    qigOffered = 0; // this could be "offered") but truly "refused
                    }
                    else if (questionvalue == 1 && questionvalue2 == 2)
                    {
                                    qigMedName = "1: Gamunex-C; 3: IVIG";
                                    qigOffered = 1; // this could be "offered") but truly "refused
                    }
                                else if (questionvalue == 2 && questionvalue2 == 3)
                                {
                                    qigMedName = "2: Gammagard; 3: IVIG";
                                    qigOffered = 0; // this could be "offered") but truly "refused
                    }
                                else if (questionvalue == 2 && questionvalue2 == 2)
                    {
                                    qigMedName = "2: Gammagard; 3: IVIG";
                                    qigOffered = 1; // this could be "offered") but truly "refused
                    }
                                else if (questionvalue == 3 && questionvalue2 == 3)
                    {
                                    qigMedName = "3: IVIG";
                                    qigOffered = 0; // this could be "offered") but truly "refused
                    }
                                else if (questionvalue == 3 && questionvalue2 == 2)
                    {
                                    qigMedName = "3: IVIG";
                                    qigOffered = 1; // this could be "offered") but truly "refused
                    }                                   
                    else if (questionvalue + questionvalue2 <= 3)
                    {
                                    qigMedName = "NQIG";
                                    qigOffered = -1;
                    }
                    else
                    {
                                    qigMedName = "NQIG";
                                    qigOffered = -1;
                                }
                        }
                            else
                            {
                    qigMedName = "NQIG";
                    qigOffered = -1;
                            }
                        }
                        else
                        {
                qigMedName = "NQIG";
                qigOffered = -1;
                        }

                        if (qigMedName.Equals("NQIG"))
                        {
                qig = qigdmdmeds; // Skip IG QI Question for NQIG -- they would have either at least 1 DMD or they would be "NDMD"
                        }
                        else
                        {
                qig = "IG Med Name: " + qigMedName + Environment.NewLine +
                                      "Offered?: " + qigOffered + Environment.NewLine +
                                      "Prescribed?: 0";
                        }
            }

        #endregion END Helper Preview Function
        
        // --------------------------------------------------------------------------
        //  The Note PreviewText Block 
        // -------------------------------------------------------------------------
        notePreview.Append("Q1/STRING: Race(name): " + race + Environment.NewLine);
        notePreview.Append("Q1/BOOLEAN: Race(white): " + (rblQ1.SelectedValue == "3").ToString() + Environment.NewLine);
        notePreview.Append("Q1/BOOLEAN: Race(black): " + (rblQ1.SelectedValue == "4").ToString() + Environment.NewLine);
        notePreview.Append("Q1/BOOLEAN: Race(desert-desi/arab): " + (rblQ1.SelectedValue == "6").ToString() + Environment.NewLine);
        notePreview.Append("Q1/BOOLEAN: Race(native-north/south): " + ((rblQ1.SelectedValue == "7") || (rblQ1.SelectedValue == "1")).ToString() + Environment.NewLine);
        notePreview.Append("Q1/BOOLEAN: Race(asian): " + (rblQ1.SelectedValue == "8").ToString() + Environment.NewLine);
        notePreview.Append("Q1/BOOLEAN: Race(pacific islander): " + (rblQ1.SelectedValue == "5").ToString() + Environment.NewLine);
        notePreview.Append("Q1/BOOLEAN: Race(unknown): " + (rblQ1.SelectedValue == "9").ToString() + Environment.NewLine);
        
        notePreview.Append("Q2/STRING: Ethnicity(name): " + ethnicity + Environment.NewLine);
        notePreview.Append("Q2/Boolean: Ethnicity(hispanic): " + (rblQ2.SelectedValue == "1").ToString() + Environment.NewLine);
        notePreview.Append("Q2/BOOLEAN: Ethnicity(non-hispanic): " + (rblQ2.SelectedValue == "2").ToString() + Environment.NewLine);

        notePreview.Append("Q3/STRING: Gender(name): " + gender + Environment.NewLine);
        notePreview.Append("Q3/Boolean: Gender(male): " + (rblQ3.SelectedValue == "5").ToString() + Environment.NewLine);
        notePreview.Append("Q3/BOOLEAN: Gender(female): " + (rblQ3.SelectedValue == "6").ToString() + Environment.NewLine);
       
        notePreview.Append("Q4/STRING: Family History1(name): " + ((rblQ4.SelectedItem != null) ? rblQ4.SelectedItem.Text : "") + Environment.NewLine);
        notePreview.Append("Q4/Boolean: Family History1(ms): " + (rblQ4.SelectedValue == "30").ToString() + Environment.NewLine);
        notePreview.Append("Q4/BOOLEAN: Family History1(unknown): " + (rblQ4.SelectedValue == "10").ToString() + Environment.NewLine);
        notePreview.Append("Q4a/STRING: Family History1(question): " + txtQ4UnknownComment.Text + Environment.NewLine);

        notePreview.Append("Q5/STRING: Family History2(name): " + ((rblQ5.SelectedItem != null) ? rblQ5.SelectedItem.Text : "") + Environment.NewLine);
        notePreview.Append("Q5/Boolean: Family History2(cis): " + (rblQ5.SelectedValue == "60").ToString() + Environment.NewLine);
        notePreview.Append("Q5/BOOLEAN: Family History2(unknown): " + (rblQ5.SelectedValue == "40").ToString() + Environment.NewLine);
        notePreview.Append("Q5a/STRING: Family History2(question): " + txtQ5UnknownComment.Text + Environment.NewLine);
 
        notePreview.Append("Q6/STRING: Family History3( name): " + ((rblQ6.SelectedItem != null) ? rblQ6.SelectedItem.Text : "") + Environment.NewLine);
        notePreview.Append("Q6/Boolean: Family History3(nmo) " + (rblQ6.SelectedValue == "110").ToString() + Environment.NewLine);
        notePreview.Append("Q6/BOOLEAN: Family History3(unknown) " + (rblQ6.SelectedValue == "90").ToString() + Environment.NewLine);
        notePreview.Append("Q6a/STRING: Family History3(question)" + txtQ6UnknownComment.Text + Environment.NewLine);

        notePreview.Append("Q7/STRING: Diagnosis(name): " + ((rblQ7.SelectedItem != null) ? rblQ7.SelectedItem.Text : "") + Environment.NewLine);
        notePreview.Append("Q7/STRING/FORMAT[MM-DD-YYYY]: Diagnosis(summary):  " + Environment.NewLine + diag + Environment.NewLine);

        notePreview.Append("Q7/BOOLEAN: Questionnaire(cis): " + (rblQ7.SelectedValue == "2").ToString() + Environment.NewLine);
        notePreview.Append("Q7/BOOLEAN: Questionnaire(nmo): " + (rblQ7.SelectedValue == "3").ToString() + Environment.NewLine);
        notePreview.Append("Q7/BOOLEAN: Questionnaire(ms): " + (rblQ7.SelectedValue == "1").ToString() + Environment.NewLine);
        notePreview.Append("Q7/BOOLEAN: Questionnaire(nomS): " + (rblQ7.SelectedValue == "4").ToString() + Environment.NewLine);
        notePreview.Append("Q7/BOOLEAN: Diagnosis(unknown) => " + ((rblQ7.SelectedValue == "4") || String.IsNullOrEmpty(diag)).ToString() + Environment.NewLine);
       
        notePreview.Append("Q9/STRING: MS Secondary Development(name): " + ((rblQ9.SelectedItem != null) ? rblQ9.SelectedItem.Text : "") + Environment.NewLine);
        notePreview.Append("Q9/STRING/FORMAT[MM-DD-YYYY]: MS Secondary Development (From MS-RRMS / RRMS-SPMS) - Date => " + (q9date).ToString() + Environment.NewLine);
        notePreview.Append("Q9/BOOLEAN: MS Secondary Development(yes) => " + (rblQ9.SelectedValue == "2").ToString() + Environment.NewLine);
        notePreview.Append("Q9/BOOLEAN: MS Secondary Development(no) => " + (rblQ9.SelectedValue == "3").ToString() + Environment.NewLine);
        notePreview.Append("Q9/BOOLEAN: MS Secondary Development(unknown) => " + (rblQ9.SelectedValue == "1").ToString() + Environment.NewLine);
       
        notePreview.Append("Q11/STRING: Current Disability(name): " + ((rblQ11.SelectedItem != null) ? rblQ11.SelectedItem.Text : "") + Environment.NewLine);
        notePreview.Append("Q11/STRING/FORMAT[MM-DD-YYYY]: Current Disability(visual - Impairment) => " + qmsvidate + Environment.NewLine);
        notePreview.Append("Q11/STRING/FORMAT[MM-DD-YYYY] Current Disability(secondary development): " + ((rblQ9.SelectedItem != null) ? rblQ9.SelectedItem.Text : "") + Environment.NewLine);
        notePreview.Append("Q11/STRING/FORMAT[MM-DD-YYYY]: Current Disability(from - MS-RRMS / RRMS-SPMS) - date => " + msdisdate + Environment.NewLine);
        notePreview.Append("Q11/BOOLEAN: Current Disability(yes): " + (rblQ11.SelectedValue == "2").ToString() + Environment.NewLine);
        notePreview.Append("Q11/BOOLEAN: Current Disability(no): " + (rblQ11.SelectedValue == "3").ToString() + Environment.NewLine);

        notePreview.Append("Q12/INTEGER: Relapses(number): " + txtQ12.Text + Environment.NewLine);

        notePreview.Append("Q13/STRING: Medication List[med/date]" + Environment.NewLine + meds + "Q13,End[SYMTHERAPYs/DATEs]" + Environment.NewLine);

        notePreview.Append("Q14/STRING: QIG Disease Modifying Med, Dates Start (boolean)" + Environment.NewLine + qigdmdmeds.ToString() + Environment.NewLine + Environment.NewLine + " Dates End,  Q14[BOOLEANs/DATE RANGEs]" + Environment.NewLine);

        notePreview.Append("Q15/STRING: IG Infusions (med/offered/prescribed)[BOOLEANs/NUMBERs]" + Environment.NewLine + qig.ToString() + Environment.NewLine + "End Q15, SHOT OR INFUSIONS" + Environment.NewLine);

        // Height Weight
        notePreview.Append("M_MS_HEIGHT_WEIGHT ---" + Environment.NewLine);

        //General      
        notePreview.Append("Height_Weight/STRING: Height (Feet-ConvertToInches): " + HeightGeneral1.ToString() + Environment.NewLine);
        notePreview.Append("Height_Weight/STRING: Height (Inches): " + HeightGeneral2.ToString() + Environment.NewLine);
        notePreview.Append("Height_Weight/FLOAT: Height in InchesToMeters): " + (((Convert.ToDouble(HeightGeneral1.ToString()) * 0.3048) + (Convert.ToDouble(HeightGeneral2.ToString()) * 0.0254)).ToString()) + Environment.NewLine);
        notePreview.Append("Height_Weight/STRING: Weight in Pounds: " + WeightGeneral.ToString() + Environment.NewLine);
        notePreview.Append("Height_Weight/FLOAT: Weight in Pounds ConvertToKilograms: " + (Convert.ToDouble(WeightGeneral.ToString()) * 0.45359237).ToString() + Environment.NewLine);

        notePreview.Append("Height_Weight/STRING: Patient Height Recorded: " + HeightTaken.ToString() + Environment.NewLine);
        notePreview.Append("Height_Weight/STRING: Patient Weight Recorded: " + WeightTaken.ToString() + Environment.NewLine);

        //Warning: ignores TEST/SIM VistA Date Format is Y2K38 limited.
        date = DateTime.Now.ToString().Split(new char[] { ' ' })[0].Split(new[] { '/' });
        month = int.Parse(date[0]) >= 10 ? date[0] : "0" + date[0];
        year = int.Parse(date[2]) >= 2038 ? "2000" : date[2];
        notePreview.Append("Height_Weight/STRING[MM-dd-yyyy]: Patient Recorded Date: " + month + "-" + date[1] + "-" + year + Environment.NewLine);
        notePreview.Append("m_ms_height_weight ends" + Environment.NewLine);

        // --------------------------------------------------------------------------

        return notePreview.ToString();

    }

    #endregion /* Data Helper Functions */

    #region UserInterface Functions

    /// <summary>
    /// Clears the errors.
    /// </summary>
    private void ClearErrors()
    {
        lblQ1Error.Visible = false;
        lblQ4Error.Visible = false;
        lblQ5Error.Visible = false;
        lblQ6Error.Visible = false;
        lblQ8Error.Visible = false;
        pnlQ7MSDateFirstError.Visible = false;
        pnlQ7CISDateFirstError.Visible = false;
        pnlQ7NMODateFirstError.Visible = false;
        pnlQ7NOMSError.Visible = false;
        pnlQ9DateTranError.Visible = false;
    }

    protected string CreateHealthFactor()
    {
        // Height Number Data Execption Catch (0-99) { Patches database Hot Fix Fail Safe}
        string NullPages;
        int NullPagesInt;
        if (Int32.TryParse(HeightGeneral1.ToString(), out NullPagesInt))
        {
            NullPages = NullPagesInt + "(Feet)";
        }
        else
        {
            NullPages = "No Data";
        }

        // Height Number Data Execption Catch (0-94) { Patches database Hot Fix Fail Safe}
        string NullInches;
        int NullInchesInt;
        if (Int32.TryParse(HeightGeneral2.ToString(), out NullInchesInt))
        {
            NullInches = NullInchesInt + "(Inches)";
        }
        else
        {
            NullInches = "No Data";
        }

        // Weight Number Data Execption Catch (0-999) { Patches database Hot Fix Fail Safe}
        string NullPounds;
        int NullPoundsInt;
        if (Int32.TryParse(WeightGeneral.ToString(), out NullPoundsInt))
        {
            NullPounds = NullPoundsInt + "(Pounds)";
        }
        else
        {
            NullPounds = "No Data";
        }

        healthFactors.Append("Height_Weight/Height(Feet): " + NullPages + Environment.NewLine);
        healthFactors.Append("Height_Weight/Height(Inches): " + NullInches + Environment.NewLine);
        healthFactors.Append("Height_Weight/Weight(Pounds): " + NullPounds + Environment.NewLine);

        #region VistA Health Factor Range and String Limit Patch 2017-2018 Hot Fix 

        // Number Data Dependence on database Relationship to the C Sharp
        string CValueOfHeightPages;
        if (int.TryParse(HeightGeneral1.ToString(), out NullPagesInt))
        {
            // Height Range (0-5) {Hot Fix Database Variable Fail Safe}
            if (NullPagesInt >= 0 && NullPagesInt <= 5)
            {
                CValueOfHeightPages = "(Feet : " + NullPagesInt + ")";
            }
            else
            {
                CValueOfHeightPages = "(No Data(Feet: " + NullPagesInt + "), Invalid Field (Default:0) =>" + NullPagesInt + ")";
            }
        }
        else
        {
            CValueOfHeightPages = "No Data Height (Feet)";
        }

        // Number Data Dependence on database Relationship to the C Sharp
        string CValueOfHeightInches;
        if (int.TryParse(HeightGeneral2.ToString(), out NullInchesInt))
        {
            // Height Number Data Validation Catch (0-11) {Hot Fix Database Variable Fail Safe}
            if (NullInchesInt >= 0 && NullInchesInt <= 11)
            {
                CValueOfHeightInches = "Height (inches " + NullInchesInt + ")";
            }
            else
            {
                CValueOfHeightInches = "(No Data Height (Inches): " + NullInchesInt + ", Invalid Field (Default:0) =>" + NullInchesInt + ")";
            }
        }
        else
        {
            CValueOfHeightInches = "No Data Height (Inches)";
        }

        // Number Data Dependence on database Relationship to the C Sharp
        string CValueOfWeight;
        if (int.TryParse(WeightGeneral.ToString(), out NullPoundsInt))
        {
            // Weight Number Data Validation Catch (50-700) {Hot Fix Database Variable Fail Safe}
            if (NullPoundsInt >= 50 && NullPoundsInt <= 700)
            {
                CValueOfWeight = "(Weight (pounds) " + NullPoundsInt + ")";
            }
            else
            {
                CValueOfWeight = "(No Data (Weight (Pounds): " + NullPoundsInt + "), Invalid Field (Default:0) =>" + NullPoundsInt + ")";
            }
        }
        else
        {
            CValueOfWeight = "No Data (WeightLb)";
        }

        #endregion End Check

        healthFactors.Append("Height_Weight/Height(Feet): " + CValueOfHeightPages + Environment.NewLine);
        healthFactors.Append("Height_Weight/Height(Inches): " + CValueOfHeightInches + Environment.NewLine);
        healthFactors.Append("Height_Weight/Weight(Pounds): " + CValueOfWeight + Environment.NewLine);
        return healthFactors.ToString();
    }

    protected void ValidateUserAccess()
    {
        // Verify user's access rights
        string adminAccessLevelCode = ConfigurationManager.AppSettings["AdminAccessLevelCode"];
        string os = ConfigurationManager.AppSettings["os"];
        // if user has read access, they CANNOT access the servey option.
        if (accessLevelCode == os)
        {
            // Display a message at the top of the page for the user.
            UserAccessMessage = "Your account has read only access - you cannot access the survey option.";
            // Disable the button
            btnSaveSurveyDraft.Enabled = false;
            btnSubmitSurvey.Enabled = false;
        }
        else if (accessLevelCode != adminAccessLevelCode)
        {
            // Display a message at the top of the page for the user.
            UserAccessMessage = "Your account must have read/write access to access the survey option.";
            // Disable the buttons
            btnSaveSurveyDraft.Enabled = false;
            btnSubmitSurvey.Enabled = false;
        }
        else
        {
            UserAccessMessage = "";
            // Enable the buttons
            btnSaveSurveyDraft.Enabled = true;
            btnSubmitSurvey.Enabled = true;
        }
    }

    #endregion /* User Interface */

    #region Custom Control Event handlers

    private DataTable loadSelectedMedications()
    {
        return ucSelectedMedicationsDataSet;
    }

    protected void rptMedication_ItemDataBound(Object Sender, RepeaterItemEventArgs e)
    {
        controls_medicationselection_ascx ctrl_medicationselection = e.Item.FindControl("MedicationSelection1") as controls_medicationselection_ascx;
        if (ctrl_medicationselection != null)
        {
            ctrl_medicationselection.SelectedMedications = loadSelectedMedications();
        }
    }

    protected void rptInterferonGroupMedication_ItemDataBound(Object Sender, RepeaterItemEventArgs e)
    {
        controls_medicationselection_ascx ctrl_medicationselection =
            e.Item.FindControl("MedicationSelection1") as controls_medicationselection_ascx;
        if (ctrl_medicationselection != null)
        {
            if (rblQIG.SelectedValue != "")
            {
                if(ucSelectedMedicationsDataSet != null)
                ctrl_medicationselection.SelectedMedications =
                    MSSRInstrumentsManager.GetMSDiseaseMedications(ucSelectedMedicationsDataSet);
            }
        }
    }

    protected void rptOtherMedication_ItemDataBound(Object Sender, RepeaterItemEventArgs e)
    {
        controls_medicationselection_ascx ctrl_medicationselection =
            e.Item.FindControl("MedicationSelection1") as controls_medicationselection_ascx;
        if (ctrl_medicationselection != null)
        {
            if (rblQIG.SelectedValue != "")
            {
                 ctrl_medicationselection.SelectedMedications =
                    MSSRInstrumentsManager.GetMSNonDMDDiseaseMedications(ucSelectedMedicationsDataSet);
            }
        }
    }

    #endregion /* Custom Controls */
}
