using System;
using System.Linq;
using IxdeNia.Registries.BusinessManager.MSSR;

/// <summary>
/// Start page of the instrument area. The clinical record client launches it for one patient with the keys
/// q9gtw0 (site code), yiicf (DUZ), xqi4z (DFN), jbPI0202 and 27trp (service address); the user confirms the patient
/// by SSN and goes on to the progress note setup. Coming back without keys (after the station division), it goes on
/// with the launch kept in the session.
/// </summary>
public partial class MSSR_Instruments_Default : BaseMSSRInstrumentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack && Request.QueryString["q9gtw0"] != null)
        {
            // A new launch: keep its keys (the service failure pages retry with them) and start its service object.
            Session["SiteCode"] = Request.QueryString["q9gtw0"];
            Session["DUZ"] = Request.QueryString["yiicf"];
            Session["DFN"] = Request.QueryString["xqi4z"];
            Session["ServerIP"] = Request.QueryString["jbPI0202"];
            Session["ServerPort"] = Request.QueryString["27trp"];

            MSSRServiceTO mssrServiceTo = new MSSRServiceTO();
            mssrServiceTo.siteCode = Request.QueryString["q9gtw0"];
            mssrServiceTo.DUZ = Request.QueryString["yiicf"];
            mssrServiceTo.DFN = Request.QueryString["xqi4z"];
            mssrServiceTo.ServerIP = Request.QueryString["jbPI0202"];
            mssrServiceTo.ServerPort = Request.QueryString["27trp"];
            Session["MSSRServiceTO"] = mssrServiceTo;
        }

        base.BaseMSSRInstrumentPage_Load(sender, e);

        if (_mssrInstrumentManager.MssrServiceTo != null)
        {
            LabelPatient.Text = _mssrInstrumentManager.MssrServiceTo.PatientName;
        }
    }

    protected void btnStartAssessment_Click(object sender, EventArgs e)
    {
        if (!Page.IsValid || _mssrInstrumentManager.MssrServiceTo == null)
        {
            return;
        }

        string ssn = TextBoxSSNConfirm.Text.Trim().Replace("-", "");
        if (!string.Equals(ssn, _mssrInstrumentManager.MssrServiceTo.PatientSSN, StringComparison.OrdinalIgnoreCase))
        {
            LabelWarningNotificationMessage.Text = "The SSN entered does not match this patient. Verify the patient and enter the SSN again.";
            LabelWarningNotificationMessage.Visible = true;
            return;
        }

        AddtoSessionSSN(_mssrInstrumentManager.MssrServiceTo.PatientSSN);
        _mssrInstrumentManager.MssrServiceTo.SelectedInstrumentType = _mssrInstrumentManager.GetActiveInstrumentList().FirstOrDefault();
        AddtoSessionMSSRServiceTo(_mssrInstrumentManager.MssrServiceTo);

        Response.Redirect("ProgressNoteSetup.aspx", false);
    }
}
