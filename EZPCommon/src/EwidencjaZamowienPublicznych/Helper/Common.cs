/*
 * Converts money amounts between decimal values and Polish-formatted text.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
namespace EwidencjaZamowienPublicznych.Helper
{
  public class Common
  {
    public static string FormatMoney(decimal val)
    {
      return val.ToString("N", new CultureInfo("pl-PL"));
    }
    public static decimal? GetDecimal(string val)
    {
      try
      {
        // Commas become dots and plain or non-breaking spaces are dropped, so "1 234,50" parses as
        // 1234.50; null or unparseable input yields null.
        val = val.Replace(",", ".").Replace(" ", "").Replace("\xA0","").Trim();
        return Convert.ToDecimal(val, CultureInfo.InvariantCulture);
      }
      catch (Exception)
      {
      }
      return null;
    }
  }
}
