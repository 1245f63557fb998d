using System;
using System.Web.UI.WebControls;

/// <summary>
/// The month/year selector's values as ~/MSSR_Instruments/MSAssessmentTool.aspx reads and sets them (month "1".."12",
/// "0" for none; year, "0" for none; the month as two digits), and the filling of its lists, which nothing else starts.
/// </summary>
public partial class controls_MonthYearSelector
{
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // Filled anew on every request, before the posted choices are read; the lists stay out of the view state.
        ddlMonth.EnableViewState = false;
        ddlYear.EnableViewState = false;
        populateDateTimeLists();
    }

    public string UserControlMonthValue
    {
        get { return ddlMonth.SelectedIndex > 0 ? ddlMonth.SelectedValue : "0"; }
        set
        {
            int month;
            int.TryParse(value, out month);
            ddlMonth.SelectedIndex = month >= 1 && month <= 12 ? month : 0;
        }
    }

    public string UserControlYearValue
    {
        get { return ddlYear.SelectedIndex > 0 ? ddlYear.SelectedValue : "0"; }
        set
        {
            ListItem year = ddlYear.Items.FindByValue(value ?? "");
            ddlYear.SelectedIndex = year == null ? 0 : ddlYear.Items.IndexOf(year);
        }
    }

    public string UserControlMonthCode
    {
        get { return UserControlMonthValue.PadLeft(2, '0'); }
    }
}
