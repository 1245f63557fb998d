using System;
using System.Web;
using System.Web.Security;
using System.Web.Script.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using IxdeNia.Registries.BusinessManager;
using IxdeNia.Registries.Business;

using Telerik.Web.UI;
using IxdeNia.Registries.Model;

[ScriptService]
public partial class MSSR_Instruments_DataEntryWizard : RedirectingPage
{
  public MSSR_Instruments_DataEntryWizard() : base(CheckForPatient.CheckForInstrument, RegistryTable.RegKey_MSReg_Instrument)
  {
  }


  public static  void ShowItem(RadPanelBar CurrentPanelBar, string itemClientId)

  {
    RadPanelItem item = GeneralFunctions.FindItem(CurrentPanelBar, itemClientId);

    item.Expanded = true;

  }


  public static  void SetStatus(string panelClientId, bool pbool)
  {
    int num;
    int len;
    Int32.TryParse(panelClientId.Substring(6, 1), out num);

    len = panelClientId.Length - 8;
    if (pbool)
    {

      switch (num)
      {
         case 0:
          switch (panelClientId.Substring(8, len))
          {

          }
          break;

      }

    }
    else
    {
      switch (num)
      {
         case 0:
          switch (panelClientId.Substring(8, len))
          {

          }
          break;

       }

    }


  }

}
