<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="PatientDetails.aspx.cs" Inherits="PatientDetails" 
         MasterPageFile="~/Registry.master"
         Title="MSSR: Patient Details"
         trace="false" 
         Debug="true"%>

   <asp:Content ID="Content1" ContentPlaceHolderID="head" runat="Server">
   </asp:Content>
   
   <asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder" runat="Server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <asp:UpdateProgress ID="UpdateProgress1" runat="server">
                <ProgressTemplate>
                    <div style="padding: 5px;">
                        <img src="images/ajax-loader.gif" alt="Loading Image" />
                        Loading, Please Wait ...
                    </div>
                </ProgressTemplate>
            </asp:UpdateProgress>
            <table style="width: 100%;" cellpadding="5">
                <tr>
                    <td class="patientDetailsHeader">
                        <asp:Label ID="lblPatientName" runat="server" ToolTip="Patient Name and Last 4 of SSN" TabIndex="100"><%=patient.PatientName %> - XXX-XX-<%=patient.PatientSSN.Substring(patient.PatientSSN.Length - 4) %></asp:Label>
                    </td>
                    <td style="vertical-align: middle;">
                        <asp:ImageButton ID="imgBtnExportToExcel" runat="server" AlternateText="Export Grid to Excel" 
                                        OnClick ="imgBtnExportToExcel_Click"  TabIndex="101"
                                        ToolTip="Export Grid to Excel" ImageUrl="~/images/export-icon.gif" />
                    </td>
                </tr>
                <tr>
                    <td colspan="2">
                        <table style="width: 100%;" cellpadding="5">
                            <tr>
                                <th colspan="5" align="left">
                                    <asp:Label ID="LabelForDemographicHeader" runat="server" TabIndex="102">
                                        DEMOGRAPHICS
                                    </asp:Label>
                                </th>
                            </tr>
                            <tr>
                                <td style="width: 100px;">
                                    <asp:Label ID="LabelForPCP" runat="server" TabIndex="103" AssociatedControlID="LabelForPCPValue">PCP</asp:Label>:&nbsp;
                                </td>
                                <td>
                                    <asp:Label ID="LabelForPCPValue" runat="server" TabIndex="104"
                                        ToolTip="PCP Value">Not Available</asp:Label>&nbsp;
                                </td>
                                <td>
                                    &nbsp;
                                </td>
                                <td>
                                    <asp:Label ID="LabelForAge" runat="server" TabIndex="105" AssociatedControlID="LabelForAgeValue">
                                        Age
                                    </asp:Label>:&nbsp;
                                </td>
                                <td>
                                    <asp:Label ID="LabelForAgeValue" runat="server" 
                                        ToolTip="Age Value" TabIndex="106"><%=patient.Age %></asp:Label>
                                    &nbsp;
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="LabelForPACTRN" runat="server" TabIndex="107" AssociatedControlID="LabelForPACTRNValue">
                                        PACT RN
                                    </asp:Label>
                                    :&nbsp;
                                </td>
                                <td>
                                    <asp:Label ID="LabelForPACTRNValue" runat="server" TabIndex="108" 
                                        ToolTip="PACT RN Value">
                                        Not Available
                                    </asp:Label>&nbsp;
                                </td>
                                <td>
                                    &nbsp;
                                </td>
                                <td>
                                    <asp:Label ID="LabelForGender" runat="server" TabIndex="109" AssociatedControlID="LabelForGenderValue">
                                    Gender
                                    </asp:Label>
                                    :&nbsp;
                                </td>
                                <td>
                                    <asp:Label ID="LabelForGenderValue" runat="server" TabIndex="110" 
                                        ToolTip="Gender Value"><%=patient.Gender %></asp:Label>&nbsp;
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="LabelForFacility" runat="server" TabIndex="111" AssociatedControlID="LabelForFacilityValue">Facility</asp:Label>:
                                </td>
                                <td>
                                    <asp:Label ID="LabelForFacilityValue" runat="server" TabIndex="112" ToolTip="Facility Value"><%= currentStatus.Sta3n%></asp:Label>&nbsp;
                                </td>
                                <td>
                                    &nbsp;
                                </td>
                                <td>
                                    <asp:Label ID="LabelForRace" runat="server" TabIndex="113" AssociatedControlID="LabelForRaceValue">Race</asp:Label>:&nbsp;
                                </td>
                                <td>
                                    <asp:Label ID="LabelForRaceValue" runat="server" TabIndex="114" 
                                        ToolTip="Race Value"><%=patient.Race %></asp:Label>&nbsp;
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="LabelForDOD" runat="server" TabIndex="111" AssociatedControlID="LabelForDODValue">Date Of Death</asp:Label>:
                                </td>
                                <td>
                                    <asp:Label ID="LabelForDODValue" runat="server" TabIndex="112" ToolTip=">Date Of Death Value"><%= patientDOD%></asp:Label>&nbsp;
                                </td>
                                <td>
                                    &nbsp;
                                </td>
                                <td>
                                    <asp:Label ID="LabelForCOD" runat="server" TabIndex="113" AssociatedControlID="LabelForCODValue">Cause Of Death</asp:Label>:&nbsp;
                                </td>
                                <td>
                                    <asp:Label ID="LabelForCODValue" runat="server" TabIndex="114" 
                                        ToolTip=">Cause Of Death Value"><%=patient.CauseOfDeath %></asp:Label>&nbsp;
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <td colspan="2">
                        <table style="width: 100%;" cellpadding="5">
                            <tr>
                                <th colspan="2" align="left">
                                    <asp:Label ID="LabelForMSDx" runat="server" TabIndex="115" ToolTip="MS Diagnosis" 
                                        AssociatedControlID="lblMSDiagnosis">MS DIAGNOSIS</asp:Label>
                                    -
                                    <asp:Label ID="lblMSDiagnosis" runat="server" ToolTip="MS Diagnosis" 
                                        TabIndex="116" ></asp:Label>
                                </th>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="LabelForYearOfSymptomOnset" runat="server" TabIndex="117" 
                                        AssociatedControlID="LabelForYearOfSymptomOnsetValue">Year of Symptom Onset</asp:Label>:&nbsp;
                                </td>
                                <td>
                                    <asp:Label ID="LabelForYearOfSymptomOnsetValue" runat="server" 
                                        TabIndex="118" ToolTip="Year of Symptom Onset Value"><%=currentStatus.LastSymptomYear%></asp:Label>&nbsp;
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="LabelForYearofSymptomDiagnosis" runat="server" 
                                        AssociatedControlID="LabelForYearofSymptomDiagnosisValue">Year of Symptom Diagnosis</asp:Label>:&nbsp;
                                </td>
                                <td>
                                    <asp:Label ID="LabelForYearofSymptomDiagnosisValue" runat="server" 
                                        ToolTip="Year of Symptom Diagnosis"><%=currentStatus.LastDiagnosisYear%></asp:Label>&nbsp;
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="LabelForMsSubtype" runat="server" TabIndex="119" AssociatedControlID="LabelForMSSubtypeValue">MS Subtype</asp:Label>:&nbsp;
                                </td>
                                <td>
                                    <asp:Label ID="LabelForMSSubtypeValue" runat="server" TabIndex="120" ToolTip="MS Subtype"><%= currentStatus.LastMSSubType%></asp:Label>&nbsp;
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="LabelForFamilyHistory" runat="server" TabIndex="121" AssociatedControlID="LabelForFamilyHistoryValue">Family History</asp:Label>:&nbsp;
                                </td>
                                <td>
                                    <asp:Label ID="LabelForFamilyHistoryValue" runat="server" 
                                        TabIndex="122" ToolTip="Family History Value"><%=familyHistory%></asp:Label>&nbsp;
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <td colspan="2">
                        <%= lastAssessDate %>
                    </td>
                </tr>
                <tr>
                    <td colspan="2">
                                    <!-- MSSR Current Meds -->
                                    <asp:GridView ID="gvCurrentMeds" runat="server"  
                                        AutoGenerateColumns="false" Width="100%" GridLines="None" 
                                        TabIndex="123" ToolTip="Current Medication Grid" 
                                        EmptyDataText="Currently, no medications on record">
                                        <Columns>
                                            <asp:BoundField DataField="Name" HeaderText="Name" 
                                                HeaderStyle-HorizontalAlign="Left" />
                                            <asp:BoundField DataField="DispensingPharmacy" 
                                                HeaderText="Dispensing Pharmacy" HeaderStyle-HorizontalAlign="Left" />
                                            <asp:BoundField DataField="Current" HeaderText="Current Med" 
                                                HeaderStyle-HorizontalAlign="Left" />
                                            <asp:BoundField DataField="ApproxDateStarted" 
                                                HeaderText="Approx Date Started" HeaderStyle-HorizontalAlign="Left" />
                                            <asp:BoundField DataField="ApproxDateStopped" 
                                                HeaderText="Approx Date Stopped" HeaderStyle-HorizontalAlign="Left" />
                                        </Columns>
                                        <AlternatingRowStyle CssClass="gridViewAlternatingRow" HorizontalAlign="Left" />
                                        <RowStyle CssClass="gridViewRow" HorizontalAlign="Left" />
                                        <HeaderStyle CssClass="gridViewHeader" HorizontalAlign="Left" />
                                    </asp:GridView>

                                    <!-- VA distributed Current Meds -->
                                    <asp:GridView ID="gvCurrentVAMeds" runat="server" 
                                        AutoGenerateColumns="false" Width="100%" GridLines="None" 
                                        TabIndex="124" ToolTip="Current VA dispensed medications" 
                                        EmptyDataText="Currently, no Current VA Medications on record">
                                        <Columns>
                                            <asp:BoundField DataField="Name" HeaderText="Name" 
                                                HeaderStyle-HorizontalAlign="Left" />
                                            <asp:BoundField DataField="ApproxDateStarted" HeaderText="Approx Date Started" 
                                                HeaderStyle-HorizontalAlign="Left" />
                                            <asp:BoundField DataField="Schedule" HeaderText="Schedule" 
                                                HeaderStyle-HorizontalAlign="Left" />
                                        </Columns>
                                        <AlternatingRowStyle CssClass="gridViewAlternatingRow" HorizontalAlign="Left" />
                                        <RowStyle CssClass="gridViewRow" HorizontalAlign="Left" />
                                        <HeaderStyle CssClass="gridViewHeader" HorizontalAlign="Left" />
                                    </asp:GridView>
                                    <br />

                                    <asp:GridView ID="gvCurrentCORTMeds" runat="server" 
                                        AutoGenerateColumns="false" Width="100%" GridLines="None" 
                                        TabIndex="124" ToolTip="Corticosteroids medications" 
                                        EmptyDataText="Currently, no Current Corticosteroids Medications on record">
                                        <Columns>
                                            <asp:BoundField DataField="Name" HeaderText="Name" 
                                                HeaderStyle-HorizontalAlign="Left" />
                                            <asp:BoundField DataField="DispensingPharmacy" 
                                                HeaderText="Pharmacy" HeaderStyle-HorizontalAlign="Left" />
                                            <asp:BoundField DataField="ApproxDateStarted" HeaderText="Date Started" 
                                                HeaderStyle-HorizontalAlign="Left" />
                                            <asp:BoundField DataField="ApproxDateStopped" HeaderText="Date Stopped" 
                                                HeaderStyle-HorizontalAlign="Left" />
                                            <asp:BoundField DataField="Schedule" HeaderText="Schedule" 
                                                HeaderStyle-HorizontalAlign="Left" />
                                        </Columns>
                                        <AlternatingRowStyle CssClass="gridViewAlternatingRow" HorizontalAlign="Left" />
                                        <RowStyle CssClass="gridViewRow" HorizontalAlign="Left" />
                                        <HeaderStyle CssClass="gridViewHeaderCORT" HorizontalAlign="Left" />
                                    </asp:GridView>
                                    
                                    <!-- End drug section -->
                                    <br />
                                    <!-- Edmus Scores -->
                                    <asp:GridView ID="grdEdmusScores" runat="server"
                                        AutoGenerateColumns="false" Width="100%" HeaderStyle-HorizontalAlign="Left" 
                                        EmptyDataText="Currently, no EDMUS scores on record"
                                        TabIndex="125" ToolTip="EDMUS Scores" 
                                        HorizontalAlign="Left" GridLines="None">
                                        <Columns>
                                            <asp:TemplateField 
                                                HeaderText="Assessment Date" SortExpression="AssessmentDateTime" 
                                                AccessibleHeaderText="Assessment Date" 
                                                HeaderStyle-HorizontalAlign="Left">
                                                <ItemTemplate>
                                                    <%# Convert.ToString(((DateTime)Eval("AssessmentDateTime")).ToShortDateString(), System.Globalization.CultureInfo.CurrentCulture) %>
                                                </ItemTemplate>
                                            </asp:TemplateField>
                                            <asp:BoundField DataField="CurrentDisabilityScore" 
                                                HeaderText="Score" SortExpression="CurrentDisabilityScore" 
                                                AccessibleHeaderText="Current Disability Score" 
                                                HeaderStyle-HorizontalAlign="Left"/>                                                
                                        </Columns>
                                        <RowStyle CssClass="gridViewRow" />
                                        <AlternatingRowStyle CssClass="gridViewAlternatingRow" />
                                    </asp:GridView>     
                                    
                                    <!-- Relapses -->
                                    <asp:GridView ID="grdRelapses" runat="server" 
                                        AutoGenerateColumns="false" Width="100%" HeaderStyle-HorizontalAlign="Left" 
                                        EmptyDataText="Currently, no relapses on record"
                                        TabIndex="126" ToolTip="Reported Relapses" 
                                        HorizontalAlign="Left" GridLines="None">
                                        <Columns>
                                            <asp:TemplateField 
                                                HeaderText="Assessment Date" SortExpression="AssessmentDateTime" 
                                                AccessibleHeaderText="Assessment Date" 
                                                HeaderStyle-HorizontalAlign="Left">
                                                <ItemTemplate>
                                                    <%# Convert.ToString(((DateTime)Eval("AssessmentDateTime")).ToShortDateString(), System.Globalization.CultureInfo.CurrentCulture) %>
                                                </ItemTemplate>
                                            </asp:TemplateField>
                                            <asp:BoundField DataField="Relapses" 
                                                HeaderText="Relapses in Past Year" 
                                                SortExpression="Relapses" 
                                                AccessibleHeaderText="Relapses in Past Year" HeaderStyle-HorizontalAlign="Left"/>                                                
                                        </Columns>
                                        <RowStyle CssClass="gridViewRow" />
                                        <AlternatingRowStyle CssClass="gridViewAlternatingRow" />
                                    </asp:GridView>    
                                    
                                    <br />
                                    <!-- Vitals -->
                                    <asp:Label ID="lblLatestVitalDate" runat="server" ToolTip="Date of last vital testing"></asp:Label>
                                    <asp:GridView ID="grdVital" runat="server" 
                                        AutoGenerateColumns="false" Width="100%" HeaderStyle-HorizontalAlign="Left" 
                                        TabIndex="127" ToolTip="Latest Vital Signs"
                                        EmptyDataText="Current, No Vital Signs for Patient"
                                        HorizontalAlign="Left" GridLines="None">
                                        <Columns>
                                            <asp:BoundField DataField="VitalType" HeaderText="Vital Type" 
                                                SortExpression="VitalType" AccessibleHeaderText="Vital Type" 
                                                HeaderStyle-HorizontalAlign="Left"/>
                                            <asp:BoundField DataField="Result" HeaderText="Result" 
                                                SortExpression="Result" AccessibleHeaderText="Result" 
                                                HeaderStyle-HorizontalAlign="Left"/>
                                            <asp:BoundField DataField="Location" HeaderText="Location" 
                                                SortExpression="Location" AccessibleHeaderText="Location" 
                                                HeaderStyle-HorizontalAlign="Left"/>
                                        </Columns>
                                        <RowStyle CssClass="gridViewRow" />
                                        <AlternatingRowStyle CssClass="gridViewAlternatingRow" />
                                    </asp:GridView>
                    </td>
                </tr>
            </table>
        </ContentTemplate>
        <Triggers>
            <asp:PostBackTrigger ControlID="imgBtnExportToExcel" />       
        </Triggers>
   </asp:UpdatePanel>
   </asp:Content>
