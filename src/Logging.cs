/*
 * Writes a message to a log file per day and, when settings allow, to a database log. The two
 * user-ID overloads build a message and pass it to the string overload. That overload adds the
 * current web user's name, writes to the file path from GetLogLocation, then looks up a registry
 * ID before calling a stored procedure.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Web;
using BitFactory.Logging;
using IxdeNia.Registries.Business;

public class Logging
{
	public static void WriteLogToFile(string LoginUserID, Exception ex)
	{
        string message = "Login UserId: "+LoginUserID+":::Error: "+ex.ToString();
        Logging.WriteLogToFile(message);

	}
    public static void WriteLogToFile(string LoginUserID, string error)
    {
        string message = "UserId: " + LoginUserID + ":::Error: " + error;
        Logging.WriteLogToFile(message);

    }
    public static void WriteLogToFile(string message)
    {
        try
        {
            // Outside a web request this throws, and the empty catch leaves the message unchanged.
            message = "UserId: " + HttpContext.Current.User.Identity.Name+":: " + message;
        }
        catch
        { }

        string logloc;

        //Define local variables
         logloc = Logging.GetLogLocation();

        //Open a FileLogger with a file location defined by logLoc
        Logger log = new FileLogger(logloc);

        log.LogInfo(message);

       
        RegistriesLinqDataContext db = new RegistriesLinqDataContext();
        int regID=0;
       
        // SingleOrDefault gives 0 when no registry matches, which skips the database write.
        regID = Convert.ToInt32(db.STD_REGISTRies.Where(s => s.CODE == "MSSR").Select(s => s.ID).SingleOrDefault());
        // The setting must equal "true" after trimming.
        if ((System.Configuration.ConfigurationManager.AppSettings["LogToDB"]).ToString().Trim() == "true" && regID > 0)
        {
            SqlProvider.ExecuteScalar("MSSRConnectionString", "CRS_SP_INS_CRSDBLOG", new object[] { regID, 0, "MSSR Logger", message, "", "MSSR Logger" });
        }
    }
    public static string GetLogLocation()
    {
       // Month and day are not zero-padded, so month 3, day 5 yields ...\3\5_MSSR.log.
       return  System.Configuration.ConfigurationManager.AppSettings["LogsPath"].ToString()+"\\"+DateTime.Today.Year + "\\" + DateTime.Today.Month +"\\"+ DateTime.Today.Day + "_MSSR.log";
    }
    
}
