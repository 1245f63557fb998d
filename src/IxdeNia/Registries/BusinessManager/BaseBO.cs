/*
 * Gives the registry business managers a common base: GetDataContext returns a new registry data
 * context on each call, _db and _defaultSortField hold the context and sort field a manager sets
 * up, and BOSaveSuccess tells listeners which item a save wrote and whether it was created.
 */
using System;
using IxdeNia.Registries.Business;

namespace IxdeNia.Registries.BusinessManager
{
    /// <summary>Base of the business managers: the registry data context and the save notification.</summary>
    public class BaseBO
    {
        public enum SaveStatus { Success, Create }

        public class BOSaveSuccessEventArgs : EventArgs
        {
            public int SavedItemId { get; set; }
            public SaveStatus SaveStatusArg { get; set; }

            public BOSaveSuccessEventArgs() { }

            public BOSaveSuccessEventArgs(int savedItemId, SaveStatus status)
            {
                SavedItemId = savedItemId;
                SaveStatusArg = status;
            }
        }

        public delegate void BOSaveSuccessEvent(object sender, BOSaveSuccessEventArgs e);

        public event BOSaveSuccessEvent BOSaveSuccess;

        protected RegistriesDataAccess _db;
        protected string _defaultSortField;

        public static RegistriesDataAccess GetDataContext()
        {
            return new RegistriesDataAccess();
        }

        protected void RaiseSaveEvent(object sender, BOSaveSuccessEventArgs e)
        {
            // With no listener subscribed the event is null, so this check skips the call instead
            // of throwing.
            if (BOSaveSuccess != null)
                BOSaveSuccess(sender, e);
        }
    }
}
