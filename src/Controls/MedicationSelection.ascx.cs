using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// Code-behind of ~/controls/MedicationSelection.ascx, whose compiled class (ASP.controls_medicationselection_ascx)
/// ships: one medication's use status, current and past therapy, adverse events and the SJC/cardiotoxicity questions.
/// The assessment tool hands it the selected medications (MED_ID, CHECKED, DISPLAY_NAME), which it keeps with the page.
/// </summary>
public class controls_MedicationSelection : UserControl
{
    protected global::ASP.controls_monthyearselector_ascx mysCurrentApproximateDateStarted, mysPastDateStarted, mysPastDateStopped, mysQSJCPositive, mysQSJCNegative, mysQCardioToxYes;
    protected CustomValidator RequiredFieldValidatorCurPastUseAdvrs;
    protected ObjectDataSource ObjectDataSourceQSJC, ObjectDataSourceQCardioTox;
    protected CheckBox chkBoxCurrentUse, chkBoxPastUse, chkBoxAdverseEvents, cbQCardioToxDateUnknown;
    protected RadioButtonList rblUseStatus, rblCurrentDispensingPharmacy, rblPastDispensingPharmacy, rblPastReasonStopped, rblAdverseEvents, rblQSJC, rblQCardioTox;
    protected RequiredFieldValidator RequiredFieldValidatorUseStatus;
    protected TextBox txtOtherDMTName, txtCurrentNumberOfDosesTaken, txtPastNumberOfDosesTaken, txtSignificantAdverseEventDescription, txtOtherReasonStoppedDescription, txtAdverseEventsDescription;
    protected Label lblMedicationName, LabelFortxtOtherDMTName, Label7, LabelForCurrentDispensingPharmacy, LabelFortxtCurrentNumberOfDosesTaken, Label4, LabelForPastDispensingPharmacy, LabelFortxtPastNumberOfDosesTaken, Label3, LabelForPastReasonStopped, LabelForSignificantAdverseEventDescription, txtSignificantAdverseEventDescriptionSize, lblOtherReasonStopped, Label2, lblAdverseEvents, txtAdverseEventsDescriptionSize, LabelForQSJC, LabelForQCardioTox;
    protected Panel pnlOtherDMT, pnlCurrentNumberOfDosesTaken, pnlCurrentTherapy, pnlPastNumberOfDosesTaken, pnlSignificantAdverseEventDescription, pnlOtherReasonStopped, pnlPastTherapy, pnlAdverseEvents, pnlQSJCPositive, pnlQSJCNegative, pnlSJC, pnlQCardioToxYes, pnlCardiotox, pnlCurrentPastUse;
    protected HiddenField HiddenQSJC, HiddenQCardioTox;

    /// <summary>The selected medications (MED_ID, CHECKED Y/N, DISPLAY_NAME); an empty table until one is given.</summary>
    public DataTable SelectedMedications
    {
        get
        {
            DataTable medications = ViewState["SelectedMedications"] as DataTable;
            if (medications == null)
            {
                medications = new DataTable("SelectedMedications");
                medications.Columns.Add("MED_ID");
                medications.Columns.Add("CHECKED");
                medications.Columns.Add("DISPLAY_NAME");
            }
            return medications;
        }
        set
        {
            ViewState["SelectedMedications"] = value;
        }
    }

    /// <summary>A use status needs current use, past use or an adverse event.</summary>
    protected void ValidatePastUseCurrentUseAdverse(object source, ServerValidateEventArgs args)
    {
        args.IsValid = chkBoxCurrentUse.Checked || chkBoxPastUse.Checked || chkBoxAdverseEvents.Checked;
    }
}
