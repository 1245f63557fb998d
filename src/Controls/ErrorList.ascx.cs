/*
 * Shows validation errors through a Repeater; setting BrokenRules binds the collection to the
 * Repeater at once and keeps it for the getter.
 */
using IxdeNia.Registries.Validation;

public class Controls_ErrorList : System.Web.UI.UserControl
{
    protected System.Web.UI.WebControls.Repeater ErrorList;

    private ValidationErrorsCollection _brokenRules;

    public ValidationErrorsCollection BrokenRules
    {
        get
        {
            return _brokenRules;
        }
        set
        {
            ErrorList.DataSource = value;
            ErrorList.DataBind();
            _brokenRules = value;
        }
    }
}
