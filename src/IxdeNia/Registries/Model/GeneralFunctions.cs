using Telerik.Web.UI;

namespace IxdeNia.Registries.Model
{
    /// <summary>Helpers of the data entry pages.</summary>
    public static class GeneralFunctions
    {
        /// <summary>The item of a panel bar with the given client id; null when the bar has none.</summary>
        public static RadPanelItem FindItem(RadPanelBar panelBar, string itemClientId)
        {
            foreach (RadPanelItem item in panelBar.Items)
            {
                if (item.ClientID == itemClientId)
                {
                    return item;
                }
            }

            return null;
        }
    }
}
