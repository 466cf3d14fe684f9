/*
 * Lists the save folders under the save path read from Form1.SaveInfo and, for the folder picked,
 * its backup files, each being any file whose name contains "bak". Picking one backup loads it as
 * XML to show its year, season and day, and reads its timestamp from the file name. Restore copies
 * that backup over the file named after its folder. Archiving zips a whole save folder into the
 * Documents folder as a .SaveArchive file. Restoring an archive extracts it into a folder named
 * after the archive and rebuilds the lists. A folder must be selected before backup details,
 * deletes or archiving do anything.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using System.Xml;
using System.Globalization;
 

namespace Stardew_Valley_Save_Editor2
{
    public partial class BackupManager : Form
    {
        /// <summary>
        /// Root of all save folders. Every path in this class is built from it by joining strings
        /// with backslashes.
        /// </summary>
        string SaveDirectory;
        /// <summary>
        /// Archives are written here, and the archive open dialog starts here.
        /// </summary>
        string DocumentsFolder = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
        /// <summary>
        /// Set only when a folder is picked in SavesFolderList. DeleteAllBTN_Click builds its path
        /// from this field, not from the list's current text.
        /// </summary>
        string SelectedDirectory;

        public BackupManager()
        {
            InitializeComponent();
            // Must be read before GetSaveFolders, which depends on it.
            SaveDirectory = Stardew_Valley_Save_Editor2.Form1.SaveInfo.stardewSavePath;
            GetSaveFolders();
        }

        private void GetSaveFolders()
        {
            // Before the game has saved once there is no folder, and so nothing to list.
            if (!Directory.Exists(SaveDirectory)) return;
            string[] files = Directory.GetDirectories(SaveDirectory);
            foreach (var i in files)
            {
                // Strips the parent path and its separator so only the folder name shows, e.g.
                // "C:\Saves\Farm_1" under "C:\Saves" gives "Farm_1".
                SavesFolderList.Items.Add(i.Remove(0, SaveDirectory.Length+1));
            }
        }

        private void GetSavesList(string SaveFolderName)
        {
            BackupFileList.Items.Clear();
            // Nothing is selected in the new list, so there is nothing to restore yet.
            RestoreButton.Enabled = false;
            DirectoryInfo Files = new DirectoryInfo(SaveDirectory + @"\" + @"\" + SaveFolderName + @"\" + @"\");
            foreach (var fileName in Files.GetFiles("*bak*"))
            {
                BackupFileList.Items.Add(fileName.Name);
            }  
        }

        private void GetSelectSaveInfo(string SelectedSave)
        {
            XmlDocument xmlfile = new System.Xml.XmlDocument();
            XmlNode Year, CurrentSeason, DayOfMonth;
            // The folder part of the path comes from the folder currently selected in
            // SavesFolderList.
            xmlfile.Load(SaveDirectory + @"\" + SavesFolderList.Text + @"\" + SelectedSave);

            // Each XPath takes the first matching child of the root SaveGame element. If none
            // matches, SelectSingleNode returns null and the InnerText reads below throw.
            Year = xmlfile.SelectSingleNode(@"/SaveGame/" + @"year[1]");
            CurrentSeason = xmlfile.SelectSingleNode(@"/SaveGame" + @"/currentSeason[1]");
            DayOfMonth = xmlfile.SelectSingleNode(@"/SaveGame" + @"/dayOfMonth[1]");

            YearLabel.Text = "Year: " + Year.InnerText;
            SeasonLabel.Text = "Season: " + CurrentSeason.InnerText;
            DayLabel.Text = "Day: " + DayOfMonth.InnerText;
        }

        private void SavesFolderList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, for example after the list is cleared.
            if(SavesFolderList.SelectedIndex > -1)
            {
                SelectedDirectory = SavesFolderList.Text;
                GetSavesList(SavesFolderList.Text);
            }

        }

        private void BackupFileList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SavesFolderList.SelectedIndex > -1)
            {
                // Details appear only for exactly one selection. Zero or several selections fall
                // to the MULTI-SELECT branch, which also disables Restore.
                if(BackupFileList.SelectedItems.Count == 1)
                { 
                    GetSelectSaveInfo(BackupFileList.Text);

                    // The name must have at least three dot-separated parts, with the timestamp
                    // third: "A.B.30-01-2017_07-14-49" gives index 2 = "30-01-2017_07-14-49".
                    // Fewer parts throw IndexOutOfRangeException.
                    string[] FullFile = BackupFileList.Text.Split('.');
                    string d = FullFile[2];

                    BackupDateLabel.Text = "Backup Date: " + ReadableDateSave(d);
                    RestoreButton.Enabled = true;
                }
                else
                {
                    YearLabel.Text = "Year: MULTI-SELECT";
                    SeasonLabel.Text = "Season: MULTI-SELECT";
                    DayLabel.Text = "Day: MULTI-SELECT";
                    BackupDateLabel.Text = "Backup Date: MULTI-SELECT";
                    RestoreButton.Enabled = false;
                }
            }
        }

        public string ReadableDateSave(string DateInput) // 30-01-2017_07-14-49
        {//dd-mm-yyyy_hh-mm-ss
            // MM is the month and mm the minutes; HH is a 24-hour clock. The example parses as 30
            // January 2017, 07:14:49.
            string format = "dd-MM-yyyy_HH-mm-ss";
            // Parsing uses a fixed culture, and ParseExact throws FormatException on any mismatch.
            // The ToString below uses the current culture, so the displayed form depends on the
            // machine.
            IFormatProvider provider = new CultureInfo("en-US");
            DateTime d = DateTime.ParseExact(DateInput, format, provider);
            return d.ToString();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if(BackupFileList.SelectedIndex > -1)
            {
                if (BackupFileList.SelectedItems.Count > 1)
                {
                    // The list is rebuilt only after this loop, so SelectedItems does not change
                    // while it is being iterated.
                    foreach (string file in BackupFileList.SelectedItems)
                    {
                        File.Delete(SaveDirectory + @"\" + SavesFolderList.Text + @"\" + file);
                    }
                    YearLabel.Text = "Year: ";
                    SeasonLabel.Text = "Season: ";
                    DayLabel.Text = "Day: ";
                    BackupDateLabel.Text = "Backup Date: ";

                    GetSavesList(SavesFolderList.Text);
                }
                else
                {
                    // With one item selected, Text is that item's name.
                    File.Delete(SaveDirectory + @"\" + SavesFolderList.Text + @"\" + BackupFileList.Text);
                    YearLabel.Text = "Year: ";
                    SeasonLabel.Text = "Season: ";
                    DayLabel.Text = "Day: ";
                    BackupDateLabel.Text = "Backup Date: ";

                    // Rebuilding clears the selection and disables Restore.
                    GetSavesList(SavesFolderList.Text);
                }
            }
        }

        private void RestoreButton_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("This will Overwrite the Current Save with this Backup, are you sure?", "Restoring Save", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if(result == System.Windows.Forms.DialogResult.Yes)
            {
                // The target is the file named after the folder inside that same folder. Overwrite
                // is true, so the existing file is replaced, and the backup itself is kept.
                File.Copy(SaveDirectory + @"\" + SavesFolderList.Text + @"\" + BackupFileList.Text, SaveDirectory + @"\" + SavesFolderList.Text + @"\" + SavesFolderList.Text, true);
                MessageBox.Show("Backup Restored!");
            }
            else
            {
                return;
            }
        }

        private void ASFolderBTN_Click(object sender, EventArgs e) // Archive Save Folder Function
        {
            if(SavesFolderList.SelectedIndex > -1)
            {
                if (File.Exists(DocumentsFolder + @"\" + SavesFolderList.Text + ".SaveArchive")) // Checks to see if archive already exists, ask user to overwrite
                {
                    DialogResult result = MessageBox.Show("Overwrite old Archive?", "Already Exists!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The old archive is removed first because CreateFromDirectory throws if
                        // the target file already exists.
                        File.Delete(DocumentsFolder + @"\" + SavesFolderList.Text + ".SaveArchive");
                    }
                    else
                    {
                        return;
                    }
                }

                // Zips the main save and all its backups. Entry names are relative to the folder,
                // which lets RestoreSave extract them straight into a folder of the same name.
                ZipFile.CreateFromDirectory(SaveDirectory + @"\" + SavesFolderList.Text, DocumentsFolder + @"\" + SavesFolderList.Text + ".SaveArchive");
                MessageBox.Show("Saved Under: " + "\r\n" + DocumentsFolder + @"\" + SavesFolderList.Text + ".SaveArchive");
            }
        }

        private void DeleteAllBTN_Click(object sender, EventArgs e) // Deletes all backups of the current save.
        {
            DialogResult result = MessageBox.Show("This Will Delete all Backups of the Current Save. There is no way to restore unless you had chosen to Archive it. Are you sure?", "Major Warning!", MessageBoxButtons.YesNo, MessageBoxIcon.Hand);
            if (result == DialogResult.Yes)
            {
                BackupFileList.Items.Clear();
                RestoreButton.Enabled = false;
                // Depends on SelectedDirectory being set by an earlier folder pick.
                DirectoryInfo Files = new DirectoryInfo(SaveDirectory + @"\" + @"\" + SelectedDirectory + @"\" + @"\");
                foreach (var fileName in Files.GetFiles("*bak*"))
                {
                    File.Delete(SaveDirectory + @"\" + @"\" + SelectedDirectory + @"\" + @"\" + fileName.Name);
                }
                return;
            }
            else
            {
                return;
            }
        }

        private void RestoreSave(string SaveArchivePath, string SafeFileName)
        {
            // The archive's file name decides which save it restores, e.g. "Farm_1.SaveArchive"
            // goes into SaveDirectory\Farm_1.
            if (System.IO.Directory.Exists(SaveDirectory + @"\" + SafeFileName))
            {
                DialogResult result = MessageBox.Show("This will overwrite the Current Save and Backups! Continue?", "Save Exists!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    // The folder is deleted recursively first, because this ExtractToDirectory
                    // overload throws if a file it would write already exists. If the user answers
                    // No, nothing is extracted, but the lists are still reset below.
                    System.IO.Directory.Delete(SaveDirectory + @"\" + SafeFileName, true);
                    System.IO.Compression.ZipFile.ExtractToDirectory(SaveArchivePath, SaveDirectory + @"\" + SafeFileName);
                }
            }
            else
            {
                System.IO.Compression.ZipFile.ExtractToDirectory(SaveArchivePath, SaveDirectory + @"\" + SafeFileName);
            }

            // A new folder may have appeared, so the list is rebuilt. Because that leaves no
            // folder selected, the backup list and labels are cleared too.
            SavesFolderList.Items.Clear();
            GetSaveFolders();
            BackupFileList.Items.Clear();
            RestoreButton.Enabled = false;
            YearLabel.Text = "Year: ";
            SeasonLabel.Text = "Season: ";
            DayLabel.Text = "Day: ";
            BackupDateLabel.Text = "Backup Date: ";
            return;

        }

        private void button1_Click(object sender, EventArgs e)
        {
            OpenArchiveFile.DefaultExt = "SaveArchive";
            OpenArchiveFile.InitialDirectory = DocumentsFolder;
            OpenArchiveFile.Filter = "Save Archive(*.SaveArchive)|*.SaveArchive|All Files (*.*)|*.*";
            DialogResult result = OpenArchiveFile.ShowDialog();
            if (result == DialogResult.OK)
            {
                string FileName = OpenArchiveFile.FileName;
                // SafeFileName has no path. Dropping the extension leaves the save folder name.
                string SafeFileName = Path.GetFileNameWithoutExtension(OpenArchiveFile.SafeFileName);
                RestoreSave(FileName, SafeFileName);
            }
        }

    }
}
