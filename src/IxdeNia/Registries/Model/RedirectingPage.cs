using System;

namespace IxdeNia.Registries.Model
{
    /// <summary>What a redirecting page checks for before it shows.</summary>
    public enum CheckForPatient
    {
        /// <summary>The patient the instruments were launched for (the launch's service object in the session).</summary>
        CheckForInstrument
    }

    /// <summary>The registry whose patients a redirecting page serves.</summary>
    public enum RegistryTable
    {
        RegKey_MSReg_Instrument
    }

    /// <summary>
    /// An instrument page that sends the user away when what it checks for is missing: without the launched patient,
    /// to the warning that the session ended or the page was reached incorrectly.
    /// </summary>
    public abstract class RedirectingPage : BaseMSSRInstrumentPage
    {
        protected RedirectingPage(CheckForPatient checkForPatient, RegistryTable registryTable)
        {
            CheckFor = checkForPatient;
            Registry = registryTable;
        }

        public CheckForPatient CheckFor { get; private set; }

        public RegistryTable Registry { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            if (CheckFor == CheckForPatient.CheckForInstrument && GetMSSRServiceToFromSession() == null)
            {
                Response.Redirect("Warning.aspx?err=2");
            }

            base.OnLoad(e);
        }
    }
}
