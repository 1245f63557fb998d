/*
 * Combines a month list and a year list into one value such as "3/2015" or "2015".
 * populateDateTimeLists fills both lists, with a placeholder at index 0 that the getters treat as
 * no selection. The MonthYearString setter parses that same format back into the selections, and
 * when it cannot parse a value it shows the encoded raw text in lblDBValue. ValidationProperty
 * makes validators read MonthYearString. The setter picks items by value, so the lists should be
 * filled first.
 */
using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

[ValidationProperty("MonthYearString")]
public partial class controls_MonthYearSelector : UserControl
{
    protected Label lblMonthYear;
    protected DropDownList ddlMonth;
    protected DropDownList ddlYear;
    protected HtmlGenericControl sRequired;
    protected Label lblDBValue;
    protected Panel pnlMonthYear;

    public string Label
    {
        get { return lblMonthYear.Text; }
        set { lblMonthYear.Text = value; }
    }

    public string YearString
    {
        get
        {
            string result = "";
            // Index 0 is the "Select a year" placeholder, so leaving it selected yields an empty
            // string.
            if (ddlYear.SelectedIndex > 0)
            {
                result += ddlYear.SelectedValue.ToString();
            }
            return result;
        }
    }

    /// <summary>
    /// Example: month 3 and year 2015 give "3/2015", year only gives "2015", and a month with no
    /// year gives "", because the month is read only inside the year check.
    /// </summary>
    public string MonthYearString
    {
        get
        {
            string result = "";
            if (ddlYear.SelectedIndex > 0)
            {
                if (ddlMonth.SelectedIndex > 0)
                {
                    result = result + ddlMonth.SelectedValue.ToString() + "/";
                }
                result += ddlYear.SelectedValue.ToString();
            }
            return result;
        }
        set
        {
            // Clears both selections first, so empty or unparsed input leaves nothing selected.
            ddlMonth.SelectedIndex = -1;
            ddlYear.SelectedIndex = -1;
            bool recognized = true;
            string month = "";
            string year = "";
            int number;

            // A null value is treated as empty: nothing is selected, and it counts as recognized.
            value = value ?? "";
            // Exactly one slash selects the month/year form; "1/2/2020" splits into three parts,
            // is neither 4 characters long nor empty, and so falls to the unrecognized branch.
            if (value.Split('/').Length == 2)
            {
                month = value.Split('/')[0];
                year = value.Split('/')[1];

                // Only one- or two-digit months are accepted; "03" parses to 3 and selects item
                // value "3", matching the list values, which have no leading zero.
                if (month.Length > 0 && month.Length < 3)
                {
                    if (int.TryParse(month, out number))
                    {
                        if (number > 0 && number < 13)
                        {
                            ddlMonth.SelectedValue = number.ToString();
                        }
                        else if (number == 0)
                        {
                            ddlMonth.SelectedIndex = -1;
                        }
                        else
                        {
                            recognized = false;
                        }
                    }
                    else
                    {
                        recognized = false;
                    }
                }
                else
                {
                    recognized = false;
                }

                if (recognized)
                {
                    // The year must be four digits between 1900 and the current year, the same
                    // range that populateDateTimeLists lists.
                    if (year.Length == 4 && int.TryParse(year, out number)
                        && number >= 1900 && number <= DateTime.Now.Year)
                    {
                        ddlYear.SelectedValue = number.ToString();
                    }
                    else
                    {
                        recognized = false;
                    }
                }
            }
            else if (value.Length == 4)
            {
                if (int.TryParse(value, out number) && number >= 1900 && number <= DateTime.Now.Year)
                {
                    ddlYear.SelectedValue = number.ToString();
                }
                else
                {
                    recognized = false;
                }
            }
            else if (!string.IsNullOrEmpty(value))
            {
                recognized = false;
            }

            // Not reached for empty or null input, which is treated as recognized.
            if (!recognized)
            {
                // HtmlEncode makes the rejected input render as text rather than markup.
                lblDBValue.Text = "Unrecognized date value: " + Server.HtmlEncode(value);
                lblDBValue.Visible = true;
            }
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
    }

    public void enable(bool b)
    {
        ddlMonth.Enabled = ddlYear.Enabled = b;
    }

    public void populateDateTimeLists()
    {
        string format = "alpha";
        // Any configured value is lowercased, so "Numeric" also selects numbers; a missing entry
        // or any other value gives culture month names.
        string configured = Helpers.GetDBConfigEntry("MSSRMonthYearFormat");
        if (configured != null)
        {
            format = configured.ToString().ToLower();
        }

        ddlMonth.Items.Clear();
        // Month items always use "1" to "12" as values, whichever display format is chosen, so the
        // setter and getter work the same in both modes.
        ddlMonth.Items.Add(new ListItem("Select a month", "0"));

        if (format == "numeric")
        {
            for (int month = 1; month <= 12; month++)
            {
                ddlMonth.Items.Add(new ListItem(month.ToString(), month.ToString()));
            }
        }
        else
        {
            // MonthNames has 13 entries, the last of which is empty for 12-month calendars, so
            // stopping before Length lists exactly 12 names.
            string[] monthNames = CultureInfo.CurrentCulture.DateTimeFormat.MonthNames;
            for (int month = 1; month < monthNames.Length; month++)
            {
                ddlMonth.Items.Add(new ListItem(monthNames[month - 1], month.ToString()));
            }
        }

        ddlYear.Items.Add(new ListItem("Select a year", "0000"));
        // Years run from newest to oldest, so the current year comes right after the placeholder.
        for (int year = DateTime.Now.Year; year >= 1900; year--)
        {
            ddlYear.Items.Add(new ListItem(year.ToString(), year.ToString()));
        }
    }

    public void setRequired(bool b)
    {
        sRequired.Visible = b;
    }

    public void setTabIndex(short index)
    {
        ddlMonth.TabIndex = index;
        // The year list takes the next tab stop, so tabbing moves from month to year.
        ddlYear.TabIndex = (short)(index + 1);
    }
}
