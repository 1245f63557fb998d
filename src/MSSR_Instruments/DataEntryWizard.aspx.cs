/*
 * Code-behind for a wizard page that switches which assessment panel is shown and enables or
 * reveals dependent inputs as check boxes change. Each postback handler reads one control's
 * current state and writes it onto related panels or lists, so nothing is kept between handlers
 * beyond the controls themselves. Two static helpers work from client ids.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.Script.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using IxdeNia.Registries.BusinessManager;
using IxdeNia.Registries.Business;

using Telerik.Web.UI;
using IxdeNia.Registries.Model;

[ScriptService]
public partial class MSSR_Instruments_DataEntryWizard : RedirectingPage
{
  public MSSR_Instruments_DataEntryWizard() : base(CheckForPatient.CheckForInstrument, RegistryTable.RegKey_MSReg_Instrument)
  {
  }


  protected void rblAssessmentType_SelectedIndexChanged(object sender, EventArgs e)
  {
    // Matching is by substring on the lowercased display text, not the item value; text matching
    // none of the four phrases leaves every panel as it was.
    string radValue = rblAssessmentType.SelectedItem.Text.ToLower();

    if (radValue.Contains("medications only"))
    {
      // Each branch hides the other three panels before showing its own, so exactly one of the
      // four is visible afterwards.
      pnlAnnual.Visible = pnlInterim.Visible = pnlBaseline.Visible = false;
      pnlMedicationOnly.Visible = true;
    }
    else if (radValue.Contains("annual assessment"))
    {
      pnlBaseline.Visible = pnlInterim.Visible = pnlMedicationOnly.Visible = false;
      pnlAnnual.Visible = true;
    }
    else if (radValue.Contains("interim assessment"))
    {
      pnlAnnual.Visible = pnlBaseline.Visible = pnlMedicationOnly.Visible = false;
      pnlInterim.Visible = true;
    }
    else if (radValue.Contains("baseline assessment"))
    {
      pnlAnnual.Visible = pnlInterim.Visible = pnlMedicationOnly.Visible = false;
      pnlBaseline.Visible = true;
    }
  }

  protected void chkBoxBaselineYearPatientReachedEdmus6_CheckedChanged(object sender, EventArgs e)
  {
    // Enabled mirrors Checked, so unchecking disables the date panel rather than hiding it.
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


  public static  void ShowItem(RadPanelBar CurrentPanelBar, string itemClientId)

  {
    // The item is located by GeneralFunctions.FindItem from the client id and then expanded.
    RadPanelItem item = GeneralFunctions.FindItem(CurrentPanelBar, itemClientId);

    item.Expanded = true;

  }


  public static  void SetStatus(string panelClientId, bool pbool)
  {
    int num;
    int len;
    // The character at index 6 is read as a digit, and TryParse leaves num at 0 when it is not
    // numeric; for "Panel_3_abc" num is 3.
    Int32.TryParse(panelClientId.Substring(6, 1), out num);

    // len makes Substring(8, len) take everything from index 8 to the end, "abc" in the example;
    // ids shorter than 8 characters make a Substring call throw.
    len = panelClientId.Length - 8;
    if (pbool)
    {

      switch (num)
      {
         case 0:
          switch (panelClientId.Substring(8, len))
          {

          }
          break;

      }

    }
    else
    {
      switch (num)
      {
         case 0:
          switch (panelClientId.Substring(8, len))
          {

          }
          break;

       }

    }


  }

}
