/*
 * Declares the hooks and delegate fields for per-property change notification on this partial
 * class. Each property has a pair of partial void hooks: the Changing one receives the incoming
 * value and the Changed one receives nothing. A hook with no body in any other part of the class
 * does nothing when called, and the arguments of such a call are not evaluated. Another part can
 * supply a body to validate or react to one property without editing the code that calls the hook.
 */
using System.ComponentModel;

public partial class MSSR_HF_Condensed
{
	
	/// <summary>
	/// Delegate field typed to the PropertyChanging signature from System.ComponentModel; as a
	/// delegate it is null until a handler is combined into it, and can then hold several handlers.
	/// </summary>
	private PropertyChangingEventHandler dh;
	
	/// <summary>
	/// Same pattern as the field above, but typed for PropertyChanged, the after-change
	/// counterpart.
	/// </summary>
	private PropertyChangedEventHandler di;
	
	#region Extensibility Method Definitions
	/// <summary>
	/// Changing hooks get the incoming value, while Changed hooks take no argument, so a Changed
	/// body must read the property to see the new value. A body written elsewhere must repeat the
	/// name and parameter type exactly; a body whose name matches no declaration here fails to
	/// compile.
	/// </summary>
	partial void OnMedPrednisonePOPastMonthlyChanging(string value);
	partial void OnMedPrednisonePOPastMonthlyChanged();
	/// <summary>
	/// This is the only hook in the list whose value is Nullable&lt;int&gt; instead of string, so a
	/// body must handle a null value as well as any integer.
	/// </summary>
	partial void OnURFTemplateIDChanging(System.Nullable<int> value);
	partial void OnURFTemplateIDChanged();
	partial void OnMEDAVONEXCURRENTDOSESTAKENChanging(string value);
	partial void OnMEDAVONEXCURRENTDOSESTAKENChanged();
	partial void OnMEDAVONEXCURRENTNONVAChanging(string value);
	partial void OnMEDAVONEXCURRENTNONVAChanged();
	partial void OnMEDAVONEXCURRENTSTARTEDChanging(string value);
	partial void OnMEDAVONEXCURRENTSTARTEDChanged();
	partial void OnMEDAVONEXCURRENTUSEChanging(string value);
	partial void OnMEDAVONEXCURRENTUSEChanged();
	partial void OnMEDAVONEXCURRENTVAChanging(string value);
	partial void OnMEDAVONEXCURRENTVAChanged();
	partial void OnMEDAVONEXRSTOPADVERSESEChanging(string value);
	partial void OnMEDAVONEXRSTOPADVERSESEChanged();
	partial void OnMEDAVONEXRSTOPMAXDOSEChanging(string value);
	partial void OnMEDAVONEXRSTOPMAXDOSEChanged();
	partial void OnMEDAZATHIOPRINECURRENTDOSESTAKENChanging(string value);
	partial void OnMEDAZATHIOPRINECURRENTDOSESTAKENChanged();
	partial void OnMEDAZATHIOPRINECURRENTNONVAChanging(string value);
	partial void OnMEDAZATHIOPRINECURRENTNONVAChanged();
	partial void OnMEDAZATHIOPRINECURRENTSTARTEDChanging(string value);
	partial void OnMEDAZATHIOPRINECURRENTSTARTEDChanged();
	partial void OnMEDAZATHIOPRINECURRENTUSEChanging(string value);
	partial void OnMEDAZATHIOPRINECURRENTUSEChanged();
	partial void OnMEDAZATHIOPRINECURRENTVAChanging(string value);
	partial void OnMEDAZATHIOPRINECURRENTVAChanged();
	partial void OnMEDAZATHIOPRINERSTOPADVERSESEChanging(string value);
	partial void OnMEDAZATHIOPRINERSTOPADVERSESEChanged();
	partial void OnMEDAZATHIOPRINERSTOPMAXDOSEChanging(string value);
	partial void OnMEDAZATHIOPRINERSTOPMAXDOSEChanged();
	partial void OnMEDBETASERONCURRENTSTARTEDChanging(string value);
	partial void OnMEDBETASERONCURRENTSTARTEDChanged();
	partial void OnMEDBETASERONCURRENTUSEChanging(string value);
	partial void OnMEDBETASERONCURRENTUSEChanged();
	partial void OnMEDBETASERONCURRENTVAChanging(string value);
	partial void OnMEDBETASERONCURRENTVAChanged();
	partial void OnMEDBETASERONRSTOPADVERSESEChanging(string value);
	partial void OnMEDBETASERONRSTOPADVERSESEChanged();
	partial void OnMEDBETASERONRSTOPMAXDOSEChanging(string value);
	partial void OnMEDBETASERONRSTOPMAXDOSEChanged();
	partial void OnMEDCycloPhosCURRENTNONVAChanging(string value);
	partial void OnMEDCycloPhosCURRENTNONVAChanged();
	partial void OnMEDCycloPhosCURRENTSTARTEDChanging(string value);
	partial void OnMEDCycloPhosCURRENTSTARTEDChanged();
	partial void OnMEDCycloPhosCURRENTUSEChanging(string value);
	partial void OnMEDCycloPhosCURRENTUSEChanged();
	partial void OnMEDCycloPhosCURRENTVAChanging(string value);
	partial void OnMEDCycloPhosCURRENTVAChanged();
	partial void OnMEDCycloPhosRSTOPADVERSESEChanging(string value);
	partial void OnMEDCycloPhosRSTOPADVERSESEChanged();
	/// <summary>
	/// Names containing underscores and digits, such as DOSES13_24, are matched literally by any
	/// implementing body and must be copied as written.
	/// </summary>
	partial void OnMEDDACLIZUMABCURRENTDOSES_12Changing(string value);
	partial void OnMEDDACLIZUMABCURRENTDOSES_12Changed();
	partial void OnMEDDACLIZUMABCURRENTDOSES_36Changing(string value);
	partial void OnMEDDACLIZUMABCURRENTDOSES_36Changed();
	partial void OnMEDDACLIZUMABCURRENTDOSES13_24Changing(string value);
	partial void OnMEDDACLIZUMABCURRENTDOSES13_24Changed();
	partial void OnMEDDACLIZUMABCURRENTDOSES25_36Changing(string value);
	partial void OnMEDDACLIZUMABCURRENTDOSES25_36Changed();
	partial void OnMEDDACLIZUMABCURRENTNONVAChanging(string value);
	partial void OnMEDDACLIZUMABCURRENTNONVAChanged();
	partial void OnMEDDACLIZUMABCURRENTSTARTEDChanging(string value);
	partial void OnMEDDACLIZUMABCURRENTSTARTEDChanged();
	partial void OnMEDDACLIZUMABCURRENTUSEChanging(string value);
	partial void OnMEDDACLIZUMABCURRENTUSEChanged();
	partial void OnMEDDACLIZUMABCURRENTVAChanging(string value);
	partial void OnMEDDACLIZUMABCURRENTVAChanged();
	partial void OnMEDDACLIZUMABRSTOPADVERSESEChanging(string value);
	partial void OnMEDDACLIZUMABRSTOPADVERSESEChanged();
	partial void OnMEDDACLIZUMABRSTOPMAXDOSEChanging(string value);
	partial void OnMEDDACLIZUMABRSTOPMAXDOSEChanged();
	#endregion
}
