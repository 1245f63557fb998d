/*
 * Shows a prepared note text with a patient header and files a note built from answers kept in
 * session. Page_Load copies a one-time "NoteOutput" session entry into the text box and hides the
 * error panel on every request, and fills the patient labels only on the first load. Submitting
 * rebuilds the note from the session tuples and sends it through the session-selected adapter.
 * Success sets a cookie, clears session entries and redirects to the output page, while failure
 * shows the returned message and hides the buttons. A missing PatientSelected or answer entry
 * makes the cast or Item1 access throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using IxdeNia.Registries.Business;

public partial class MSSR_Instruments_MSAssessmentNoteSummary : System.Web.UI.Page
{
    string _iens = String.Empty;
    string _module = String.Empty;
    /// <summary>
    /// A fresh instance is made for each request, so a postback starts with an empty note, which is
    /// why SubmitNote_Click calls SetupMSAssessmentToolNoteEntry again before sending it.
    /// </summary>
    MSAssessmentToolNoteEntry _note = new MSAssessmentToolNoteEntry();

    void PopulateControls()
    {
        MSPatient _patient;

        PatientBusiness business = new PatientBusiness();
        // Item1 of the PatientSelected tuple is the identifier used both here and as the note's
        // DFN.
        string dfn = ((Tuple<string, string>)(Session["PatientSelected"])).Item1.ToString();


        _patient = business.GetMSPatientInformation(dfn);

        // When no patient is found, the labels keep their markup values.
        if (_patient != null)
        {
            this.LabelPatient.Text = _patient.PatientName;
            this.LabelSSN.Text = _patient.MaskedSSN;
            this.LabelFacility.Text = _patient.FacilityID.ToString();
        }

    }

    void SetupMSAssessmentToolNoteEntry()
    {
        this._note.IIEN = "0";
        // Only Item1 of each session tuple is copied into the note, and the text fields not asked
        // for are left empty.
        Tuple<string, string> _patientSelected = (Tuple<string, string>)Session["PatientSelected"];

        this._note.DFN = _patientSelected.Item1;
        this._note.PersonContacted = ((Tuple<string, string>)Session["PersonContacted"]).Item1;
        this._note.Relationship = ((Tuple<string, string>)Session["Relationship"]).Item1;
        this._note.WhoFilledOut = string.Empty;
        this._note.ProceduresPrior = ((Tuple<string, string>)Session["ProceduresPrior"]).Item1;
        this._note.Residence = ((Tuple<string, string>)Session["Residence"]).Item1;
        this._note.Comments = string.Empty;
        this._note.FollowUp = string.Empty;
        this._note.EmploymentStatus = ((Tuple<string, string>)Session["EmploymentStatus"]).Item1;

    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // This runs before the IsPostBack check, so the error panel is reset on each request and
        // the click handler can still show it afterwards.
        SetupNoteOutput();
        if (!IsPostBack)
        {
            PopulateControls();
            SetupMSAssessmentToolNoteEntry();
        }
    }

    void OkExitMessageBox()
    {
        BusinessManager.ErrorLog(this, HttpContext.Current.Request.RawUrl, "");
        PatientBusiness business = new PatientBusiness();
        string target = ((Tuple<string, string>)Session["Return"]).Item1.ToString();
        string NCMSIEN = USMSAdapters.CreateInstance((USMSAdapterType)Session["USMSAdapter"]).GetNCMSAssessmentIEN(((Tuple<string, string>)Session["PatientSelected"]).Item1.ToString());
        string location = this.Session["PatientLocation"].ToString();
        string url = string.Concat(new object[] { OAndDApplicationURL.URL, "?return=", NCMSIEN, "&location=", target, "&module=", 1, "&done=true&application=2&registry=70&patient=", ((Tuple<string, string>)base.Session["PatientSelected"]).Item1 });
        // This reads PatientSelected and location, so it has to come before PartialClear(false)
        // removes those entries.
        string returnQuery = QueryString.Encrypt("event=Return&patient=" + ((Tuple<string, string>)Session["PatientSelected"]).Item1.ToString() + "&instance=" + target + "&location=" + location + "&module=1", false);
        url = base.ResolveUrl("~/MSSR_Instruments/MSAssessmentOutput.aspx?return=" + returnQuery);
        base.Session.Remove("Return");
        base.Session.Remove("USMSAdapter");
        // With false, the patient and answer entries are cleared as well, so reloading this page
        // afterwards would fail on the missing tuples.
        PartialClear(false);
        base.Response.Redirect(url);

    }

    void PartialClear(bool canceling)
    {
        this.Session.Remove("LocationBreadCrumb");
        this.Session.Remove("InfoUrl");
        this.Session.Remove("USMSAdapter");
        this.Session.Remove("Provider");

        // When canceling is true, the patient and answer tuples stay in session and only the
        // navigation, adapter and provider entries go.
        if (!canceling)
        {
            this.Session.Remove("PatientSelected");
            this.Session.Remove("PersonContacted");
            this.Session.Remove("Relationship");
            this.Session.Remove("ProceduresPrior");
            this.Session.Remove("Residence");
            this.Session.Remove("EmploymentStatus");
        }
    }

    protected void SubmitNote_Click(object sender, EventArgs e)
    {
        SetupMSAssessmentToolNoteEntry();
        MSAssessmentToolEntry assessmentToolEntry = USMSAdapters.CreateInstance((USMSAdapterType)Session["USMSAdapter"]).GetMSAssessmentToolEntry(_note.DFN);
        assessmentToolEntry.DateTimeAssessed = DateTime.Now;
        // Item3 reports success, Item1 holds the note IEN that is logged, and Item2 holds the
        // error text shown on failure.
        Tuple<string, string, bool> response = USMSAdapters.CreateInstance((USMSAdapterType)Session["USMSAdapter"]).CreateNoteForAssessmentTool(true, _note);
        if (true == response.Item3)
        {
            ConsoleLogger.Log(this, HttpContext.Current.Request.RawUrl, "Current CPRS Note IEN =" + response.Item1.ToString());

            Response.Cookies.Add(new HttpCookie("SaveMSNote2", "Closed"));
            OkExitMessageBox();
        }
        else
        {
            Response.Cookies.Add(new HttpCookie("SaveMSNote1", "Closed"));
            ConsoleLogger.Log(this, HttpContext.Current.Request.RawUrl, String.Format("*** Error creating Note, entire return message from NoteHelpers returns Tuple (string_, string_, boolean_): ({0}, {1}, {2})", response.Item1.ToString(), response.Item2.ToString(), response.Item3.ToString()));
            ErrorPanel.Visible = true;
            // The Literal writes raw markup, so the returned message is HTML-encoded first.
            SurveyNoteError.Text = HttpUtility.HtmlEncode("Error returned from CPRS: " + response.Item2);
            // Hiding the buttons stops the same note from being submitted again from this page.
            ButtonsPanel.Visible = false;
        }
    }

    private void SetupNoteOutput()
    {
        Tuple<string, string> noteOutput = Session["NoteOutput"] as Tuple<string, string>;
        if (noteOutput != null)
        {
            txtNoteText.Text = string.Empty;
            txtNoteText.Text = noteOutput.Item1.ToString();
            // Removing the entry means the text is loaded from session only once.
            Session.Remove("NoteOutput");
        }
        ErrorPanel.Visible = false;
    }

}
