<%@ Page Language="C#" MasterPageFile="~/MSSR_Instruments/RegistryInstrument.master" AutoEventWireup="true" Inherits="MSSR_Instruments_MSAssessmentTool" Title="MS Assessment Tool" %>
<%@ Register Namespace="ASP" Assembly="Registry" TagPrefix="uc1" %>
<asp:Content ID="ContentHead" ContentPlaceHolderID="head" runat="server">
    <telerik:RadCodeBlock ID="RadCodeBlock2" runat="server">
    </telerik:RadCodeBlock>
</asp:Content>
<asp:Content ID="ContentMain" ContentPlaceHolderID="ContentPlaceHolder" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:UpdatePanel ID="updatePanelMain" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <asp:UpdateProgress ID="updateProgressMain" runat="server" AssociatedUpdatePanelID="updatePanelMain">
                <ProgressTemplate>Please wait...</ProgressTemplate>
            </asp:UpdateProgress>
            <h2>MS Assessment Tool</h2>
            <asp:Panel ID="pnlNotification" runat="server" Visible="false">
                <asp:Label ID="LabelNotificationTitle" runat="server" Font-Bold="true" />
                <asp:Label ID="LabelNotificationMessage" runat="server" />
                <asp:Label ID="LabelDetailedError" runat="server" />
            </asp:Panel>
            <asp:ValidationSummary ID="ValidationSummaryMSAssessment" runat="server" HeaderText="Please answer the following:" />
            <asp:HiddenField ID="HiddenSurveyType" runat="server" Value="MSAT" />
            <telerik:RadAjaxPanel ID="RadAjaxPanel1" runat="server">
                <fieldset>
                    <asp:Label ID="LabelForPatientName" runat="server" AssociatedControlID="lblPatientName">Patient:</asp:Label>
                    <asp:Label ID="lblPatientName" runat="server" />
                    <asp:Label ID="LabelForLast4" runat="server" AssociatedControlID="lblLast4">SSN:</asp:Label>
                    <asp:Label ID="lblLast4" runat="server" />
                    <br />
                    <asp:Label ID="LabelForAssessmentDate" runat="server" AssociatedControlID="dpDate1">Assessment date:</asp:Label>
                    <telerik:RadDatePicker ID="dpDate1" runat="server" />
                    <asp:RequiredFieldValidator ID="RequiredFieldValidatorDate1" runat="server" ControlToValidate="dpDate1" Display="Dynamic"
                        ErrorMessage="The assessment date is required." Text="*" />
                    <br />
                    <asp:Label ID="LabelForDateOfDeathDem" runat="server" AssociatedControlID="lblDateOfDeath">Date of death:</asp:Label>
                    <asp:Label ID="lblDateOfDeath" runat="server" />
                    <br />
                    Interview date: <telerik:RadDatePicker ID="dpDate2" runat="server" />
                    <br />
                    <asp:Label ID="LabelForCOD" runat="server" AssociatedControlID="rblCauseOfDeathType">Cause of death:</asp:Label>
                    <asp:RadioButtonList ID="rblCauseOfDeathType" runat="server" RepeatDirection="Horizontal">
                        <asp:ListItem Value="1">Related to MS</asp:ListItem>
                        <asp:ListItem Value="2">Not related to MS</asp:ListItem>
                        <asp:ListItem Value="3">Unknown</asp:ListItem>
                    </asp:RadioButtonList>
                    <asp:Label ID="LabelForQAT" runat="server" AssociatedControlID="rblAssessmentType">Assessment type:</asp:Label>
                    <asp:RadioButtonList ID="rblAssessmentType" runat="server" RepeatDirection="Horizontal">
                        <asp:ListItem Value="1">Initial</asp:ListItem>
                        <asp:ListItem Value="2">Follow-up</asp:ListItem>
                    </asp:RadioButtonList>
                    <asp:RequiredFieldValidator ID="RequiredFieldValidatorQAT" runat="server" ControlToValidate="rblAssessmentType" Display="Dynamic"
                        ErrorMessage="The assessment type is required." Text="*" />
                    <asp:Label ID="LabelForQIC" runat="server" AssociatedControlID="rblQIC">Interview completed by:</asp:Label>
                    <asp:RadioButtonList ID="rblQIC" runat="server" RepeatDirection="Horizontal">
                        <asp:ListItem Value="1">Patient</asp:ListItem>
                        <asp:ListItem Value="2">Family member or caregiver</asp:ListItem>
                        <asp:ListItem Value="3">Provider, from the record</asp:ListItem>
                    </asp:RadioButtonList>
                    <asp:RequiredFieldValidator ID="RequiredFieldValidatorQIC" runat="server" ControlToValidate="rblQIC" Display="Dynamic"
                        ErrorMessage="Who completed the interview is required." Text="*" />
                </fieldset>

                <fieldset>
                    <asp:Label ID="LabelForQ1" runat="server" AssociatedControlID="rblQ1">1. Race:</asp:Label>
                    <asp:RadioButtonList ID="rblQ1" runat="server">
                        <asp:ListItem Value="3">White</asp:ListItem>
                        <asp:ListItem Value="4">Black or African American</asp:ListItem>
                        <asp:ListItem Value="6">Middle Eastern or North African</asp:ListItem>
                        <asp:ListItem Value="7">American Indian or Alaska Native</asp:ListItem>
                        <asp:ListItem Value="8">Asian</asp:ListItem>
                        <asp:ListItem Value="5">Native Hawaiian or other Pacific Islander</asp:ListItem>
                        <asp:ListItem Value="9">Unknown</asp:ListItem>
                        <asp:ListItem Value="1">Other</asp:ListItem>
                    </asp:RadioButtonList>
                    <asp:RequiredFieldValidator ID="RequiredFieldValidatorQ1" runat="server" ControlToValidate="rblQ1" Display="Dynamic"
                        ErrorMessage="Question 1 (race) is required." Text="*" />
                    <asp:Panel ID="pnlQ1OtherDescription" runat="server">
                        <asp:Label ID="LabelQ1OtherDescription" runat="server" AssociatedControlID="txtQ1Other">Other race:</asp:Label>
                        <asp:TextBox ID="txtQ1Other" runat="server" MaxLength="100" />
                        <asp:Label ID="txtQ1OtherSize" runat="server" Font-Italic="true">(100 chars max)</asp:Label>
                    </asp:Panel>
                    <asp:Panel ID="pnlQ1Error" runat="server">
                        <asp:Label ID="lblQ1Error" runat="server" Visible="false" CssClass="requiredField">Please describe the other race.</asp:Label>
                    </asp:Panel>
                </fieldset>

                <fieldset>
                    <asp:Label ID="LabelForQ2" runat="server" AssociatedControlID="rblQ2">2. Ethnicity:</asp:Label>
                    <asp:RadioButtonList ID="rblQ2" runat="server" RepeatDirection="Horizontal">
                        <asp:ListItem Value="1">Hispanic or Latino</asp:ListItem>
                        <asp:ListItem Value="2">Not Hispanic or Latino</asp:ListItem>
                    </asp:RadioButtonList>
                    <asp:RequiredFieldValidator ID="RequiredFieldValidatorQ2" runat="server" ControlToValidate="rblQ2" Display="Dynamic"
                        ErrorMessage="Question 2 (ethnicity) is required." Text="*" />
                </fieldset>

                <fieldset>
                    <asp:Label ID="LabelForQ3" runat="server" AssociatedControlID="rblQ3">3. Gender:</asp:Label>
                    <asp:RadioButtonList ID="rblQ3" runat="server" RepeatDirection="Horizontal">
                        <asp:ListItem Value="5">Male</asp:ListItem>
                        <asp:ListItem Value="6">Female</asp:ListItem>
                    </asp:RadioButtonList>
                    <asp:RequiredFieldValidator ID="RequiredFieldValidatorQ3" runat="server" ControlToValidate="rblQ3" Display="Dynamic"
                        ErrorMessage="Question 3 (gender) is required." Text="*" />
                </fieldset>

                <fieldset>
                    <asp:Label ID="LabelForQ4" runat="server" AssociatedControlID="rblQ4">4. Has a blood relative had MS?</asp:Label>
                    <asp:RadioButtonList ID="rblQ4" runat="server" RepeatDirection="Horizontal">
                        <asp:ListItem Value="30">Yes</asp:ListItem>
                        <asp:ListItem Value="20">No</asp:ListItem>
                        <asp:ListItem Value="10">Unknown</asp:ListItem>
                    </asp:RadioButtonList>
                    <asp:RequiredFieldValidator ID="RequiredFieldValidatorQ4" runat="server" ControlToValidate="rblQ4" Display="Dynamic"
                        ErrorMessage="Question 4 (family history of MS) is required." Text="*" />
                    <asp:Panel ID="pnlQ4Unknown" runat="server">
                        <asp:Label ID="LabelQ4UnknownComment" runat="server" AssociatedControlID="txtQ4UnknownComment">Comment:</asp:Label>
                        <asp:TextBox ID="txtQ4UnknownComment" runat="server" MaxLength="500" />
                        <asp:Label ID="Label2" runat="server" Font-Italic="true">(500 chars max)</asp:Label>
                    </asp:Panel>
                    <asp:Panel ID="pnlQ4a" runat="server">
                        4a. Which relatives?
                        <asp:CheckBoxList ID="rblQ4a" runat="server" RepeatDirection="Horizontal">
                            <asp:ListItem Value="40">Parent</asp:ListItem>
                            <asp:ListItem Value="50">Sibling</asp:ListItem>
                            <asp:ListItem Value="55">Child</asp:ListItem>
                            <asp:ListItem Value="60">Other</asp:ListItem>
                        </asp:CheckBoxList>
                        <asp:Panel ID="pnlQ4aOtherDescription" runat="server">
                            <asp:Label ID="LabelForQ4aOther" runat="server" AssociatedControlID="txtQ4aOther">Other relative:</asp:Label>
                            <asp:TextBox ID="txtQ4aOther" runat="server" MaxLength="100" />
                            <asp:Label ID="Label1" runat="server" Font-Italic="true">(100 chars max)</asp:Label>
                        </asp:Panel>
                    </asp:Panel>
                    <asp:Panel ID="pnlQ4Error" runat="server">
                        <asp:Label ID="lblQ4Error" runat="server" Visible="false" CssClass="requiredField">Please complete question 4.</asp:Label>
                    </asp:Panel>
                </fieldset>

                <fieldset>
                    <asp:Label ID="LabelForQ5" runat="server" AssociatedControlID="rblQ5">5. Has a blood relative had CIS?</asp:Label>
                    <asp:RadioButtonList ID="rblQ5" runat="server" RepeatDirection="Horizontal">
                        <asp:ListItem Value="60">Yes</asp:ListItem>
                        <asp:ListItem Value="50">No</asp:ListItem>
                        <asp:ListItem Value="40">Unknown</asp:ListItem>
                    </asp:RadioButtonList>
                    <asp:RequiredFieldValidator ID="RequiredFieldValidatorQ5" runat="server" ControlToValidate="rblQ5" Display="Dynamic"
                        ErrorMessage="Question 5 (family history of CIS) is required." Text="*" />
                    <asp:Panel ID="pnlQ5Unknown" runat="server">
                        <asp:Label ID="LabelQ5UnknownComment" runat="server" AssociatedControlID="txtQ5UnknownComment">Comment:</asp:Label>
                        <asp:TextBox ID="txtQ5UnknownComment" runat="server" MaxLength="500" />
                        <asp:Label ID="Label3" runat="server" Font-Italic="true">(500 chars max)</asp:Label>
                    </asp:Panel>
                    <asp:Panel ID="pnlQ5a" runat="server">
                        5a. Which relatives?
                        <asp:CheckBoxList ID="rblQ5a" runat="server" RepeatDirection="Horizontal">
                            <asp:ListItem Value="65">Parent</asp:ListItem>
                            <asp:ListItem Value="70">Sibling</asp:ListItem>
                            <asp:ListItem Value="75">Child</asp:ListItem>
                            <asp:ListItem Value="80">Other</asp:ListItem>
                        </asp:CheckBoxList>
                        <asp:Label ID="rblQ5aError" runat="server" Visible="false" CssClass="requiredField">Please choose a relative.</asp:Label>
                        <asp:Panel ID="pnlQ5aOtherDescription" runat="server">
                            <asp:Label ID="LabelForQ5aOther" runat="server" AssociatedControlID="txtQ5aOther">Other relative:</asp:Label>
                            <asp:TextBox ID="txtQ5aOther" runat="server" MaxLength="100" />
                            <asp:Label ID="Label4" runat="server" Font-Italic="true">(100 chars max)</asp:Label>
                        </asp:Panel>
                    </asp:Panel>
                    <asp:Panel ID="pnlQ5Error" runat="server">
                        <asp:Label ID="lblQ5Error" runat="server" Visible="false" CssClass="requiredField">Please complete question 5.</asp:Label>
                    </asp:Panel>
                </fieldset>

                <fieldset>
                    <asp:Label ID="LabelForQ6" runat="server" AssociatedControlID="rblQ6">6. Has a blood relative had NMO?</asp:Label>
                    <asp:RadioButtonList ID="rblQ6" runat="server" RepeatDirection="Horizontal">
                        <asp:ListItem Value="110">Yes</asp:ListItem>
                        <asp:ListItem Value="100">No</asp:ListItem>
                        <asp:ListItem Value="90">Unknown</asp:ListItem>
                    </asp:RadioButtonList>
                    <asp:RequiredFieldValidator ID="RequiredFieldValidatorQ6" runat="server" ControlToValidate="rblQ6" Display="Dynamic"
                        ErrorMessage="Question 6 (family history of NMO) is required." Text="*" />
                    <asp:Panel ID="pnlQ6Unknown" runat="server">
                        <asp:Label ID="LabelQ6UnknownComment" runat="server" AssociatedControlID="txtQ6UnknownComment">Comment:</asp:Label>
                        <asp:TextBox ID="txtQ6UnknownComment" runat="server" MaxLength="500" />
                        <asp:Label ID="Label5" runat="server" Font-Italic="true">(500 chars max)</asp:Label>
                    </asp:Panel>
                    <asp:Panel ID="pnlQ6a" runat="server">
                        6a. Which relatives?
                        <asp:CheckBoxList ID="rblQ6a" runat="server" RepeatDirection="Horizontal">
                            <asp:ListItem Value="115">Parent</asp:ListItem>
                            <asp:ListItem Value="120">Sibling</asp:ListItem>
                            <asp:ListItem Value="125">Child</asp:ListItem>
                            <asp:ListItem Value="130">Other</asp:ListItem>
                        </asp:CheckBoxList>
                        <asp:Panel ID="pnlQ6aOtherDescription" runat="server">
                            <asp:Label ID="LabelForQ6aOther" runat="server" AssociatedControlID="txtQ6aOther">Other relative:</asp:Label>
                            <asp:TextBox ID="txtQ6aOther" runat="server" MaxLength="100" />
                            <asp:Label ID="Label6" runat="server" Font-Italic="true">(100 chars max)</asp:Label>
                        </asp:Panel>
                    </asp:Panel>
                    <asp:Panel ID="pnlQ6Error" runat="server">
                        <asp:Label ID="lblQ6Error" runat="server" Visible="false" CssClass="requiredField">Please complete question 6.</asp:Label>
                    </asp:Panel>
                </fieldset>

                <fieldset>
                    <asp:Label ID="LabelForQ7" runat="server" AssociatedControlID="rblQ7">7. Diagnosis:</asp:Label>
                    <asp:RadioButtonList ID="rblQ7" runat="server">
                        <asp:ListItem Value="1">Multiple sclerosis (MS)</asp:ListItem>
                        <asp:ListItem Value="2">Clinically isolated syndrome (CIS)</asp:ListItem>
                        <asp:ListItem Value="3">Neuromyelitis optica (NMO)</asp:ListItem>
                        <asp:ListItem Value="4">Not MS, or not known</asp:ListItem>
                    </asp:RadioButtonList>
                    <asp:RequiredFieldValidator ID="RequiredFieldValidatorQ7" runat="server" ControlToValidate="rblQ7" Display="Dynamic"
                        ErrorMessage="Question 7 (diagnosis) is required." Text="*" />
                    <asp:Panel ID="pnlQ7MS" runat="server">
                        MS, first symptom: <uc1:controls_monthyearselector_ascx ID="mysQ7MSDateFirst" runat="server" />
                        <asp:Panel ID="pnlQ7MSDateFirstError" runat="server" Visible="false">
                            <asp:Label ID="lblQ7MSDateFirstError" runat="server" CssClass="requiredField">Please give the date of the first symptom.</asp:Label>
                        </asp:Panel>
                        MS, diagnosis: <uc1:controls_monthyearselector_ascx ID="mysQ7MSDateDx" runat="server" />
                    </asp:Panel>
                    <asp:Panel ID="pnlQ7CIS" runat="server">
                        CIS, first symptom or diagnosis: <uc1:controls_monthyearselector_ascx ID="mysQ7CISDateFirst" runat="server" />
                        <asp:Panel ID="pnlQ7CISDateFirstError" runat="server" Visible="false">
                            <asp:Label ID="lblQ7CISDateFirstError" runat="server" CssClass="requiredField">Please give the date of the first symptom.</asp:Label>
                        </asp:Panel>
                    </asp:Panel>
                    <asp:Panel ID="pnlQ7NMO" runat="server">
                        NMO, first symptom or diagnosis: <uc1:controls_monthyearselector_ascx ID="mysQ7NMODateFirst" runat="server" />
                        <asp:Panel ID="pnlQ7NMODateFirstError" runat="server" Visible="false">
                            <asp:Label ID="lblQ7NMODateFirstError" runat="server" CssClass="requiredField">Please give the date of the first symptom.</asp:Label>
                        </asp:Panel>
                        NMO, diagnosis: <uc1:controls_monthyearselector_ascx ID="mysQ7NMODx" runat="server" />
                    </asp:Panel>
                    <asp:Panel ID="pnlQ7NOMS" runat="server">
                        <asp:Label ID="LabelForQ7NOMS" runat="server" AssociatedControlID="txtQ7NOMS">Comment:</asp:Label>
                        <asp:TextBox ID="txtQ7NOMS" runat="server" MaxLength="500" />
                        <asp:Label ID="Label7" runat="server" Font-Italic="true">(500 chars max)</asp:Label>
                        <asp:Panel ID="pnlQ7NOMSError" runat="server" Visible="false">
                            <asp:Label ID="lblQ7NOMSError" runat="server" CssClass="requiredField">Please comment.</asp:Label>
                        </asp:Panel>
                    </asp:Panel>
                </fieldset>

                <fieldset>
                    <asp:Label ID="LabelForQ8" runat="server" AssociatedControlID="cblQ8">8. Symptoms:</asp:Label>
                    <asp:CheckBoxList ID="cblQ8" runat="server" RepeatColumns="3">
                        <asp:ListItem Value="1">Vision</asp:ListItem>
                        <asp:ListItem Value="2">Weakness</asp:ListItem>
                        <asp:ListItem Value="3">Numbness or tingling</asp:ListItem>
                        <asp:ListItem Value="4">Balance or walking</asp:ListItem>
                        <asp:ListItem Value="5">Bladder or bowel</asp:ListItem>
                        <asp:ListItem Value="6">Fatigue</asp:ListItem>
                        <asp:ListItem Value="7">Cognition</asp:ListItem>
                        <asp:ListItem Value="8">Pain</asp:ListItem>
                        <asp:ListItem Value="9">Other</asp:ListItem>
                    </asp:CheckBoxList>
                    <asp:Label ID="lblQ8Error" runat="server" Visible="false" CssClass="requiredField">Please choose the symptoms.</asp:Label>
                </fieldset>

                <fieldset>
                    <asp:Label ID="LabelForQ9" runat="server" AssociatedControlID="rblQ9">9. Has a relapsing course turned progressive?</asp:Label>
                    <asp:RadioButtonList ID="rblQ9" runat="server" RepeatDirection="Horizontal">
                        <asp:ListItem Value="2">Yes</asp:ListItem>
                        <asp:ListItem Value="3">No</asp:ListItem>
                        <asp:ListItem Value="1">Unknown</asp:ListItem>
                    </asp:RadioButtonList>
                    <asp:RequiredFieldValidator ID="RequiredFieldValidatorQ9" runat="server" ControlToValidate="rblQ9" Display="Dynamic"
                        ErrorMessage="Question 9 (secondary progression) is required." Text="*" />
                    <asp:Panel ID="pnlQ9DateTran" runat="server">
                        Date of the change: <uc1:controls_monthyearselector_ascx ID="mysQ9DateTran" runat="server" />
                    </asp:Panel>
                    <asp:Panel ID="pnlQ9DateTranError" runat="server" Visible="false">
                        <asp:Label ID="lblQ9DateTranError" runat="server" CssClass="requiredField">Please give the date of the change.</asp:Label>
                    </asp:Panel>
                </fieldset>

                <fieldset>
                    <asp:Label ID="LabelForQ10" runat="server" AssociatedControlID="rblQ10">10. Current course:</asp:Label>
                    <asp:RadioButtonList ID="rblQ10" runat="server" RepeatDirection="Horizontal">
                        <asp:ListItem Value="1">Relapsing-remitting</asp:ListItem>
                        <asp:ListItem Value="2">Secondary progressive</asp:ListItem>
                        <asp:ListItem Value="3">Primary progressive</asp:ListItem>
                        <asp:ListItem Value="4">Unknown</asp:ListItem>
                    </asp:RadioButtonList>
                    <asp:RequiredFieldValidator ID="RequiredFieldValidatorQ10" runat="server" ControlToValidate="rblQ10" Display="Dynamic"
                        ErrorMessage="Question 10 (current course) is required." Text="*" />
                </fieldset>

                <fieldset>
                    <asp:Label ID="LabelForQ11" runat="server" AssociatedControlID="rblQ11">11. Is there a current disability from MS?</asp:Label>
                    <asp:RadioButtonList ID="rblQ11" runat="server" RepeatDirection="Horizontal">
                        <asp:ListItem Value="2">Yes</asp:ListItem>
                        <asp:ListItem Value="3">No</asp:ListItem>
                        <asp:ListItem Value="1">Unknown</asp:ListItem>
                    </asp:RadioButtonList>
                    <asp:RequiredFieldValidator ID="RequiredFieldValidatorQ11" runat="server" ControlToValidate="rblQ11" Display="Dynamic"
                        ErrorMessage="Question 11 (current disability) is required." Text="*" />
                    <asp:Panel ID="pnlQ11_6A" runat="server">
                        <asp:Label ID="LabelForQ11_6A" runat="server">Date of the visual impairment:</asp:Label>
                        <uc1:controls_monthyearselector_ascx ID="mysQ11_6A" runat="server" />
                    </asp:Panel>
                    <asp:Panel ID="pnlQ11_8" runat="server">
                        <asp:Label ID="LabelForQ11_8" runat="server">Date of the secondary development:</asp:Label>
                        <uc1:controls_monthyearselector_ascx ID="mysQ11_8" runat="server" />
                    </asp:Panel>
                </fieldset>

                <fieldset>
                    <asp:Label ID="LabelForQ12" runat="server" AssociatedControlID="txtQ12">12. Number of relapses:</asp:Label>
                    <asp:TextBox ID="txtQ12" runat="server" MaxLength="3" Columns="3" />
                    <asp:RequiredFieldValidator ID="RequiredFieldValidatorTrial1Time" runat="server" ControlToValidate="txtQ12" Display="Dynamic"
                        ErrorMessage="Question 12 (number of relapses) is required." Text="*" />
                    <asp:RangeValidator ID="rvtxtQ12" runat="server" ControlToValidate="txtQ12" Display="Dynamic" Type="Integer"
                        MinimumValue="0" MaximumValue="99" ErrorMessage="Question 12: the number of relapses must be a number." Text="*" />
                </fieldset>

                <fieldset>
                    <asp:Label ID="LabelForQ13" runat="server">13. Medications for MS or NMO to suppress or delay relapses (with the month and year of first use):</asp:Label>
                    <asp:Repeater ID="rptMedication" runat="server" OnItemDataBound="rptMedication_ItemDataBound">
                        <ItemTemplate>
                            <div>
                                <asp:HiddenField ID="hfMedicationId" runat="server" Value='<%# Eval("MED_ID") %>' />
                                <asp:CheckBox ID="chkMedication" runat="server" Text='<%# Eval("DISPLAY_NAME") %>' Checked='<%# (string)Eval("CHECKED") == "Y" %>' />
                                <uc1:controls_monthyearselector_ascx ID="mysMedicationMonthView" runat="server" MonthYearString='<%# Eval("DATE_FIRST_USE") %>' />
                            </div>
                        </ItemTemplate>
                    </asp:Repeater>
                </fieldset>

                <fieldset>
                    <asp:Label ID="LabelForQIG" runat="server" AssociatedControlID="rblQIG">14. Disease-modifying therapy since the last assessment:</asp:Label>
                    <asp:RadioButtonList ID="rblQIG" runat="server" DataSourceID="ObjectDataSourceQIG" DataTextField="CHOICE_TEXT" DataValueField="CHOICE_NAME"
                        RepeatDirection="Horizontal" />
                    <asp:ObjectDataSource ID="ObjectDataSourceQIG" runat="server" TypeName="IxdeNia.Registries.BusinessManager.MSSR.MSSRInstrumentsManager"
                        SelectMethod="GetChoicesByQuestionNumberandSurveyType">
                        <SelectParameters>
                            <asp:ControlParameter ControlID="HiddenQIG" Name="questionNumber" Type="String" />
                            <asp:ControlParameter ControlID="HiddenSurveyType" Name="surveyTypeCode" Type="String" />
                        </SelectParameters>
                    </asp:ObjectDataSource>
                    <asp:HiddenField ID="HiddenQIG" runat="server" Value="QIG" />
                    <asp:Panel ID="pnlQIDPositive" runat="server">
                        Started: <uc1:controls_monthyearselector_ascx ID="mysQIDPositive" runat="server" />
                        <asp:Repeater ID="rptInterferonGroupMedication" runat="server" OnItemDataBound="rptInterferonGroupMedication_ItemDataBound">
                            <ItemTemplate>
                                <uc1:controls_medicationselection_ascx ID="MedicationSelection1" runat="server" />
                            </ItemTemplate>
                        </asp:Repeater>
                    </asp:Panel>
                    <asp:Panel ID="pnlQIDNegative" runat="server">
                        Stopped: <uc1:controls_monthyearselector_ascx ID="mysQIDNegative" runat="server" />
                        <asp:Repeater ID="rptOtherMedication" runat="server" OnItemDataBound="rptOtherMedication_ItemDataBound">
                            <ItemTemplate>
                                <uc1:controls_medicationselection_ascx ID="MedicationSelection1" runat="server" />
                            </ItemTemplate>
                        </asp:Repeater>
                    </asp:Panel>
                </fieldset>

                <fieldset>
                    <uc1:controls_corticosteroidsmedicationselection_ascx ID="ctrlCorticosteroidsSelection" runat="server" />
                </fieldset>
            </telerik:RadAjaxPanel>

            <div>
                <asp:Button ID="btnSaveSurveyDraft" runat="server" Text="Save Draft" OnClick="btnSaveSurveyDraft_Click" />
                <asp:Button ID="btnSubmitSurvey" runat="server" Text="Submit" OnClick="btnSubmit_Click" />
                <asp:Button ID="btnCancelSurvey" runat="server" Text="Cancel" OnClick="btnCancel_Click" CausesValidation="false" />
            </div>
            <asp:Panel ID="pnlNotePreview" runat="server" GroupingText="Note preview">
                <asp:Button ID="btnUpdateNotePreview" runat="server" Text="Update Note Preview" OnClick="btnUpdateNotePreview_Click" />
                <br />
                <asp:TextBox ID="txtNotePreview" runat="server" TextMode="MultiLine" Enabled="false" Rows="20" Columns="100" />
            </asp:Panel>
            <asp:Panel ID="pnlHealthFactorPreview" runat="server" GroupingText="Health factors">
                <asp:Button ID="btnUpdateHealthFactors" runat="server" Text="Update Health Factors" OnClick="btnUpdateHealthFactors_Click" CausesValidation="false" />
                <br />
                <asp:TextBox ID="txtHealthFactors" runat="server" TextMode="MultiLine" Enabled="false" Rows="8" Columns="100" />
            </asp:Panel>
            <asp:Timer ID="InactiveTimer" runat="server" Enabled="false" Interval="1140000" />
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
