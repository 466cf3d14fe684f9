/*
 * Checks an XML manifest on the update server for a newer version, downloads an updater
 * executable, checks its SHA-256 against the manifest and launches it before exiting. CheckVersion
 * must run before DownloadUpdate because it stores the expected hash in SHAcheck; otherwise that
 * field stays null and the hash check fails. Startup cleanup also removes files left by an earlier
 * update.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml;

namespace Stardew_Valley_Save_Editor2.Updater
{
    public class Updater
    {

        /// <summary>
        /// Expected hash read from the manifest, compared as uppercase hex with no separators.
        /// </summary>
        public static string SHAcheck;
        /// <summary>
        ///     Removes files left by earlier versions and checks whether the server offers a version newer than the one
        ///     passed in.
        /// </summary>
        /// <param name="Version">Current Version</param>
        /// <returns>False if Current Version, True if an update is available</returns>
        public static bool CheckVersion(string Version)
        {
            if (File.Exists("Updater.exe"))
            {
                File.Delete("Updater.exe");
            }

            if (Directory.Exists("ItemsXML"))
                Directory.Delete("ItemsXML", true);

            if (File.Exists("Stardew Valley Save EditorV.0.4.0.exe"))
            {
                File.Delete("Stardew Valley Save EditorV.0.4.0.exe");
                if (File.Exists("Stardew Valley Save EditorV.0.4.0.exe.config"))
                    File.Delete("Stardew Valley Save EditorV.0.4.0.exe.config");
            }

            // DownloadUpdate's rename creates this file, so it is removed on the next launch.
            if (File.Exists("Stardew Valley Save Editor2.exe.old")) { File.Delete("Stardew Valley Save Editor2.exe.old"); }

            // Any failure lands in the catch and reports no update, such as a network error, a
            // missing node (null InnerText access) or an unparsable version string.
            try
            {
                XmlDocument UpdateDoc = new XmlDocument();
                UpdateDoc.Load("https://updates.example/Update.xml");
                string SVersion = UpdateDoc.SelectSingleNode("/info/Version").InnerText;
                SHAcheck = UpdateDoc.SelectSingleNode("/info/sha").InnerText;
                // Version compares each component as a number. For example, current "1.2.9"
                // against server "1.2.10" gives true, where a plain string comparison would order
                // them the other way.
                Version CVersion = new Version(Version);
                Version SERVER = new Version(SVersion);
                if (SERVER > CVersion)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch { return false; }
        }

        public static bool checkSHA(string Path)
        {
                string hash;
            using (FileStream fs = File.OpenRead(Path))
            {
               
                SHA256 sha = new SHA256Managed();
                byte[] checksum = sha.ComputeHash(fs);
                // BitConverter gives "AB-CD-..."; removing the dashes leaves uppercase hex, and
                // the exact string comparison means the manifest's value must match that case.
                hash = BitConverter.ToString(checksum)
                    .Replace("-", String.Empty);
            }
            if (hash == SHAcheck) return true;
            return false;
        }

        public static void DownloadUpdate()
        {
            using (WebClient wc = new WebClient())
            {
                wc.DownloadFile("https://updates.example/Updater.exe", "Updater.exe");
            }
            if (checkSHA("Updater.exe"))
            {
                // The running executable is renamed rather than deleted, which frees its name.
                File.Move("Stardew Valley Save Editor2.exe", "Stardew Valley Save Editor2.exe.old");
                System.Diagnostics.Process prc = new System.Diagnostics.Process();
                prc.StartInfo.FileName = "Updater.exe";
                prc.StartInfo.Arguments = " -y -gm2";
                prc.Start();
                Application.Exit();
            }
            else
            {
                // After a hash mismatch, Retry calls DownloadUpdate again, which downloads the
                // file again over the existing one.
                var result = MessageBox.Show("Something Went Wrong with the Update.", "Update Failed...", MessageBoxButtons.RetryCancel);
                if (result == DialogResult.Retry)
                {
                    DownloadUpdate();
                }
            }
        }
    }
}
