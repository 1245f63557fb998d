<%@ Page Title="MSSR Instument Data Entry (Panel View)" Language="C#" MasterPageFile="~/MSSR_Instruments/RegistryInstrument.master" AutoEventWireup="true" CodeBehind="DataEntryWizard.aspx.cs" Inherits="MSSR_Instruments_DataEntryWizard" %>

<asp:Content ID="ContentHead" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder" runat="server">
    <telerik:RadAjaxManager ID="RadAjaxManager1" runat="server">
    </telerik:RadAjaxManager>
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <asp:UpdatePanel runat="server" ID="updatePanelMain">
        <ContentTemplate>
            <asp:UpdateProgress ID="updateProgressMain" runat="server">
                <ProgressTemplate>
                    Loading ... Please Wait
                </ProgressTemplate>
            </asp:UpdateProgress>
            <fieldset class="panelAreaMain">
                <asp:RadioButtonList ID="rblAssessmentType" AutoPostBack="True" runat="server" RepeatDirection="Vertical" OnSelectedIndexChanged="rblAssessmentType_SelectedIndexChanged">
                    <asp:ListItem Text="Baseline Assessment: Multiple Sclerosis (MS) or Neuromyelitis optica (NMO)" Value="baseline"></asp:ListItem>
                    <asp:ListItem Text="Annual Assessment: Multiple Sclerosis (MS) or Neuromyelitis optica (NMO)" Value="annual"></asp:ListItem>
                    <asp:ListItem Text="Interim Assessment: Multiple Sclerosis (MS) or Neuromyelitis optica (NMO)" Value="interim"></asp:ListItem>
                    <asp:ListItem Text="Medications Only: Note,  you must have complete MS/NMO medication history available to complete the medication section in the Baseline, Annual, and Interim Assessments." Value="medicationOnly"></asp:ListItem>
                </asp:RadioButtonList>
            </fieldset>
            <div class="panelAreaMain">
                <asp:Panel ID="pnlBaseline" runat="server" Visible="false" CssClass="panelContainer">
                        <telerik:RadPanelBar ID="RadPanelBar_Baseline" runat="server" Height="100%" Width="100%" Skin="Default" ExpandMode="MultipleExpandedItems">
                            <Items>
                                <telerik:RadPanelItem Text="Core Clinical Questions" Expanded="true">
                                    <ContentTemplate>
                                        <div class="panelAreaMain">
                                            Interview Completed by:<br />
                                            <asp:RadioButtonList ID="rblBaselineInterviewCompletedBy" runat="server" RepeatDirection="Horizontal">
                                                <asp:ListItem Text="Telephone"></asp:ListItem>
                                                <asp:ListItem Text="Clinical Video Conferencing"></asp:ListItem>
                                                <asp:ListItem Text="In person assessment"></asp:ListItem>
                                            </asp:RadioButtonList>
                                            On a point in time<br />
                                            <br />
                                            Patient race as defined by patient:<br />
                                            <asp:Label ID="lblRace" runat="server" Text="WHITE"></asp:Label>
                                            <br />
                                            NOTE: the patient's race below will only be stored in the data entry session but will not be updated for the patient.
                                        <br />
                                            <asp:RadioButtonList ID="rblPatientRace" runat="server">
                                                <asp:ListItem Text="American Indian or Alaskan Native"></asp:ListItem>
                                                <asp:ListItem Text="Asian"></asp:ListItem>
                                                <asp:ListItem Text="Black or African American"></asp:ListItem>
                                                <asp:ListItem Text="Native Hawaiian or other Pacific Islander"></asp:ListItem>
                                                <asp:ListItem Text="White"></asp:ListItem>
                                                <asp:ListItem Text="Other"></asp:ListItem>
                                            </asp:RadioButtonList>
                                            <br />
                                            <br />
                                            Ethnicity as defined by patient:<br />
                                            <asp:RadioButtonList ID="tblPatientEthnicity" runat="server">
                                                <asp:ListItem Text="Hispanic"></asp:ListItem>
                                                <asp:ListItem Text="Not Hispanic"></asp:ListItem>
                                            </asp:RadioButtonList>
                                            <br />
                                            <br />
                                            Gender:
                                            <asp:Label ID="lblGender" runat="server"></asp:Label>
                                            <br />
                                            <br />
                                        </div>
                                        <br />
                                    </ContentTemplate>
                                </telerik:RadPanelItem>

                                <telerik:RadPanelItem Text="Biological family history of MS, CIS, or NMO">
                                    <ContentTemplate>
                                        <div class="panelAreaMain">
                                            Biological family history of Multiple Sclerosis?<br />
                                            <asp:RadioButtonList ID="rblFamilyHistoryMS" runat="server">
                                                 <asp:ListItem Text="Unknown"></asp:ListItem>
                                                <asp:ListItem Text="None"></asp:ListItem>
                                                <asp:ListItem Text="Yes"></asp:ListItem>
                                            </asp:RadioButtonList>
                                            <br />
                                            Biological family history of Clinically Isolated Syndrome?<br />
                                            <asp:RadioButtonList ID="RadioButtonList1" runat="server">
                                                 <asp:ListItem Text="Unknown"></asp:ListItem>
                                                <asp:ListItem Text="None"></asp:ListItem>
                                                <asp:ListItem Text="Yes"></asp:ListItem>
                                            </asp:RadioButtonList>
                                            <br />
                                            Biological family history of Neuromyelitis Optica / Devic's Disease?<br />
                                            <asp:RadioButtonList ID="RadioButtonList2" runat="server">
                                                 <asp:ListItem Text="Unknown"></asp:ListItem>
                                                <asp:ListItem Text="None"></asp:ListItem>
                                                <asp:ListItem Text="Yes"></asp:ListItem>
                                            </asp:RadioButtonList>
                                        </div>
                                    </ContentTemplate>
                                </telerik:RadPanelItem>

                                <telerik:RadPanelItem Text="Diagnosis">
                                    <ContentTemplate>
                                        <div class="panelAreaMain">
                                            <fieldset>
                                                <div class="note">
                                                    *Patients can only be diagnosed once as Determined NOT to have Multiple Sclerosis or Neuromyelitis optica (NMO), and PELRILIA experience 
                                                suggests this does not occur very often.  This is to ensure the PELRILIA data does not inadvertently include patients with 
                                                "off-label" diagnoses, such as for migraine (see Langer-Gould, et.al. A United States Survey of Migraine Sufferers 
                                                Misdiagnosed as having Multiple Sclerosis. (Mult Scler. 2005 Feb;11(1):47-51).)
                                                </div>
                                                <asp:RadioButtonList ID="rblBaselineDiagnosis" runat="server">
                                                    <asp:ListItem Text="Multiple Sclerosis"></asp:ListItem>
                                                    <asp:ListItem Text="Possible Multiple Sclerosis"></asp:ListItem>
                                                    <asp:ListItem Text="Clinically Isolated Syndrome (CIS)"></asp:ListItem>
                                                    <asp:ListItem Text="Neuromyelitis Optica / Devic's Disease"></asp:ListItem>
                                                    <asp:ListItem Text="Determined NOT to have Multiple Sclerosis"></asp:ListItem>
                                                </asp:RadioButtonList>
                                            </fieldset>
                                        </div>
                                    </ContentTemplate>
                                </telerik:RadPanelItem>



                                <telerik:RadPanelItem Text="Type of initial MS/NMO symptom">
                                    <ContentTemplate>
                                        <div class="panelAreaMain">
                                            <fieldset>
                                                <div class="note">
                                                    <span class="noteItalic">
                                                        *Answer this question using the symptom that led to the original diagnosis, NOT the  most recent evidence 
                                                    of disease progression. For example, if the patient has optic neuritis/vision loss that led to 
                                                    the initial diagnosis, check this box even if the patient has had more recent exacerbations 
                                                    involving limb weakness.
                                                    </span>
                                                </div>
                                                <asp:CheckBoxList ID="chkListBaselineInitialSymptom" runat="server" RepeatDirection="Vertical">
                                                    <asp:ListItem Text="Motor"></asp:ListItem>
                                                    <asp:ListItem Text="Sensory"></asp:ListItem>
                                                    <asp:ListItem Text="Brainstem"></asp:ListItem>
                                                    <asp:ListItem Text="Cerebellar"></asp:ListItem>
                                                    <asp:ListItem Text="Optic Neuritis"></asp:ListItem>
                                                    <asp:ListItem Text="Cognitive"></asp:ListItem>
                                                    <asp:ListItem Text="Bowel/Bladder"></asp:ListItem>
                                                    <asp:ListItem Text="Spinal Cord"></asp:ListItem>
                                                </asp:CheckBoxList>
                                                <br />
                                                <br />
                                                <asp:RadioButtonList ID="rblBaselineMSSubtype" runat="server" RepeatDirection="Vertical">
                                                    <asp:ListItem Text="Relapsing-Remitting (RRMS)"></asp:ListItem>
                                                    <asp:ListItem Text="Secondary Progressive, (with or without relapses) (SPMS)"></asp:ListItem>
                                                    <asp:ListItem Text="Primary Progressive (PPMS)"></asp:ListItem>
                                                    <asp:ListItem Text="Progressive-Relapsing (PRMS)"></asp:ListItem>
                                                    <asp:ListItem Text="Not applicable (CIS or NMO)"></asp:ListItem>
                                                </asp:RadioButtonList>
                                            </fieldset>
                                        </div>
                                    </ContentTemplate>
                                </telerik:RadPanelItem>

                                <telerik:RadPanelItem Text="MS Service Connection Status">
                                    <ContentTemplate>
                                        <div class="panelAreaMain">
                                            MS Service Connection Status:<br />
                                            <asp:RadioButtonList ID="rblBaselineMSServiceConnection" runat="server" RepeatDirection="Vertical">
                                                <asp:ListItem Text="Patient is service-connected for MS"></asp:ListItem>
                                                <asp:ListItem Text="Patient is NOT service-connected for MS"></asp:ListItem>
                                            </asp:RadioButtonList>
                                        </div>
                                    </ContentTemplate>
                                </telerik:RadPanelItem>

                                <telerik:RadPanelItem Text="Current MS or Neuromyelitis optica (NMO) Disability">
                                    <ContentTemplate>
                                        <div class="panelAreaMain">
                                            <div class="note">
                                                NOTE: The assessment of disability is made by a neurologist or trained health provider working 
                                                under the guidance of a qualified assessor using the Expanded Disability Status Scale 
                                                (EDSS) (Kurtzke, 1983). In studies conducted by this instrument's creator whether the results 
                                                are believable and reproducible within and between trained assessors was tested in two venues. 
                                                The first was an organized site visit to ensure that the UFMG ratings agreed with those 
                                                conducted by the site investigator.  The second was an intrarater reproducibility study which 
                                                demonstrated excellent agreement between the undergraduates and the expert assessors, for both 
                                                face-to-face rating, Kappa statistic of 0.95 (SE=0.01), and for telephone rating, Kappa 
                                                statistic of 0.62 (SE=0.04), although the telephone ratings indicate perhaps an overestimation 
                                                of disability.
                                    
                                    
                                            <br />
                                                <br />
                                            </div>
                                            <asp:RadioButtonList ID="rblBaselineCurrentMSDisability" runat="server" RepeatDirection="Vertical">
                                                <asp:ListItem Text="1 = No Disability. Minimal signs on neurological examination."></asp:ListItem>
                                                <asp:ListItem Text="2 = Minimal and not ambulation-related disability. Able to run."></asp:ListItem>
                                                <asp:ListItem Text="3 = Unlimited walking distance without rest but unable to run; or a significant not ambulation-related disability."></asp:ListItem>
                                                <asp:ListItem Text="4 = Walks without aid. Limited walked distance, but greater than 500 meters without a rest."></asp:ListItem>
                                                <asp:ListItem Text="5 = Walks without aid. Walking distance less than 500 without rest."></asp:ListItem>
                                                <asp:ListItem Text="6A = Walks with permanent unilateral support. Walking distance less than 100 meters without rest."></asp:ListItem>
                                                <asp:ListItem Text="6B = Walks with permanent bilateral support. Walking distance less than 100 meters without rest."></asp:ListItem>
                                                <asp:ListItem Text="7 = Home restricted. A few steps with wall or furniture assistance. Walking distance less than 20 meters without rest."></asp:ListItem>
                                                <asp:ListItem Text="8 = Chair restricted. Unable to take a step. Some effective use of arms."></asp:ListItem>
                                                <asp:ListItem Text="9 = Bedridden and totally helpless."></asp:ListItem>
                                                <asp:ListItem Text="10 = Death due to MS."></asp:ListItem>
                                            </asp:RadioButtonList>
                                            <div class="note">
                                                <span class="noteItalic">(*IF APPLICABLE) </span> Have there been any relapses in the 12 months prior to the visit?
                                            </div>
                                            <asp:RadioButtonList ID="rblBaselineNumRelapses" runat="server" RepeatDirection="Vertical">
                                                <asp:ListItem Text="0"></asp:ListItem>
                                                <asp:ListItem Text="1"></asp:ListItem>
                                                <asp:ListItem Text="2"></asp:ListItem>
                                                <asp:ListItem Text="3"></asp:ListItem>
                                                <asp:ListItem Text="4"></asp:ListItem>
                                                <asp:ListItem Text="5"></asp:ListItem>
                                                <asp:ListItem Text="6"></asp:ListItem>
                                                <asp:ListItem Text="7"></asp:ListItem>
                                                <asp:ListItem Text="8"></asp:ListItem>
                                                <asp:ListItem Text="9"></asp:ListItem>
                                                <asp:ListItem Text="10"></asp:ListItem>
                                            </asp:RadioButtonList>
                                            <br />
                                            <asp:CheckBox ID="chkBoxBaselineYearPatientReachedEdmus6" runat="server" Text="(*IF APPLICABLE) Year patient reached an EDMUS disability score of 6 (walks with unilateral or bilateral  support)" AutoPostBack="True" OnCheckedChanged="chkBoxBaselineYearPatientReachedEdmus6_CheckedChanged"/>
                                            <br />
                                            <asp:Panel ID="pnlBaselinePatientEdmus6Date" runat="server" Enabled="False">
                                            Date-Year (month if known):
                                            <telerik:RadDatePicker ID="rdpBaselinePatientEdmus6Date" runat="server">
                                            </telerik:RadDatePicker>
                                            </asp:Panel>
                                            <br />
                                            <asp:CheckBox ID="chkBoxBaselineYearPatientReachedEdmus8" runat="server" Text="(*IF APPLICABLE) Year patient reached an EDMUS disability score of 8 (restricted to chair)" AutoPostBack="True" OnCheckedChanged="chkBoxBaselineYearPatientReachedEdmus8_CheckedChanged"/>
                                            <br />
                                            <asp:Panel ID="pnlBaselinePatientEdmus8Date" runat="server" Enabled="False">
                                            Date-Year (month if known):
                                            <telerik:RadDatePicker ID="rdpBaselinePatientEdmus8Date" runat="server">
                                            </telerik:RadDatePicker>
                                            </asp:Panel>
                                        </div>
                                    </ContentTemplate>
                                </telerik:RadPanelItem>

                                <telerik:RadPanelItem Text="MS or Neuromyelitis optica (NMO) Medications">
                                    <ContentTemplate>
                                        <div class="panelAreaMain">
                                            <fieldset>
                                                <div class="note">
                                                    Note:  As an aid the question below, please use the patient VistA 
                                                Meds Dashboard to determine the patient's current and 
                                                previous medications.  Ask patient if they 
                                                know the dates they started and ended each of the below medication.  
                                                If the patient does not know the dates, than enter in the approximate year for 
                                                Start and End depending on what patient may know.   For example the 
                                                patient may know an approximate date for the start, but not end date, 
                                                in which case they would enter in the approximate date for start 
                                                and no end date.
                                                <br />
                                                    <br />
                                                    <asp:CheckBox ID="chkBoxBaselineExpandedMSMedicationHistory" AutoPostBack="True" runat="server" OnCheckedChanged="chkBoxBaselineExpandedMSMedicationHistory_CheckedChanged" Text="Click for expanded history of MS medication documentation."/>
												<br />
												<asp:Panel ID="pnlBaselineExpandedMSMedicationHistory" Visible="false" runat="server">
                                                    <div class="note">
                                                        Medication lose-in timelines in the query below are based 
                                                        upon the range of possible start and end dates that are 
                                                        available in the patient’s medications dashboard—NOT the 
                                                        lose-in date of the survey.<br/>
                                                        For example:  the combined patient medication start and 
                                                        end dates range from 1 week ago to 30 years in the past.  
                                                        Therefore a radio button will be made available for each 
                                                        interval timeframe if applicable.
                                                            <br />
                                                        <br />
                                                    </div>
                                                    <div class="note">
                                                        <span class="noteBold">Historical MS/NMO Medication Queries - Select only one option for each populated row</span>
                                                    </div>
                                                </asp:Panel>
                                                <div class="note">
                                                    Has the patient ever taken or is the patient currently taking the following medications for MS/NMO
                                                </div>
                                                Azathioprine (Imuran, Azasan)<br />
                                                <asp:RadioButtonList ID="rblBaselineMSMedication_Azathioprine" runat="server" RepeatDirection="Vertical">
                                                    <asp:ListItem Text="Never taken"></asp:ListItem>
                                                    <asp:ListItem Text="Enter historical/current data"></asp:ListItem>
                                                </asp:RadioButtonList>
                                                <div class="note">
                                                </div>
                                                Cyclophosphamide (Cytoxan, Neosar)<br />
                                                <asp:RadioButtonList ID="rblBaselineMSMedication_Cyclophosphamide" runat="server" RepeatDirection="Vertical">
                                                    <asp:ListItem Text="Never taken"></asp:ListItem>
                                                    <asp:ListItem Text="Enter historical/current data"></asp:ListItem>
                                                </asp:RadioButtonList>
                                                <div class="note">
                                                </div>
                                                Daclizumab (Zenapax)<br />
                                                <asp:RadioButtonList ID="rblBaselineMSMedication_Daclizumab" runat="server" RepeatDirection="Vertical">
                                                    <asp:ListItem Text="Never taken"></asp:ListItem>
                                                    <asp:ListItem Text="Enter historical/current data"></asp:ListItem>
                                                </asp:RadioButtonList>
                                                <div class="note">
                                                </div>
                                                Fingolimod (Gilenya)<br />
                                                <asp:RadioButtonList ID="rblBaselineMSMedication_Fingolimod" runat="server" RepeatDirection="Vertical">
                                                    <asp:ListItem Text="Never taken"></asp:ListItem>
                                                    <asp:ListItem Text="Enter historical/current data"></asp:ListItem>
                                                </asp:RadioButtonList>
                                                <div class="note">
                                                </div>
                                                Glatiramer (Copaxone)<br />
                                                <asp:RadioButtonList ID="rblBaselineMSMedication_Glatiramer" runat="server" RepeatDirection="Vertical">
                                                    <asp:ListItem Text="Never taken"></asp:ListItem>
                                                    <asp:ListItem Text="Enter historical/current data"></asp:ListItem>
                                                </asp:RadioButtonList>
                                                <div class="note">
                                                </div>
                                                <asp:CheckBox ID="chkBoxBaselineNeutralizingInterferonAntibody" runat="server" AutoPostBack="True" OnCheckedChanged="chkBoxBaselineNeutralizingInterferonAntibody_CheckedChanged" Text="Neutralizing Interferon Antibody status:" />
                                                <br />
                                                <asp:Panel ID="pnlBaselineNeutralizingInterferonAntibody" Visible="false" runat="server">
                                                <asp:RadioButtonList ID="rblBaselineNeutralizingInterferonAntibody" runat="server" RepeatDirection="Vertical">
                                                    <asp:ListItem Text="Positive"></asp:ListItem>
                                                    <asp:ListItem Text="Negative"></asp:ListItem>
                                                    <asp:ListItem Text="Unknown"></asp:ListItem>
                                                </asp:RadioButtonList>
                                            </asp:Panel>

                                                Interferon 1a (Avonex)<br />
                                                <asp:RadioButtonList ID="rblBaselineMSMedication_Interferon1aAvonex" runat="server" RepeatDirection="Vertical">
                                                    <asp:ListItem Text="Never taken"></asp:ListItem>
                                                    <asp:ListItem Text="Enter historical/current data"></asp:ListItem>
                                                </asp:RadioButtonList>
                                                <div class="note">
                                                </div>
                                                Interferon 1a (Rebif)<br />
                                                <asp:RadioButtonList ID="rblBaselineMSMedication_Interferon1aRebif" runat="server" RepeatDirection="Vertical">
                                                    <asp:ListItem Text="Never taken"></asp:ListItem>
                                                    <asp:ListItem Text="Enter historical/current data"></asp:ListItem>
                                                </asp:RadioButtonList>
                                                <div class="note">
                                                </div>
                                                Interferon 1b (Betaseron)<br />
                                                <asp:RadioButtonList ID="rblBaselineMSMedication_Interferon1b_Betaseron" runat="server" RepeatDirection="Vertical">
                                                    <asp:ListItem Text="Never taken"></asp:ListItem>
                                                    <asp:ListItem Text="Enter historical/current data"></asp:ListItem>
                                                </asp:RadioButtonList>
                                                <div class="note">
                                                </div>
                                                Interferon 1b (Extavia)<br />
                                                <asp:RadioButtonList ID="rblBaselineMSMedication_Interferon1bExtavia" runat="server" RepeatDirection="Vertical">
                                                    <asp:ListItem Text="Never taken"></asp:ListItem>
                                                    <asp:ListItem Text="Enter historical/current data"></asp:ListItem>
                                                </asp:RadioButtonList>
                                                <div class="note">
                                                </div>
                                                Methotrexate (Rheumatrex, Trexall)<br />
                                                <asp:RadioButtonList ID="rblBaselineMSMedication_Methotrexate" runat="server" RepeatDirection="Vertical">
                                                    <asp:ListItem Text="Never taken"></asp:ListItem>
                                                    <asp:ListItem Text="Enter historical/current data"></asp:ListItem>
                                                </asp:RadioButtonList>
                                                <div class="note">
                                                </div>
                                                Mitoxantrone (Novantrone)<br />
                                                <asp:RadioButtonList ID="rblBaselineMSMedication_Mitoxantrone" runat="server" RepeatDirection="Vertical">
                                                    <asp:ListItem Text="Never taken"></asp:ListItem>
                                                    <asp:ListItem Text="Enter historical/current data"></asp:ListItem>
                                                </asp:RadioButtonList>
                                                <div class="note">
                                                </div>
                                                Mycophenolate (Cellcept)<br />
                                                <asp:RadioButtonList ID="rblBaselineMSMedication_Mycophenolate" runat="server" RepeatDirection="Vertical">
                                                    <asp:ListItem Text="Never taken"></asp:ListItem>
                                                    <asp:ListItem Text="Enter historical/current data"></asp:ListItem>
                                                </asp:RadioButtonList>
                                                <div class="note">
                                                </div>
                                                Natalizumab (Tysabri)<br />
                                                <asp:RadioButtonList ID="rblBaselineMSMedication_Natalizumab" runat="server" RepeatDirection="Vertical">
                                                    <asp:ListItem Text="Never taken"></asp:ListItem>
                                                    <asp:ListItem Text="Enter historical/current data"></asp:ListItem>
                                                </asp:RadioButtonList>
                                                <div class="note">
                                                </div>
                                                Rituximab (Rituxan or other for MS)<br />
                                                <asp:RadioButtonList ID="rblBaselineMSMedication_Rituximab" runat="server" RepeatDirection="Vertical">
                                                    <asp:ListItem Text="Never taken"></asp:ListItem>
                                                    <asp:ListItem Text="Enter historical/current data"></asp:ListItem>
                                                </asp:RadioButtonList>
                                            </fieldset>
                                            <br />
                                            <asp:CheckBox ID="chkBoxBaselineOtherDMTMedications" runat="server" Text="Other DMT Medications" AutoPostBack="True" OnCheckedChanged="chkBoxBaselineOtherDMTMedications_CheckedChanged"/>
                                            <br />
                                            <asp:CheckBoxList ID="cblBaselineOtherDMTMedications" runat="server" RepeatDirection="Vertical" Enabled="false">
                                                <asp:ListItem Text="Current use of other DMT medication"></asp:ListItem>
                                                <asp:ListItem Text="Past use of other DMT medications"></asp:ListItem>
                                            </asp:CheckBoxList>
                                            <br />
                                            <br />
                                            <asp:CheckBox ID="chkBoxBaselineCorticosteroids" runat="server" Text="Corticosteroids (Only inclue those used for maintenance therapy not relapse therapy)" AutoPostBack="True" OnCheckedChanged="chkBoxBaselineCorticosteroids_CheckedChanged"/>
                                            <br />
                                            <asp:CheckBoxList ID="cblBaselineCorticosteroids" runat="server" RepeatDirection="Vertical" Enabled="false">
                                                <asp:ListItem Text="Current Use"></asp:ListItem>
                                                <asp:ListItem Text="Past Use"></asp:ListItem>
                                            </asp:CheckBoxList>
                                        </fieldset>
                                        </div>
                                    </ContentTemplate>
                                </telerik:RadPanelItem>

                            </Items>
                        </telerik:RadPanelBar>
                </asp:Panel>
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
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
