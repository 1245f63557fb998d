using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web.Configuration;
using IxdeNia.Registries.Business;

/// <summary>
/// Configuration and input helpers shared by the registry and instrument pages.
/// </summary>
public static class Helpers
{
    /// <summary>An entry of the web.config appSettings.</summary>
    public static string GetConfigEntry(string key)
    {
        return WebConfigurationManager.AppSettings[key];
    }

    /// <summary>An entry of the registry database's configuration table.</summary>
    public static string GetDBConfigEntry(string key)
    {
        using (RegistriesLinqDataContext db = new RegistriesLinqDataContext())
        {
            return db.APP_SETTINGs.Where(s => s.NAME == key).Select(s => s.VALUE).FirstOrDefault();
        }
    }

    public static bool isInteger(string value)
    {
        int result;
        return int.TryParse(value, out result);
    }

    /// <summary>True for plain text: letters, digits, blanks and simple punctuation, no markup.</summary>
    public static bool isString(string value)
    {
        return value != null && Regex.IsMatch(value, @"^[\w\s,.\-'/()#&:]*$");
    }

    public static int getIntFromString(string value)
    {
        int result;
        int.TryParse(value, out result);
        return result;
    }

    /// <summary>The year of a "month/year" or "year" value, as stored by the assessment.</summary>
    public static string getYearFromMonthYear(string monthYear)
    {
        if (string.IsNullOrEmpty(monthYear))
            return monthYear;
        string[] parts = monthYear.Split('/', '-', ' ');
        return parts[parts.Length - 1];
    }
}
