#pragma warning disable 1591

    public partial class Export_ExportPatientToExcel {
        protected global::System.Web.UI.WebControls.GridView grdMSPatients;
    }
