/*
 * Writes an exception's message, stack trace, time, save path and product version to a text file
 * in the working directory. It then shows an error box, starts a separate error program with that
 * path, and exits the application.
 */
using System;
using System.Windows.Forms;

using System.Diagnostics;

namespace Stardew_Valley_Save_Editor2
{
    public class ErrorLogging
    {
        internal static void GenerateLog(Exception ex, string filePath)
        {
            string error_path = "ErrorFile.txt";
            // Opened in append mode, so each error adds an entry after the earlier ones.
            using (System.IO.StreamWriter s = new System.IO.StreamWriter(error_path, true))
            {
                s.WriteLine("Message :" + ex.Message + "<br/>" + Environment.NewLine + "StackTrace :" + ex.StackTrace +
                            Environment.NewLine + "Date :" + DateTime.Now.ToString());
                s.WriteLine(Environment.NewLine + "-----------------------------------------------------------------------------" + Environment.NewLine);
                s.WriteLine("File:" + filePath);
                s.WriteLine("Version: "+ Application.ProductVersion);
            }

            MessageBox.Show("There was an Error. Launching Error Manager", "Major Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            startErrorLaunch(filePath);
        }

        private static void startErrorLaunch(string filePath)
        {
            ProcessStartInfo StartInformation = new ProcessStartInfo("SVError.exe");
            // Quoting keeps a path with spaces as one argument, and a null path passes no
            // arguments.
            StartInformation.Arguments = filePath == null ? null : "\"" + filePath + "\"";
            Process.Start(StartInformation);
            Application.Exit();

        }

    }
}
