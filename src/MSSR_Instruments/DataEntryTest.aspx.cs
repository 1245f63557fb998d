/*
 * Runs a data-entry page where a radio list picks one of four assessment panels and checkboxes
 * enable or reveal dependent sections. Changing the assessment type shows the matching panel, then
 * recursively resets the input controls inside all four panels, so nothing entered under one type
 * carries over. Each checkbox handler ties one panel's or list's Enabled or Visible state to one
 * checkbox.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Drawing;
using Telerik.Web.UI;
using System.Linq.Expressions;
using System.Data.Linq;


using System.Transactions;
using IxdeNia.Registries.Business;

public partial class MSSR_Instruments_DataEntryTest : System.Web.UI.Page
{
    /// <summary>
    /// Each panel is shown only when the selected value matches its string exactly, so a value
    /// matching none of them hides all four.
    /// </summary>
    protected void rblAssessmentType_SelectedIndexChanged(object sender, EventArgs e)
    {
        pnlBaseline.Visible = (rblAssessmentType.SelectedValue == "baseline"); // Main Panel 0; MSBaseline

        pnlAnnual.Visible = (rblAssessmentType.SelectedValue == "annual");   // Main Panel 1; MSAnnual

        pnlInterim.Visible = (rblAssessmentType.SelectedValue == "interim");   // Main Panel 2; MSInterim

        pnlMedicationOnly.Visible = (rblAssessmentType.SelectedValue == "medicationOnly"); // Main Panel 3; New Medications Only


        // All four panels are cleared, including the one just shown, so switching to a type always
        // presents it empty.
        ClearAllControls(pnlBaseline);

        ClearAllControls(pnlAnnual);

        ClearAllControls(pnlInterim);

        ClearAllControls(pnlMedicationOnly);


    }

    /// <summary>
    /// The Edmus date panels are toggled through Enabled, so they stay rendered but locked, unlike
    /// the sections below that use Visible.
    /// </summary>
    protected void chkBoxBaselineYearPatientReachedEdmus6_CheckedChanged(object sender, EventArgs e)
    {
        this.pnlBaselinePatientEdmus6Date.Enabled = this.chkBoxBaselineYearPatientReachedEdmus6.Checked;
    }

    protected void chkBoxBaselineYearPatientReachedEdmus8_CheckedChanged(object sender, EventArgs e)
    {
        this.pnlBaselinePatientEdmus8Date.Enabled = this.chkBoxBaselineYearPatientReachedEdmus8.Checked;
    }

    protected void chkBoxBaselineExpandedMSMedicationHistory_CheckedChanged(object sender, EventArgs e)
    {
        this.pnlBaselineExpandedMSMedicationHistory.Visible = this.chkBoxBaselineExpandedMSMedicationHistory.Checked;
    }

    protected void chkBoxBaselineNeutralizingInterferonAntibody_CheckedChanged(object sender, EventArgs e)
    {
        this.pnlBaselineNeutralizingInterferonAntibody.Visible = this.chkBoxBaselineNeutralizingInterferonAntibody.Checked;
    }

    protected void chkBoxBaselineOtherDMTMedications_CheckedChanged(object sender, EventArgs e)
    {
        this.cblBaselineOtherDMTMedications.Enabled = this.chkBoxBaselineOtherDMTMedications.Checked;
    }

    protected void chkBoxBaselineCorticosteroids_CheckedChanged(object sender, EventArgs e)
    {
        this.cblBaselineCorticosteroids.Enabled = this.chkBoxBaselineCorticosteroids.Checked;
    }

    /// <summary>
    /// Walks the control tree depth first, resetting each recognized input type and descending into
    /// any control that has children, so inputs nested in inner panels or containers are reached
    /// too.
    /// </summary>
    void ClearAllControls(Control parent)
    {
        foreach (Control c in parent.Controls)
        {
            // Matching the exact runtime type name means a subclass of one of these controls is
            // not reset itself, though its children are still visited.
            switch(c.GetType().ToString()) // Use GetType, "as" will not work with all controls!!
            {
                case "System.Web.UI.WebControls.TextBox":
                    ((TextBox)c).Text = "";
                    ((TextBox)c).BackColor = System.Drawing.Color.White;
                    break;
                // Drop-down lists and list boxes lose all their items, not just the selection, so
                // any list filled in code must be refilled before it is used again.
                case "System.Web.UI.WebControls.DropDownList":
                    ((DropDownList)c).Items.Clear();
                    ((DropDownList)c).BackColor = System.Drawing.Color.White;
                    break;
                case "System.Web.UI.WebControls.CheckBox":
                    ((CheckBox)c).Checked = false;
                    break;
                case "System.Web.UI.WebControls.ListBox":
                    ((ListBox)c).Items.Clear();
                    ((ListBox)c).BackColor = System.Drawing.Color.White;
                    break;
                case "System.Web.UI.WebControls.RadioButtonList":
                    ((RadioButtonList)c).SelectedIndex = -1;
                    ((RadioButtonList)c).BackColor = System.Drawing.Color.White;
                    break;
                case "System.Web.UI.WebControls.CheckBoxList":
                    // Check box lists keep their items; only the ticks are removed.
                    foreach (System.Web.UI.WebControls.ListItem item in ((CheckBoxList)c).Items)
                        item.Selected = false;
                    break;
                case "Telerik.Web.UI.RadDatePicker":
                    ((RadDatePicker)c).SelectedDate = null;
                    break;
                // An index of -1 leaves the combo box with no selection.
                case "Telerik.Web.UI.RadComboBox":
                    ((RadComboBox)c).SelectedIndex = -1;
                    break;
                case "Telerik.Web.UI.RadTextBox":
                    ((RadTextBox)c).Text = "";
                    ((RadTextBox)c).BackColor = System.Drawing.Color.White;
                    break;
            }
            // This runs for matched controls too, so a control like a date picker that holds child
            // controls is also descended into.
            if (c.Controls.Count > 0)
                ClearAllControls(c);
        }
    }
}
