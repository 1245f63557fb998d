/*
 * Inserts one service call log row through a data context of its own and commits it at once; any
 * failure is written to the log file rather than passed to the caller.
 */
using System;
using IxdeNia.Registries.Business;

namespace IxdeNia.Registries.BusinessManager.Utilities
{
    /// <summary>Writes the log rows of the clinical record service calls (dbo.MDWS_LOG).</summary>
    public class MDWSLog
    {
        public void LogMDWSCall(MDWS_LOG record)
        {
            try
            {
                using (RegistriesDataAccess db = BaseBO.GetDataContext())
                {
                    db.MDWS_LOGs.InsertOnSubmit(record);
                    // The row is committed inside the using block, before the context is disposed.
                    db.SubmitChanges();
                }
            }
            catch (Exception exception)
            {
                Logging.WriteLogToFile("Failure in LogMDWSCall (" + record.SERVICE_NAME + "): " + exception.Message);
            }
        }
    }
}
