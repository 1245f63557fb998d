using System.Configuration;

namespace IxdeNia.Registries.Business
{
    /// <summary>The address of the O&amp;D application, the program that opens the MS assessment module and takes the user back.</summary>
    public static class OAndDApplicationURL
    {
        public static string URL
        {
            get { return ConfigurationManager.AppSettings["OAndDApplicationURL"]; }
        }
    }
}
