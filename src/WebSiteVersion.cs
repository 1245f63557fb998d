using System;
using IxdeNia.Registries.Business.Utilities;

public static class WebSiteVersion
{
    /// <summary>
    /// 12/7/10 - this is used as constant with update build
    /// </summary>
    public static readonly Version Value = new Version("2.0.204.0");

    /// <summary>
    /// This is finding the assemblies location and pulling the last write time on 
    /// the assembly .dll's last update time
    /// 
    /// "AssemblyTime.cs" was added to the business layer project and 
    /// is used with this property
    /// </summary>
    public static string BuildDate
    {
        get
        {
            return AssemblyTime.Get(System.Reflection.Assembly.GetExecutingAssembly().Location).ToString();
        }
    }
}
