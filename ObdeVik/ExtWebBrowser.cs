using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System;

namespace ObdeVik
{
    public static class ExtWebBrowser
    {
        public static string ToCSVString(this WebBrowser wb)
        {
            return wb == null ? null : FileIO.ReadAsString1252(wb.Url.ToString().Replace("file:///", ""));
        }

        /// <summary>
        /// Shows a copy of the file rather than the file itself, so the browser never opens the
        /// original path.
        /// </summary>
        public static void SecureNavigate(this WebBrowser wb, string path, List<string> lSecureExtensions)
        {
            if (wb == null || path == null)
                return;

            try
            {
                if (wb.DocumentStream != null)
                    wb.DocumentStream.Close();

                // Navigating to an empty address, then pumping messages and pausing, unloads the
                // current page before the new one loads.
                wb.Navigate("");
                Application.DoEvents();
                Thread.Sleep(50);

                string ext = FileIO.ExtractExtension(path);

                // An extension outside the list becomes "txt", so such content displays as plain
                // text; a null list keeps every extension.
                if (lSecureExtensions != null && !lSecureExtensions.Contains(ext))
                    ext = "txt";

                var correctPath = path.Replace("/", @"\");
                try
                {
                    var bytes = FileIO.Read(correctPath);
                    var tmp = FileIO.WriteTemp(bytes, "." + ext);
                    wb.Navigate(new Uri(tmp), false);
                }
                catch (System.UnauthorizedAccessException ex)
                {
                    // Access errors are shown to the user, while any other failure falls to the
                    // outer catch, which only closes the stream silently.
                    MessageBox.Show(ex.Message, "WebBrowser - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch
            {
                try
                {
                    if (wb.DocumentStream != null)
                        wb.DocumentStream.Close();
                }
                catch
                {
                }
            }

        }

     }
}
