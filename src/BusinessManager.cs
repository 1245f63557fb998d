using System.Web.UI;

/// <summary>Error log of the MS assessment module's pages (written through Logging).</summary>
public static class BusinessManager
{
    public static void ErrorLog(Page page, string url, string message)
    {
        Logging.WriteLogToFile("ERROR::: PAGE= " + page.GetType().Name + " :::URL= " + url + " :::MESSAGE= " + message);
    }
}
