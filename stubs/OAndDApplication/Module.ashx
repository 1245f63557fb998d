<%@ WebHandler Language="C#" Class="OAndDApplicationStandIn.ModuleLaunch" %>
<%-- Stand-in for the O&D application, which opens the MS assessment module (see ModuleLaunch.cs). --%>
