/*
 * Runs an admin page for adding, editing and deleting medications, each with a set of linked
 * reasons a medication was stopped. The medications grid raises Update and Delete commands. Update
 * copies the medication into the shared form, stores its ID in hdnFldMedId and restores its reason
 * selections in the reason-stopped grid. The Add and Update buttons then read that grid through
 * GetListOfReasonStopped and save the result through a LINQ to SQL data context; every method
 * opens and disposes its own context. Which of the Add and Update buttons is enabled marks whether
 * the form is adding or editing, and the reason grid must be bound before any selections are
 * applied to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using IxdeNia.Registries.Business;
using System.Globalization;
using IxdeNia.Registries.BusinessManager;
using IxdeNia.Registries.BusinessManager.Surveillance;

public partial class AdminAddEditMedications : BasePage, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Outcomes of an add or update, each mapped to one message by SetErorMsgStatus.
    /// </summary>
    protected enum Status
    {
        AddSucceeded,
        AddFailed,
        AddDuplicate,
        UpdateSucceeded,
        UpdateFailed,
        UpdateDuplicate,
        MissingMed
    }

    /// <summary>
    /// Returns the fixed name of the top menu section, given to BasePage through this override.
    /// </summary>
    public override string TopMenuName()
    {
        return "Administration";
    }

    public override string MenuItemName()
    {
        return "MSSR ADMIN EDIT MEDICATIONS";
    }

    /// <summary>
    /// Returns the fixed code for this page, given to BasePage through this override; it is the
    /// same string MenuItemName returns.
    /// </summary>
    public override string AppObjectCode()
    {
        return "MSSR ADMIN EDIT MEDICATIONS";
    }

    public int MedIdtoUpdate { get; set; }

    protected void Page_Init(object sender, EventArgs e)
    {
        // Mono's LinqDataSource returns every row and no total row count: a paged grid over it stores a negative
        // row count and fails on the next postback, so the grid shows all medications on one page.
        gvMedications.AllowPaging = false;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // The reason grid is bound only on the first request. On postbacks its rows and checks
        // come back from view state, which GetListOfReasonStopped and the checkbox handler rely
        // on.
        if (!IsPostBack)
        {
            InitializeMedicationReasonStoppedGridVw();
        }
    }

    /// <summary>
    /// Deletes the medication named by the row's command argument, together with its reason-stopped
    /// links, in one SubmitChanges.
    /// </summary>
    protected void Delete_Medication(object sender, CommandEventArgs e)
    {
        int medId = int.Parse(e.CommandArgument.ToString());

        using (var db = new MSSRDataClassesDataContext())
        {
            var medication = db.MSSR_MEDICATIONs.Where(m => m.ID == medId).FirstOrDefault();
            // A missing medication, or one referenced by any patient medication record, is skipped
            // without a message and falls through to the form reset. The check is repeated here
            // even though the grid also disables those delete buttons, so a medication that gains
            // a reference after the page was drawn is still kept.
            if (medication != null && !IsMedicationBeingUsed(medId))
            {
                db.MSSR_MEDICATIONs.DeleteOnSubmit(medication);
                db.MSSR_MEDICATION_TO_REASON_STOPPEDs.DeleteAllOnSubmit(medication.MSSR_MEDICATION_TO_REASON_STOPPEDs);

                try
                {
                    db.SubmitChanges();
                }
                catch (System.Exception)
                {
                    // The reset runs before the message is set because ResetMedSelectionFields
                    // clears lblError.Text. The return skips the second reset below, which would
                    // wipe the message.
                    ResetMedSelectionFields();
                    lblError.Text = "Deleting medication failed.";
                    lblError.Visible = true;
                    return;
                }
            }
        }

        // Refresh both the medication selection gridview and the reason-stopped gridview
        ResetMedSelectionFields();
    }

    /// <summary>
    /// Switches the form into edit mode for the chosen medication. hdnFldMedId must be set first,
    /// because GetListOfSubReasonForMedication and the Update button both read it.
    /// </summary>
    protected void Update_Medication(object sender, CommandEventArgs e)
    {
        int medId = int.Parse(e.CommandArgument.ToString());
        hdnFldMedId.Value = e.CommandArgument.ToString();

        btnAddNewMedicationAndReasonStopped.Enabled = false;
        btnUpdateMedicationAndReasonStopped.Enabled = true;
        lblError.Text = String.Empty;

        PopulateMedicationFieldsForMedId(medId);
        // The grid is rebound before selections are applied, so checks left over from an earlier
        // edit are cleared. The populate step only ever sets checks to true.
        InitializeMedicationReasonStoppedGridVw();
        PopulateMedicationToReasonStopForMedId(medId);
    }

    protected void PopulateMedicationFieldsForMedId(int medId)
    {
        using (var db = new MSSRDataClassesDataContext())
        {
            var medication = db.MSSR_MEDICATIONs.Where(m => m.ID == medId).First();
            if (medication == null) return;

            txtNewMedicationName.Text = medication.MEDICATION;
            txtNewMedicationHealthFactor.Text = medication.HEALTH_FACTOR;
            chkBoxNewMedIsInterferonGroup.Checked = medication.IS_INTERFERON_GROUP;
            chkBoxNewMedNumberOfDoses.Checked = medication.ShowNumDosesTaken;
        }
    }

    /// <summary>
    /// Applies each stored link to the grid one at a time. A medication linked to reasons 2 and one
    /// of its sub-items therefore calls SetReasonStoppedSelectionFor twice.
    /// </summary>
    protected void PopulateMedicationToReasonStopForMedId(int medId)
    {
        using (var db = new MSSRDataClassesDataContext())
        {
            var medToReasonStopped = db.MSSR_MEDICATION_TO_REASON_STOPPEDs.Where(m => m.MSSR_MEDICATION_ID == medId);
            foreach (var m in medToReasonStopped)
            {
                var reasonStoppedId = m.MSSR_MEDICATION_REASON_STOPPED_ID;
                SetReasonStoppedSelectionFor(reasonStoppedId);
            }

        }
    }

    /// <summary>
    /// Checks the parent row whose hidden ID equals reasonId. When that row is checked and reasonId
    /// is 2 or 6, it also enables the row's sub-list panel and selects each sub-item whose ID
    /// appears among the medication's links.
    /// </summary>
    protected void SetReasonStoppedSelectionFor(int reasonId)
    {
        GridView gridView = GridViewMedReasonStopped;

        // Populate the check-mark for reason + reason sub-lists
        foreach (GridViewRow gvRow in gridView.Rows)
        {
            if (gvRow.RowType == DataControlRowType.DataRow)
            {
                CheckBox chkBxParentReasonStopped = (CheckBox)gvRow.FindControl("chkBoxParentReasonStopped");
                HiddenField hdnFldParentReasonStopped = (HiddenField)gvRow.FindControl("hdnFldParentReasonStopped");

                RadioButtonList rdbListReasonStoppedSubListIntolerance = (RadioButtonList)gvRow.FindControl("rdbListReasonStoppedSubListIntolerance");
                CheckBoxList chkbxLstReasonStoppedAdverse = (CheckBoxList)gvRow.FindControl("chkbxLstReasonStoppedAdverse");

                // If parent reason-stopped is encountered then set the check-box to true
                if (reasonId == int.Parse(hdnFldParentReasonStopped.Value))
                {
                    chkBxParentReasonStopped.Checked = true;
                }

                // If parent reason stopped has a sub-list then get its list and set their selection
                if (chkBxParentReasonStopped.Checked && ReasonStoppedHasSublist(reasonId))
                {
                    Panel pnlListOfSubReasonsStopped = (Panel)gvRow.FindControl("pnlListOfSubReasonsStopped");
                    pnlListOfSubReasonsStopped.Enabled = true;
                    // Parent IDs and sub-item IDs are stored in the same link column. The full
                    // list is fetched, and an item is selected whenever its ID matches any link.
                    int[] listOfSubReasonForMed = GetListOfSubReasonForMedication();

                    foreach (ListItem li in chkbxLstReasonStoppedAdverse.Items)
                    {
                        li.Selected = listOfSubReasonForMed.Contains(int.Parse(li.Value));
                    }

                    foreach (ListItem li in rdbListReasonStoppedSubListIntolerance.Items)
                    {
                        li.Selected = listOfSubReasonForMed.Contains(int.Parse(li.Value));
                    }
                }
            }
        }
    }

    /// <summary>
    /// Returns every reason-stopped ID linked to the medication in hdnFldMedId, parents and
    /// sub-items alike. An empty hidden field makes int.Parse throw.
    /// </summary>
    protected int[] GetListOfSubReasonForMedication()
    {
        int[] subReasonStoppedIDs;
        using (MSSRDataClassesDataContext db = new MSSRDataClassesDataContext())
        {
            subReasonStoppedIDs = db.MSSR_MEDICATION_TO_REASON_STOPPEDs.Where(m => m.MSSR_MEDICATION_ID == int.Parse(hdnFldMedId.Value))
                                                                       .Select(m => m.MSSR_MEDICATION_REASON_STOPPED_ID).ToArray();
        }
        return subReasonStoppedIDs;
    }

    /// <summary>
    /// Adds a new medication with the reasons currently checked in the grid. It runs only when page
    /// validation passes.
    /// </summary>
    protected void btnAddNewMedicationReasonStopped_Click(object sender, EventArgs e)
    {
        Page.Validate();
        if (Page.IsValid)
        {
            var medicationReasonStop = GetListOfReasonStopped();
            using (MSSRDataClassesDataContext db = new MSSRDataClassesDataContext())
            {
                // The duplicate test trims and lowercases both sides, so " Aspirin " and "aspirin"
                // count as the same name and the add is refused.
                var med = db.MSSR_MEDICATIONs.FirstOrDefault(m => m.MEDICATION.Trim().ToLower() == this.txtNewMedicationName.Text.Trim().ToLower());
                var medName = txtNewMedicationName.Text.Trim();

                if (med == null)
                {
                    var medication = new MSSR_MEDICATION();
                    medication.MEDICATION = txtNewMedicationName.Text.Trim();
                    medication.HEALTH_FACTOR = txtNewMedicationHealthFactor.Text.Trim();
                    medication.IS_INTERFERON_GROUP = chkBoxNewMedIsInterferonGroup.Checked;
                    medication.ShowNumDosesTaken = chkBoxNewMedNumberOfDoses.Checked;
                    // The link rows are attached through the association, so InsertOnSubmit also
                    // inserts them and SubmitChanges saves medication and links together.
                    medication.MSSR_MEDICATION_TO_REASON_STOPPEDs.AddRange(medicationReasonStop);

                    try
                    {
                        db.MSSR_MEDICATIONs.InsertOnSubmit(medication);
                        db.SubmitChanges();

                        // Update the medication selection gridview
                        InitializeMedicationReasonStoppedGridVw();
                        ResetMedSelectionFields();

                        // The status is set after ResetMedSelectionFields, since that reset clears
                        // the label text.
                        SetErorMsgStatus(medName, Status.AddSucceeded);
                    }
                    catch (System.Exception)
                    {
                        SetErorMsgStatus(medName, Status.AddFailed);
                    }
                }
                else
                {
                    SetErorMsgStatus(medName, Status.AddDuplicate);
                }
            }
        }
    }

    /// <summary>
    /// Writes the outcome message to lblError, then makes the label visible and moves focus to it.
    /// The medication name comes from user input and is HTML-encoded before it is shown.
    /// </summary>
    private void SetErorMsgStatus(string medName, Status msgCode)
    {
        switch (msgCode)
        {
            case Status.AddSucceeded:
                lblError.Text = "A medication with the name \"" + HttpUtility.HtmlEncode(medName) + "\" added.";
                break;
            case Status.AddFailed:
                lblError.Text = "Adding medication failed";
                break;
            case Status.AddDuplicate:
                lblError.Text = "A medication with the name \"" + HttpUtility.HtmlEncode(medName) + "\" already exists.";
                break;
            case Status.UpdateSucceeded:
                lblError.Text = "A medication with the name \"" + HttpUtility.HtmlEncode(medName) + "\" updated.";
                break;
            case Status.UpdateDuplicate:
                lblError.Text = "Updating medication failed. " + "Duplicate mediation name.";
                break;
            case Status.UpdateFailed:
                lblError.Text = "Updating medication failed.";
                break;
            case Status.MissingMed:
                lblError.Text = "Unable to find \"" + HttpUtility.HtmlEncode(medName) + "\" . Update failed.";
                lblError.Visible = true;
                break;
        }
        lblError.Visible = true;
        lblError.Focus();
    }

    /// <summary>
    /// Saves the form over the medication whose ID is in hdnFldMedId, which Update_Medication sets.
    /// If no row has that ID, the MissingMed message is shown.
    /// </summary>
    protected void btnUpdateMedicationAndReasonStopped_Click(object sender, EventArgs e)
    {
        Page.Validate();
        if (Page.IsValid)
        {
            var medicationReasonStop = GetListOfReasonStopped();
            using (MSSRDataClassesDataContext db = new MSSRDataClassesDataContext())
            {
                var medName = txtNewMedicationName.Text.Trim();
                var medId = int.Parse(hdnFldMedId.Value);
                var med = db.MSSR_MEDICATIONs.Where(m => m.ID == medId).FirstOrDefault();

                if (med != null)
                {
                    // Since the med name is changed, make sure the new name is unique
                    var isDuplicate = db.MSSR_MEDICATIONs.Any(m => m.MEDICATION.ToLower() == txtNewMedicationName.Text.Trim().ToLower() && (m.ID != medId));
                
                    if (!isDuplicate)
                    {
                        med.MEDICATION = txtNewMedicationName.Text.Trim();
                        med.HEALTH_FACTOR = txtNewMedicationHealthFactor.Text.Trim();
                        med.IS_INTERFERON_GROUP = chkBoxNewMedIsInterferonGroup.Checked;
                        med.ShowNumDosesTaken = chkBoxNewMedNumberOfDoses.Checked;
                        // The old links are queued for delete and the new ones attached. Both
                        // happen in the single SubmitChanges below, so the stored set is replaced
                        // as a whole.
                        db.MSSR_MEDICATION_TO_REASON_STOPPEDs.DeleteAllOnSubmit(med.MSSR_MEDICATION_TO_REASON_STOPPEDs);
                        med.MSSR_MEDICATION_TO_REASON_STOPPEDs.AddRange(medicationReasonStop);

                        try
                        {
                            db.SubmitChanges();

                            // Update the medication selection gridview
                            InitializeMedicationReasonStoppedGridVw();
                            ResetMedSelectionFields();

                            // since medication is being edited, the Add button is disabled.
                            // Now change it to enabled to allow user to Add a new medication.
                            btnUpdateMedicationAndReasonStopped.Enabled = false;
                            btnAddNewMedicationAndReasonStopped.Enabled = true;

                            SetErorMsgStatus(medName, Status.UpdateSucceeded);
                        }
                        catch (System.Exception)
                        {
                            // On failure the buttons stay in edit mode and the form keeps its
                            // values, so the user can retry.
                            SetErorMsgStatus(medName, Status.UpdateFailed);
                        }
                    }
                    else 
                    {
                        SetErorMsgStatus(medName, Status.UpdateDuplicate);
                    }
                }
                else
                {
                    SetErorMsgStatus(medName, Status.MissingMed);
                }
            }
        }
    }

    /// <summary>
    /// Only reasons 2 and 6 are treated as having sub-lists. The row binding and the checkbox
    /// handler below act on reason 2 alone.
    /// </summary>
    private bool ReasonStoppedHasSublist(int reasonStoppedId)
    {
        return reasonStoppedId == 2 || reasonStoppedId == 6;
    }

    /// <summary>
    /// Clears the form and rebinds both grids. Rebinding gvMedications raises its DataBound event,
    /// which refreshes the delete buttons. This method does not change which of the Add and Update
    /// buttons is enabled.
    /// </summary>
    private void ResetMedSelectionFields()
    {
        txtNewMedicationHealthFactor.Text = string.Empty;
        txtNewMedicationName.Text = string.Empty;
        chkBoxNewMedIsInterferonGroup.Checked = false;
        chkBoxNewMedNumberOfDoses.Checked = false;
        lblError.Text = string.Empty;
        gvMedications.DataBind();
        InitializeMedicationReasonStoppedGridVw();
    }

    /// <summary>
    /// Binds sub-lists only for the top-level row whose ID is 2 and shows its header panels. Every
    /// other row keeps empty lists and hidden headers.
    /// </summary>
    protected void GridViewMedReasonStopped_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType != DataControlRowType.DataRow)
        {
            return;
        }

        int reasonId = (int)DataBinder.Eval(e.Row.DataItem, "ID");

        RadioButtonList rdbListReasonStoppedSubListIntolerance = (RadioButtonList)e.Row.FindControl("rdbListReasonStoppedSubListIntolerance");
        CheckBoxList chkbxLstReasonStoppedAdverse = (CheckBoxList)e.Row.FindControl("chkbxLstReasonStoppedAdverse");
        Panel pnlTitleHeader = (Panel)e.Row.FindControl("pnlTitleHeader");
        Panel pnlExtensionsTitle = (Panel)e.Row.FindControl("pnlExtensionsTitle");
       
        // Bind sub-list only if there are any.
        if (reasonId != 2)
        {
            return;
        }
        // The RadioButtonList overload binds the intolerance items, those with Extention_Parent_ID
        // 2.
        SetListOfSubReasonStopByReasonId(reasonId, rdbListReasonStoppedSubListIntolerance);
        // The CheckBoxList overload first binds the intolerance items too. Because this control's
        // ID is chkbxLstReasonStoppedAdverse, it is then rebound with the PARENT_ID 2 items, which
        // replace the first binding.
        SetListOfSubReasonStopByReasonId(reasonId, chkbxLstReasonStoppedAdverse);
        pnlTitleHeader.Visible = true;
        pnlExtensionsTitle.Visible = true;

    }

    /// <summary>
    /// Binds the intolerance items into the given checkbox list. Only the list with ID
    /// chkbxLstReasonStoppedAdverse is then rebound with the adverse items. Nothing is bound for
    /// any reasonId other than 2.
    /// </summary>
    protected void SetListOfSubReasonStopByReasonId(int reasonId, CheckBoxList chkBoxListControlToBind)
    {
        if (reasonId != 2)
        {
            return;
        }
        PopulateIntolerancetoMed(chkBoxListControlToBind);

        if (chkBoxListControlToBind.ID == "chkbxLstReasonStoppedAdverse")
        {
            PopulateReasonStoppedAdverse(chkBoxListControlToBind);
        }

    }

    /// <summary>
    /// Unlike the CheckBoxList overload, this one ignores reasonId and always binds the intolerance
    /// items.
    /// </summary>
    protected void SetListOfSubReasonStopByReasonId(int reasonId, RadioButtonList rdbListControlToBind)
    {

        PopulateIntolerancetoMed2(rdbListControlToBind);
    }

    /// <summary>
    /// Builds unsaved link rows from the grid's current checks; the caller attaches them to a
    /// medication. The list is flat: checking row 2 and selecting one intolerance item and two
    /// adverse items gives four links, the parent plus three sub-items.
    /// </summary>
    protected List<MSSR_MEDICATION_TO_REASON_STOPPED> GetListOfReasonStopped()
    {
        var medicationReasonStop = new List<MSSR_MEDICATION_TO_REASON_STOPPED>();

        GridView gridView = GridViewMedReasonStopped;
        foreach (GridViewRow gvRow in gridView.Rows)
        {
            CheckBox chkBoxParentReasonStopped = (CheckBox)gvRow.FindControl("chkBoxParentReasonStopped");
            HiddenField hdnFldParentReasonStopped = (HiddenField)gvRow.FindControl("hdnFldParentReasonStopped");
            RadioButtonList rdbListIntolerance = (RadioButtonList)gvRow.FindControl("rdbListReasonStoppedSubListIntolerance");
            CheckBoxList chkbxLstReasonStoppedAdverse = (CheckBoxList)gvRow.FindControl("chkbxLstReasonStoppedAdverse");

            if (chkBoxParentReasonStopped.Checked)
            {
                MSSR_MEDICATION_TO_REASON_STOPPED mttrs = new MSSR_MEDICATION_TO_REASON_STOPPED();
                int parsedValue;
                // If the hidden value does not parse, parsedValue stays 0. That 0 is still
                // recorded, but the sub-lists are not read.
                bool isParsed = int.TryParse(hdnFldParentReasonStopped.Value.ToString(CultureInfo.InvariantCulture), out parsedValue);
                mttrs.MSSR_MEDICATION_REASON_STOPPED_ID = parsedValue;
                medicationReasonStop.Add(mttrs);

                // Get the list selected for sub-reasons only if reason has sub-list
                if (isParsed && ReasonStoppedHasSublist(parsedValue))
                {
                    // Populate Intolerance List
                    foreach (ListItem li in rdbListIntolerance.Items)
                    {
                        if (li.Selected)
                        {
                            MSSR_MEDICATION_TO_REASON_STOPPED temp = new MSSR_MEDICATION_TO_REASON_STOPPED();
                            temp.MSSR_MEDICATION_REASON_STOPPED_ID = int.Parse(li.Value);
                            medicationReasonStop.Add(temp);
                        }
                    }

                    // Populate Adverse Event List
                    foreach (ListItem li in chkbxLstReasonStoppedAdverse.Items)
                    {
                        if (li.Selected)
                        {
                            MSSR_MEDICATION_TO_REASON_STOPPED temp = new MSSR_MEDICATION_TO_REASON_STOPPED();
                            temp.MSSR_MEDICATION_REASON_STOPPED_ID = int.Parse(li.Value);
                            medicationReasonStop.Add(temp);
                        }
                    }
                }
            }
        }
        return medicationReasonStop;
    }

    /// <summary>
    /// Binds only top-level reasons, those with both PARENT_ID and Extention_Parent_ID equal to 0.
    /// Sub-reasons hang off one of those two columns.
    /// </summary>
    protected void InitializeMedicationReasonStoppedGridVw()
    {
        using (MSSRDataClassesDataContext db = new MSSRDataClassesDataContext())
        {
            var reasonStopList = from m in db.MSSR_MEDICATION_REASON_STOPPEDs
                                 where m.PARENT_ID == 0 && m.Extention_Parent_ID == 0
                                 select m;
            GridViewMedReasonStopped.DataSource = reasonStopList;
            // DataBind runs the deferred query, so it must happen inside the using block, before
            // the context is disposed.
            GridViewMedReasonStopped.DataBind();
        }
    }

    /// <summary>
    /// Binds the reasons whose Extention_Parent_ID is 2 into a checkbox list.
    /// PopulateIntolerancetoMed2 runs the same query for a radio list.
    /// </summary>
    protected void PopulateIntolerancetoMed(CheckBoxList chkBoxListControlToBind)
    {
        using (MSSRDataClassesDataContext db = new MSSRDataClassesDataContext())
        {
            // extension_parent_id = 2 is for drop-down lists for Intolerance to Med
            var ds = from m in db.MSSR_MEDICATION_REASON_STOPPEDs
                     where m.Extention_Parent_ID == 2
                     select m;

            chkBoxListControlToBind.DataSource = ds;
            chkBoxListControlToBind.DataBind();
        }

    }

    protected void PopulateIntolerancetoMed2(RadioButtonList rblListControlToBind)
    {
        using (MSSRDataClassesDataContext db = new MSSRDataClassesDataContext())
        {
            // extension_parent_id = 2 is for drop-down lists for Intolerance to Med
            var ds = from m in db.MSSR_MEDICATION_REASON_STOPPEDs
                     where m.Extention_Parent_ID == 2
                     select m;

            rblListControlToBind.DataSource = ds;
            rblListControlToBind.DataBind();
        }
    }

    /// <summary>
    /// Binds the reasons whose PARENT_ID is 2, the adverse sub-items, replacing whatever the list
    /// held before.
    /// </summary>
    protected void PopulateReasonStoppedAdverse(CheckBoxList chkBoxListControlToBind)
    {

        using (MSSRDataClassesDataContext db = new MSSRDataClassesDataContext())
        {
            var ds = from m in db.MSSR_MEDICATION_REASON_STOPPEDs
                     where m.PARENT_ID == 2
                     select m;

            chkBoxListControlToBind.DataSource = ds;
            chkBoxListControlToBind.DataBind();
        }
    }

    /// <summary>
    /// Scans every row rather than using sender, and acts only on the row whose hidden ID is "2".
    /// The sub-list panel is enabled exactly while that parent is checked.
    /// </summary>
    protected void ChkBoxParentReasonStopped_OnCheckedChanged(object sender, EventArgs e)
    {
        GridView gridView = GridViewMedReasonStopped;
        foreach (GridViewRow gvRow in gridView.Rows)
        {
            if (gvRow.RowType == DataControlRowType.DataRow)
            {
                CheckBox chkBxParentReasonStopped = (CheckBox)gvRow.FindControl("chkBoxParentReasonStopped");
                HiddenField hdnFldParentReasonStopped = (HiddenField)gvRow.FindControl("hdnFldParentReasonStopped");
                Panel pnlListOfSubReasonsStopped = (Panel)gvRow.FindControl("pnlListOfSubReasonsStopped");

                if (hdnFldParentReasonStopped.Value != "2")
                {
                    continue;
                }
                pnlListOfSubReasonsStopped.Enabled = chkBxParentReasonStopped.Checked;

                // If reason stopped, "adverse events?" is unchecked, then uncheck subreasons.
                if (hdnFldParentReasonStopped.Value == "2" && !(chkBxParentReasonStopped.Checked))
                {
                    CheckBoxList chkbxLstReasonStoppedAdverse = (CheckBoxList)gvRow.FindControl("chkbxLstReasonStoppedAdverse");
                    foreach (ListItem li in chkbxLstReasonStoppedAdverse.Items)
                    {
                        li.Selected = false;
                    }

                    RadioButtonList rdbListIntolerance = (RadioButtonList)gvRow.FindControl("rdbListReasonStoppedSubListIntolerance");
                    rdbListIntolerance.SelectedIndex = -1;
                }
            }
        }
    }

    /// <summary>
    /// An enabled Update button means an edit was in progress, so the buttons are switched back to
    /// add mode. In both cases the form is cleared and the reason grid rebound.
    /// </summary>
    protected void btnCancelAddUpdate_Click(object sender, EventArgs e)
    {
        if (btnUpdateMedicationAndReasonStopped.Enabled == true) // i.e. update was clicked.
        {
            btnUpdateMedicationAndReasonStopped.Enabled = false;
            btnAddNewMedicationAndReasonStopped.Enabled = true;
            ResetMedSelectionFields();

            // Refresh reason-stopped gridview
            InitializeMedicationReasonStoppedGridVw();
        }
        else  // case when "Save" was saving a new med.
        {
            ResetMedSelectionFields();

            // Refresh reason-stopped gridview
            InitializeMedicationReasonStoppedGridVw();
        }
    }

    /// <summary>
    /// Runs after each bind of gvMedications. It disables the delete image button on every row
    /// whose medication is referenced by a patient medication record and explains why in its
    /// tooltip. Each row costs one database query.
    /// </summary>
    protected void IsMedicationDeleteAllowed()
    {
        GridView gridView = gvMedications;
        foreach (GridViewRow row in gridView.Rows)
        {
            if (row.RowType == DataControlRowType.DataRow)
            {
                ImageButton btnDeleteButton = (ImageButton)row.FindControl("imgBtnDeleteMedications");
                HiddenField hdnFieldMedId = (HiddenField)row.FindControl("MEDICATION_ID");
                int medId = int.Parse(hdnFieldMedId.Value);
                if (IsMedicationBeingUsed(medId))
                {
                    btnDeleteButton.Enabled = false;
                    btnDeleteButton.ToolTip = "Medication is being used and can't be deleted.";
                    btnDeleteButton.Style.Add("cursor", "not-allowed");
                }
            }
        }
    }

    /// <summary>
    /// Returns true when any MSSR_PATIENT_MEDICATIONs row points at medId. It is used both for the
    /// delete buttons and as the check inside Delete_Medication.
    /// </summary>
    protected bool IsMedicationBeingUsed(int medId)
    {
        bool isMedicationUsed = false;

        using (var db = new MSSRDataClassesDataContext())
        {
            isMedicationUsed = db.MSSR_PATIENT_MEDICATIONs.Any(m => m.MEDICATION_ID == medId);
        }

        return isMedicationUsed;
    }

    protected void gvMedications_DataBound(object sender, EventArgs e)
    {
        IsMedicationDeleteAllowed();

    }
}
