using System.Web.UI;

/// <summary>Trace log of the MS assessment module's pages (written through Logging).</summary>
public static class ConsoleLogger
{
    public static void Log(Page page, string url, string message)
    {
        Logging.WriteLogToFile("PAGE= " + page.GetType().Name + " :::URL= " + url + " :::MESSAGE= " + message);
    }
}
