// Stand-in for Telerik.Web.UI's input controls (Telerik UI for ASP.NET AJAX can't be had here):
// RadDatePicker as a plain text box whose SelectedDate is parsed from the posted text,
// RadTextBox as a TextBox and RadComboBox as a DropDownList.
using System;
using System.Globalization;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class RadDatePicker : TextBox
    {
        /// <summary>The date in the box (shown as yyyy-MM-dd); null when the box is empty or holds no date.</summary>
        public DateTime? SelectedDate
        {
            get
            {
                string text = (Text ?? string.Empty).Trim();
                DateTime value;
                if (text.Length == 0)
                    return null;
                if (DateTime.TryParseExact(text, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out value) ||
                    DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out value) ||
                    DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
                    return value.Date;
                return null;
            }
            set
            {
                Text = value.HasValue ? value.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : string.Empty;
            }
        }
    }

    public class RadTextBox : TextBox
    {
    }

    public class RadComboBox : DropDownList
    {
    }
}
