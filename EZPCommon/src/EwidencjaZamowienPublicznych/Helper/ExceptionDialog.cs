using System;
using System.Windows.Forms;

namespace EwidencjaZamowienPublicznych.Helper
{
  /// <summary>
  /// Shows an error to the user: the message, when given, above the exception's text.
  /// </summary>
  public static class ExceptionDialog
  {
    public static void ShowMe(Exception ex, string message = null)
    {
      string text = string.IsNullOrEmpty(message) ? ex.ToString() : string.Format("{0}\r\n\r\n{1}", message, ex);
      MessageBox.Show(text, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
  }
}
