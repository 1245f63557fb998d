using System;

namespace IxdeNia.Registries.Business.Utilities
{
    public static class Helpers
    {
        /// <summary>The three-digit parent station number (sta3n) at the start of a station number such as "442" or "442GC".</summary>
        public static int ExtractSta3n(string stationNumber)
        {
            string digits = (stationNumber ?? "").Trim();
            if (digits.Length > 3)
                digits = digits.Substring(0, 3);
            int sta3n;
            int.TryParse(digits, out sta3n);
            return sta3n;
        }
    }
}
