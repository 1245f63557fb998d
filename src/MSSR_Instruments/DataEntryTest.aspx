<%@ Page Title="MSSR Instrument Test Page" Language="C#" MasterPageFile="~/MSSR_Instruments/RegistryInstrument.master" AutoEventWireup="true" CodeBehind="DataEntryTest.aspx.cs" Inherits="MSSR_Instruments_DataEntryTest" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:UpdatePanel ID="updatePanelMain" runat="server">
        <ContentTemplate>
            <asp:UpdateProgress ID="updateProgressMain" runat="server">
                <ProgressTemplate>
                    Loading ... Please Wait
                </ProgressTemplate>
            </asp:UpdateProgress>
                <asp:RadioButtonList ID="rblAssessmentType" runat="server" RepeatDirection="Vertical" AutoPostBack="true" OnSelectedIndexChanged="rblAssessmentType_SelectedIndexChanged">
                    <asp:ListItem Text="Baseline Assessment: Multiple Sclerosis (MS) or Neuromyelitis optica (NMO)" Value="baseline" />
                    <asp:ListItem Text="Annual Assessment: Multiple Sclerosis (MS) or Neuromyelitis optica (NMO)" Value="annual" />
                    <asp:ListItem Text="Interim Assessment: Multiple Sclerosis (MS) or Neuromyelitis optica (NMO)" Value="interim" />
                    <asp:ListItem Text="Medications Only: Note,  you must have complete MS/NMO medication history available to complete the medication section in the Baseline, Annual, and Interim Assessments." Value="medicationOnly" />
                </asp:RadioButtonList>
            </fieldset>
            <br />
            <div class="panelAreaMain">
                <asp:Panel ID="pnlBaseline" runat="server" Visible="false" CssClass="panelContainer">
                    Interview Completed by:<br />
                    <asp:RadioButtonList ID="rblBaselineInterviewCompletedBy" runat="server" RepeatDirection="Horizontal">
                        <asp:ListItem>Telephone</asp:ListItem>
                        <asp:ListItem>Clinical Video Conferencing</asp:ListItem>
                        <asp:ListItem>In person assessment</asp:ListItem>
                    </asp:RadioButtonList>
                    <asp:Label ID="lblRace" runat="server" Text="WHITE" />
                    <asp:RadioButtonList ID="rblPatientRace" runat="server">
                        <asp:ListItem>American Indian or Alaskan Native</asp:ListItem>
                        <asp:ListItem>Asian</asp:ListItem>
                        <asp:ListItem>Black or African American</asp:ListItem>
                        <asp:ListItem>Native Hawaiian or other Pacific Islander</asp:ListItem>
                        <asp:ListItem>White</asp:ListItem>
                        <asp:ListItem>Other</asp:ListItem>
                    </asp:RadioButtonList>
                    <br />
                    <br />
                    Ethnicity as defined by patient:<br />
                    <asp:RadioButtonList ID="tblPatientEthnicity" runat="server">
                        <asp:ListItem>Hispanic</asp:ListItem>
                        <asp:ListItem>Not Hispanic</asp:ListItem>
                    </asp:RadioButtonList>
                    <br />
                    <br />
                    Gender:
                    <asp:Label ID="lblGender" runat="server" />
                    <asp:RadioButtonList ID="rblFamilyHistoryMS" runat="server">
                        <asp:ListItem>Unknown</asp:ListItem>
                        <asp:ListItem>None</asp:ListItem>
                        <asp:ListItem>Yes</asp:ListItem>
                    </asp:RadioButtonList>
                    <br />
                    <br />
                    Biological family history of Clinically Isolated Syndrome?<br />
                    <asp:RadioButtonList ID="RadioButtonList1" runat="server">
                        <asp:ListItem>Unknown</asp:ListItem>
                        <asp:ListItem>None</asp:ListItem>
                        <asp:ListItem>Yes</asp:ListItem>
                    </asp:RadioButtonList>
                    <br />
                    <br />
                    Biological family history of Neuromyelitis Optica / Devic's Disease?<br />
                    <asp:RadioButtonList ID="RadioButtonList2" runat="server">
                        <asp:ListItem>Unknown</asp:ListItem>
                        <asp:ListItem>None</asp:ListItem>
                        <asp:ListItem>Yes</asp:ListItem>
                    </asp:RadioButtonList>
                    <asp:RadioButtonList ID="rblBaselineDiagnosis" runat="server">
                        <asp:ListItem>Multiple Sclerosis</asp:ListItem>
                        <asp:ListItem>Possible Multiple Sclerosis</asp:ListItem>
                        <asp:ListItem>Clinically Isolated Syndrome (CIS)</asp:ListItem>
                        <asp:ListItem>Neuromyelitis Optica / Devic's Disease</asp:ListItem>
                        <asp:ListItem>Determined NOT to have Multiple Sclerosis</asp:ListItem>
                    </asp:RadioButtonList>
                    <asp:CheckBoxList ID="chkListBaselineInitialSymptom" runat="server" RepeatDirection="Vertical">
                        <asp:ListItem>Motor</asp:ListItem>
                        <asp:ListItem>Sensory</asp:ListItem>
                        <asp:ListItem>Brainstem</asp:ListItem>
                        <asp:ListItem>Cerebellar</asp:ListItem>
                        <asp:ListItem>Optic Neuritis</asp:ListItem>
                        <asp:ListItem>Cognitive</asp:ListItem>
                        <asp:ListItem>Bowel/Bladder</asp:ListItem>
                        <asp:ListItem>Spinal Cord</asp:ListItem>
                    </asp:CheckBoxList>
                    <asp:RadioButtonList ID="rblBaselineMSSubtype" runat="server" RepeatDirection="Vertical">
                        <asp:ListItem>Relapsing-Remitting (RRMS)</asp:ListItem>
                        <asp:ListItem>Secondary Progressive, (with or without relapses) (SPMS)</asp:ListItem>
                        <asp:ListItem>Primary Progressive (PPMS)</asp:ListItem>
                        <asp:ListItem>Progressive-Relapsing (PRMS)</asp:ListItem>
                        <asp:ListItem>Not applicable (CIS or NMO)</asp:ListItem>
                    </asp:RadioButtonList>
                    </fieldset>
                    <br />
                    <br />
                    MS Service Connection Status:<br />
                    <asp:RadioButtonList ID="rblBaselineMSServiceConnection" runat="server" RepeatDirection="Vertical">
                        <asp:ListItem>Patient is service-connected for MS</asp:ListItem>
                        <asp:ListItem>Patient is NOT service-connected for MS</asp:ListItem>
                    </asp:RadioButtonList>
                    <asp:RadioButtonList ID="rblBaselineCurrentMSDisability" runat="server" RepeatDirection="Vertical">
                        <asp:ListItem>1 = No Disability. Minimal signs on neurological examination.</asp:ListItem>
                        <asp:ListItem>2 = Minimal and not ambulation-related disability. Able to run.</asp:ListItem>
                        <asp:ListItem>3 = Unlimited walking distance without rest but unable to run; or a significant not ambulation-related disability.</asp:ListItem>
                        <asp:ListItem>4 = Walks without aid. Limited walked distance, but greater than 500 meters without a rest.</asp:ListItem>
                        <asp:ListItem>5 = Walks without aid. Walking distance less than 500 without rest.</asp:ListItem>
                        <asp:ListItem>6A = Walks with permanent unilateral support. Walking distance less than 100 meters without rest.</asp:ListItem>
                        <asp:ListItem>6B = Walks with permanent bilateral support. Walking distance less than 100 meters without rest.</asp:ListItem>
                        <asp:ListItem>7 = Home restricted. A few steps with wall or furniture assistance. Walking distance less than 20 meters without rest.</asp:ListItem>
                        <asp:ListItem>8 = Chair restricted. Unable to take a step. Some effective use of arms.</asp:ListItem>
                        <asp:ListItem>9 = Bedridden and totally helpless.</asp:ListItem>
                        <asp:ListItem>10 = Death due to MS.</asp:ListItem>
                    </asp:RadioButtonList>
                    </fieldset>
                    <br />
                    <br />
                    <strong>Number of relapses* over the past twelve months:</strong><br />
                    <fieldset>
                        <asp:RadioButtonList ID="rblBaselineNumRelapses" runat="server" RepeatDirection="Vertical">
                            <asp:ListItem>0</asp:ListItem>
                            <asp:ListItem>1</asp:ListItem>
                            <asp:ListItem>2</asp:ListItem>
                            <asp:ListItem>3</asp:ListItem>
                            <asp:ListItem>4</asp:ListItem>
                            <asp:ListItem>5</asp:ListItem>
                            <asp:ListItem>6</asp:ListItem>
                            <asp:ListItem>7</asp:ListItem>
                            <asp:ListItem>8</asp:ListItem>
                            <asp:ListItem>9</asp:ListItem>
                            <asp:ListItem>10</asp:ListItem>
                        </asp:RadioButtonList>
                        <br />
                        * relapse = worsening of neurological symptoms for > 24 hrs that stabilize or resolve.
                    </fieldset>
                    <br />
                    <br />
                    <asp:CheckBox ID="chkBoxBaselineYearPatientReachedEdmus6" runat="server" Text="(*IF APPLICABLE) Year patient reached an EDMUS disability score of 6 (walks with unilateral or bilateral  support)" AutoPostBack="true" OnCheckedChanged="chkBoxBaselineYearPatientReachedEdmus6_CheckedChanged" /><br />
                    <asp:Panel ID="pnlBaselinePatientEdmus6Date" runat="server" Enabled="false">
                        Date-Year (month if known):
                        <telerik:RadDatePicker ID="rdpBaselinePatientEdmus6Date" runat="server" />
                        </asp:Panel>
                    <br />
                    <asp:CheckBox ID="chkBoxBaselineYearPatientReachedEdmus8" runat="server" Text="(*IF APPLICABLE) Year patient reached an EDMUS disability score of 8 (restricted to chair)" AutoPostBack="true" OnCheckedChanged="chkBoxBaselineYearPatientReachedEdmus8_CheckedChanged" /><br />
                    <asp:Panel ID="pnlBaselinePatientEdmus8Date" runat="server" Enabled="false">
                        Date-Year (month if known):
                        <telerik:RadDatePicker ID="rdpBaselinePatientEdmus8Date" runat="server" />
                        </asp:Panel>
                    <asp:CheckBox ID="chkBoxBaselineExpandedMSMedicationHistory" runat="server" Text="Click for expanded history of MS medication documentation." AutoPostBack="true" OnCheckedChanged="chkBoxBaselineExpandedMSMedicationHistory_CheckedChanged" /><br />
                    <asp:Panel ID="pnlBaselineExpandedMSMedicationHistory" runat="server" Visible="false">
                    </asp:Panel>
                    <br />
                    <br />
                    <fieldset>
                        <legend>Azathioprine (Imuran)</legend>
                        <asp:RadioButtonList ID="rblBaselineMSMedication_Azathioprine" runat="server" RepeatDirection="Vertical">
                            <asp:ListItem>Never taken</asp:ListItem>
                            <asp:ListItem>Enter historical/current data</asp:ListItem>
                        </asp:RadioButtonList>
                        <asp:RadioButtonList ID="rblBaselineMSMedication_Cyclophosphamide" runat="server" RepeatDirection="Vertical">
                            <asp:ListItem>Never taken</asp:ListItem>
                            <asp:ListItem>Enter historical/current data</asp:ListItem>
                        </asp:RadioButtonList>
                    </fieldset>
                    <br />
                    
                    <fieldset>
                        <legend>Daclizumab (Zenapax)</legend>
                        <asp:RadioButtonList ID="rblBaselineMSMedication_Daclizumab" runat="server" RepeatDirection="Vertical">
                            <asp:ListItem>Never taken</asp:ListItem>
                            <asp:ListItem>Enter historical/current data</asp:ListItem>
                        </asp:RadioButtonList>
                    </fieldset>
                    <br />
                    
                    <fieldset>
                        <legend>Fingolimod (Gilenya)</legend>
                        <asp:RadioButtonList ID="rblBaselineMSMedication_Fingolimod" runat="server" RepeatDirection="Vertical">
                            <asp:ListItem>Never taken</asp:ListItem>
                            <asp:ListItem>Enter historical/current data</asp:ListItem>
                        </asp:RadioButtonList>
                    </fieldset>
                    <br />
                    
                    <fieldset>
                        <legend>Glatiramer (Copaxone)</legend>
                        <asp:RadioButtonList ID="rblBaselineMSMedication_Glatiramer" runat="server" RepeatDirection="Vertical">
                            <asp:ListItem>Never taken</asp:ListItem>
                            <asp:ListItem>Enter historical/current data</asp:ListItem>
                        </asp:RadioButtonList>
                    </fieldset>
                    <br />
                    
                    <fieldset>
                        <legend>Interferon Group</legend>
                        <asp:CheckBox ID="chkBoxBaselineNeutralizingInterferonAntibody" runat="server" AutoPostBack="true" Text="Neutralizing Interferon Antibody status:" OnCheckedChanged="chkBoxBaselineNeutralizingInterferonAntibody_CheckedChanged" /><br />
                        <asp:Panel ID="pnlBaselineNeutralizingInterferonAntibody" runat="server" Visible="false">
                            <asp:RadioButtonList ID="rblBaselineNeutralizingInterferonAntibody" runat="server" RepeatDirection="Vertical">
                                <asp:ListItem>Positive</asp:ListItem>
                                <asp:ListItem>Negative</asp:ListItem>
                                <asp:ListItem>Unknown</asp:ListItem>
                            </asp:RadioButtonList>
                        </asp:Panel>
                            <asp:RadioButtonList ID="rblBaselineMSMedication_Interferon1aAvonex" runat="server" RepeatDirection="Vertical">
                                <asp:ListItem>Never taken</asp:ListItem>
                                <asp:ListItem>Enter historical/current data</asp:ListItem>
                            </asp:RadioButtonList>
                            <asp:RadioButtonList ID="rblBaselineMSMedication_Interferon1aRebif" runat="server" RepeatDirection="Vertical">
                                <asp:ListItem>Never taken</asp:ListItem>
                                <asp:ListItem>Enter historical/current data</asp:ListItem>
                            </asp:RadioButtonList>
                            <asp:RadioButtonList ID="rblBaselineMSMedication_Interferon1b_Betaseron" runat="server" RepeatDirection="Vertical">
                                <asp:ListItem>Never taken</asp:ListItem>
                                <asp:ListItem>Enter historical/current data</asp:ListItem>
                            </asp:RadioButtonList>
                            <asp:RadioButtonList ID="rblBaselineMSMedication_Interferon1bExtavia" runat="server" RepeatDirection="Vertical">
                                <asp:ListItem>Never taken</asp:ListItem>
                                <asp:ListItem>Enter historical/current data</asp:ListItem>
                            </asp:RadioButtonList>
                            <asp:RadioButtonList ID="rblBaselineMSMedication_Methotrexate" runat="server" RepeatDirection="Vertical">
                                <asp:ListItem>Never taken</asp:ListItem>
                                <asp:ListItem>Enter historical/current data</asp:ListItem>
                            </asp:RadioButtonList>
                        </fieldset>
                        <br />
                        
                        <fieldset>
                            <legend>Mitoxantrone (Novantrone)</legend>
                            <asp:RadioButtonList ID="rblBaselineMSMedication_Mitoxantrone" runat="server" RepeatDirection="Vertical">
                                <asp:ListItem>Never taken</asp:ListItem>
                                <asp:ListItem>Enter historical/current data</asp:ListItem>
                            </asp:RadioButtonList>
                        </fieldset>
                        <br />
                        
                        <fieldset>
                            <legend>Mycophenolate (Cellcept)</legend>
                            <asp:RadioButtonList ID="rblBaselineMSMedication_Mycophenolate" runat="server" RepeatDirection="Vertical">
                                <asp:ListItem>Never taken</asp:ListItem>
                                <asp:ListItem>Enter historical/current data</asp:ListItem>
                            </asp:RadioButtonList>
                        </fieldset>
                        <br />
                        
                        <fieldset>
                            <legend>Natalizumab (Tysabri)</legend>
                            <asp:RadioButtonList ID="rblBaselineMSMedication_Natalizumab" runat="server" RepeatDirection="Vertical">
                                <asp:ListItem>Never taken</asp:ListItem>
                                <asp:ListItem>Enter historical/current data</asp:ListItem>
                            </asp:RadioButtonList>
                        </fieldset>
                        <br />
                        
                        <fieldset>
                            <legend>Rituximab (Rituxan)</legend>
                            <asp:RadioButtonList ID="rblBaselineMSMedication_Rituximab" runat="server" RepeatDirection="Vertical">
                                <asp:ListItem>Never taken</asp:ListItem>
                                <asp:ListItem>Enter historical/current data</asp:ListItem>
                            </asp:RadioButtonList>
                        </fieldset>
                        <br />
                        
                        <asp:CheckBox ID="chkBoxBaselineOtherDMTMedications" runat="server" Text="Other DMT Medications" AutoPostBack="true" OnCheckedChanged="chkBoxBaselineOtherDMTMedications_CheckedChanged" /><br />
                        <asp:CheckBoxList ID="cblBaselineOtherDMTMedications" runat="server" RepeatDirection="Vertical" Enabled="false">
                            <asp:ListItem>Current use of other DMT medication</asp:ListItem>
                            <asp:ListItem>Past use of other DMT medications</asp:ListItem>
                        </asp:CheckBoxList>
                        
                        <br /><br />
                        
                        <asp:CheckBox ID="chkBoxBaselineCorticosteroids" runat="server" Text="Corticosteroids (Only inclue those used for maintenance therapy not relapse therapy)" AutoPostBack="true" OnCheckedChanged="chkBoxBaselineCorticosteroids_CheckedChanged" /><br />
                        <asp:CheckBoxList ID="cblBaselineCorticosteroids" runat="server" RepeatDirection="Vertical" Enabled="false">
                            <asp:ListItem>Current Use</asp:ListItem>
                            <asp:ListItem>Past Use</asp:ListItem>
                        </asp:CheckBoxList>

                    </fieldset></asp:Panel>
                <asp:Panel ID="pnlAnnual" runat="server" Visible="false" CssClass="panelContainer">
                    Annual ...
                    <br />
                    <br />
                </asp:Panel>
                <asp:Panel ID="pnlInterim" runat="server" Visible="false" CssClass="panelContainer">
                    Interim ...
                    <br />
                    <br />
                </asp:Panel>
                <asp:Panel ID="pnlMedicationOnly" runat="server" Visible="false" CssClass="panelContainer">
                    Medication Only ...
                    <br />
                    <br />
                </asp:Panel>
            </div>
            <fieldset>
                <legend>Orders</legend>
                <asp:CheckBox ID="chkNewAllergy_ADR" runat="server" Text="Enter new Allergy/ADR" />
            </fieldset>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
