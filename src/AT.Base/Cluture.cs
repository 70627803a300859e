using System.Globalization;
using System.Threading;

namespace AT.Base.MessageVN
{
    /// <summary>
    /// Makes the named culture the program's: on this thread and as the default of new threads
    /// (the BackgroundWorkers read and parse dates). Numbers use "." as decimal and "," as group
    /// separator, since the reports write them into SpreadsheetML Number cells; dates keep the
    /// culture's own form.
    /// </summary>
    public class Cluture
    {
        public Cluture(string name)
        {
            CultureInfo culture = (CultureInfo)new CultureInfo(name).Clone();
            culture.NumberFormat.NumberDecimalSeparator = ".";
            culture.NumberFormat.NumberGroupSeparator = ",";
            culture.NumberFormat.CurrencyDecimalSeparator = ".";
            culture.NumberFormat.CurrencyGroupSeparator = ",";
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            CultureInfo.DefaultThreadCurrentCulture = culture;
            CultureInfo.DefaultThreadCurrentUICulture = culture;
        }
    }
}
