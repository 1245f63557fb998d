<%@ Page Language="C#" MasterPageFile="~/Registry.master" AutoEventWireup="true" Inherits="DefaultReporting" Title="MSSR: Reporting" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" Runat="Server">
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder" Runat="Server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" ScriptMode="Release">
    </asp:ScriptManager>

    <telerik:RadCodeBlock ID="RadCodeBlock1" runat="server">
        
    </telerik:RadCodeBlock>

    <telerik:RadCodeBlock ID="RadCodeBlock2" runat="server">
        <table cellpadding="5" width="90%">
        <tr>
            <td style="vertical-align: top; width: 50%; min-width: 400px;">
                <!-- MS Patients With Assessments by Facility -->
                <telerik:RadHtmlChart runat="server" ID="chPatsBySta3n" Width="550px" Height="425px" Transitions="false" Skin="Vista" OnClientSeriesClicked="OnPatientWithAssessmentByFacClicked" OnDataBound="chPats_DataBound">                            
                    <ChartTitle Text="MS Patients With Assessments by Facility">
                    </ChartTitle>
                    <PlotArea>
                        <Series>
                            <telerik:BarSeries Name="# of Patients" DataFieldY="Count">
                                <LabelsAppearance Visible="true">
                                </LabelsAppearance>
                                <TooltipsAppearance ClientTemplate="<div style=\'padding:10px;\'>Number of Patients <br />with Assessments:<br /> #=dataItem.Count#</div>" />
                            </telerik:BarSeries>
                        </Series>
                        <XAxis DataLabelsField="Facility" Name="Facility">
                            <LabelsAppearance DataFormatString="{0}">
                            </LabelsAppearance>
                            <MinorGridLines Visible="false"></MinorGridLines>
                            <MajorGridLines Visible="false"></MajorGridLines>                                            
                        </XAxis>
                        <YAxis>
                            <LabelsAppearance DataFormatString="{0}">
                            </LabelsAppearance>
                            <MinorGridLines Visible="false"></MinorGridLines>
                            <TitleAppearance Position="Top" RotationAngle="0" Text="# of Patients">
                            </TitleAppearance>
                        </YAxis>
                    </PlotArea>                        
                </telerik:RadHtmlChart>
                <!-- End: MS Patients With Assessments by Facility -->
            </td>
            <td style="vertical-align: top; width: 50%; min-width: 400px;">
                <!-- MS Assessments Completed by Facility -->
                <telerik:RadHtmlChart runat="server" ID="chtAssessmentsBySta3n" Width="550px" Height="425px" Transitions="false" Skin="Vista" OnClientSeriesClicked="OnAssessmentByFacClicked">                            
                    <ChartTitle Text="MS Assessments Completed by Facility">
                    </ChartTitle>
                    <PlotArea>
                        <Series>
                            <telerik:BarSeries Name="# Assessments" DataFieldY="Count">
                                <LabelsAppearance Visible="true">
                                </LabelsAppearance>
                                <TooltipsAppearance ClientTemplate="<div style=\'padding:10px;\'>Number of Assessments<br />Completed at Facility:<br /> #=dataItem.Count#</div>" />
                            </telerik:BarSeries>
                        </Series>
                        <XAxis DataLabelsField="Facility" Name="Facility">
                            <LabelsAppearance DataFormatString="{0}">
                            </LabelsAppearance>
                            <MinorGridLines Visible="false"></MinorGridLines>
                            <MajorGridLines Visible="false"></MajorGridLines>                                            
                        </XAxis>
                        <YAxis>
                            <LabelsAppearance DataFormatString="{0}">
                            </LabelsAppearance>
                            <MinorGridLines Visible="false"></MinorGridLines>
                            <TitleAppearance Position="Top" RotationAngle="0" Text="# of Assessments">
                            </TitleAppearance>
                        </YAxis>
                    </PlotArea>                        
                </telerik:RadHtmlChart>
                <!-- End: MS Assessments Completed by Facility -->
                <!-- EDMUS -->
                <telerik:RadHtmlChart runat="server" ID="chtEDMUSScore" Width="550px" Height="425px" Transitions="false" Skin="Vista" OnClientSeriesClicked="OnEDMUSScoreClicked">                            
                    <ChartTitle Text="Previous EDMUS Disability Score Recorded on Assessment">
                    </ChartTitle>
                    <PlotArea>
                        <Series>
                            <telerik:ColumnSeries Name="# of Patients" DataFieldY="Count">
                                <LabelsAppearance Visible="true">
                                </LabelsAppearance>
                                <TooltipsAppearance ClientTemplate="<div style=\'padding:10px;\'>Number of Patients:<br /> #=dataItem.Count#</div>" />
                            </telerik:ColumnSeries>
                        </Series>
                        <XAxis DataLabelsField="Key">
                            <LabelsAppearance DataFormatString="{0}">
                            </LabelsAppearance>
                            <MinorGridLines Visible="false"></MinorGridLines>
                            <MajorGridLines Visible="false"></MajorGridLines>                                            
                            <TitleAppearance Position="Top" RotationAngle="0" Text="Previous EDMUS Score">
                            </TitleAppearance>
                        </XAxis>
                        <YAxis>
                            <LabelsAppearance DataFormatString="{0}">
                            </LabelsAppearance>
                            <MinorGridLines Visible="false"></MinorGridLines>
                            <TitleAppearance Position="Top" RotationAngle="0" Text="# of Patients">
                            </TitleAppearance>
                        </YAxis>
                    </PlotArea>               
                </telerik:RadHtmlChart>
                <!-- End: EDMUS -->
                <!-- Medications PieChart -->
                <telerik:RadHtmlChart runat="server" ID="chtMeds" Width="550px" Height="425px" Skin="Vista" Transitions="false" OnClientSeriesClicked="OnMedsClicked">                            
                    <ChartTitle Text="Current VA Medications for MS Patients">
                    </ChartTitle>
                    <Legend>
                        <Appearance BackgroundColor="White" Position="Top" Visible="false">
                        </Appearance>
                    </Legend>
                    <PlotArea>
                        <Series>
                            <telerik:PieSeries StartAngle="180" Name="# of Patients" NameField="Rx" DataFieldY="numRx">
                                <LabelsAppearance Position="BestFit" DataFormatString="{0}" DataField="Rx" Visible="true">
                                </LabelsAppearance>
                                <TooltipsAppearance ClientTemplate="<div style=\'padding:10px;\'> #=dataItem.Rx# <br /> #=dataItem.numRx#</div>" />
                            </telerik:PieSeries>
                        </Series>
                    </PlotArea>               
                </telerik:RadHtmlChart>                
                <!-- End: Medications PieChart -->
                <!-- Average Cost -->
                <telerik:RadHtmlChart runat="server" ID="cht_PharmacyAverageCostByYear" Width="1100px" Height="425px" Transitions="false" Skin="Vista" OnClientSeriesClicked="OnPharmacyAverageCostClicked">                            
                    <ChartTitle Text="Pharmacy (Average Cost per Patient)">
                    </ChartTitle>
                    <PlotArea>
                        <Series>
                            <telerik:ColumnSeries Name="AverageCost per Patient" DataFieldY="Count">
                                <LabelsAppearance Visible="true" DataFormatString="${0}">
                                </LabelsAppearance>
                                <TooltipsAppearance ClientTemplate="<div style=\'padding:10px;\'>Average Cost:<br />$#=dataItem.Count#</div>" />
                            </telerik:ColumnSeries>
                        </Series>
                        <XAxis DataLabelsField="Key">
                            <LabelsAppearance DataFormatString="{0}">
                            </LabelsAppearance>
                            <MinorGridLines Visible="false"></MinorGridLines>
                            <MajorGridLines Visible="false"></MajorGridLines>                                            
                            <TitleAppearance Position="Top" RotationAngle="0" Text="Year">
                            </TitleAppearance>
                        </XAxis>
                        <YAxis>
                            <LabelsAppearance DataFormatString="${0}">
                            </LabelsAppearance>
                            <MinorGridLines Visible="false"></MinorGridLines>
                            <TitleAppearance Position="Top" RotationAngle="0" Text="Average Cost per Patient">
                            </TitleAppearance>
                        </YAxis>
                    </PlotArea>               
                </telerik:RadHtmlChart>
                <!-- End: Average Cost -->
            </td>
            <td style="vertical-align: top; width: 50%; min-width: 400px;">
                <!-- Prosthetics Pie chart -->
                <telerik:RadHtmlChart runat="server" ID="cht_Prosthetics" Width="550px" Height="425px" Skin="Vista" Transitions="false" OnClientSeriesClicked="OnProsthetics_Clicked">                            
                    <ChartTitle Text="Prosthectics Assigned to All Patients">
                    </ChartTitle>
                    <Legend>
                        <Appearance BackgroundColor="White" Position="Top" Visible="false">
                        </Appearance>
                    </Legend>
                    <PlotArea>
                        <Series>
                            <telerik:PieSeries StartAngle="180" Name="# of Prosthetics" NameField="Prosthetic" DataFieldY="TotalCount">
                                <LabelsAppearance Position="BestFit" DataFormatString="{0}" DataField="Prosthetic" Visible="true">
                                </LabelsAppearance>
                                <TooltipsAppearance ClientTemplate="<div style=\'padding:10px;\'> #=dataItem.Prosthetic# <br /> #=dataItem.TotalCount#</div>" />
                            </telerik:PieSeries>
                        </Series>
                    </PlotArea>     
                </telerik:RadHtmlChart>
                <!-- End: Prosthetics Pie chart -->
            </td>
            
        </tr>

    </table>
    </telerik:RadCodeBlock>
</asp:Content>
