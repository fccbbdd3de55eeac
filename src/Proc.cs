using System;
using System.Globalization;

namespace ExpSuite
{
    [Microsoft.VisualBasic.CompilerServices.StandardModule()]
    internal sealed class Proc
    {
        //number as trimmed string, always with a period as decimal separator
        public static string TStr(double sValue)
        {
            return Convert.ToString(sValue, CultureInfo.InvariantCulture);
        }
    }
}
