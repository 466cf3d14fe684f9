using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Stardew_Valley_Save_Editor2;
using Xunit;
using static StardewValleySaveEditor2.Tests.Fixture;

namespace StardewValleySaveEditor2.Tests
{
    public class BackupTests
    {
        private static BackupManager OpenManager(string savePath)
        {
            Form1.SaveInfo = new SaveInfo { stardewSavePath = Path.GetDirectoryName(Path.GetDirectoryName(savePath)) };
            var manager = new BackupManager();
            Field<ListBox>(manager, "SavesFolderList").SelectedItem = "Farm_1";
            return manager;
        }

        [Fact]
        public void ChoosingABackupShowsItsSaveAndTheDateItsNameStamps()
        {
            string path = CopySave();
            new SaveInfo().BackupFile(path);
            // The save moves on after the backup; the backup's own day is shown.
            File.WriteAllText(path, File.ReadAllText(path).Replace("<year>2</year>", "<year>3</year>"));
            BackupManager manager = OpenManager(path);
            var backups = Field<ListBox>(manager, "BackupFileList");
            var restore = Field<Button>(manager, "RestoreButton");
            Assert.False(restore.Enabled);
            string backup = (string)Assert.Single(backups.Items.Cast<object>());
            backups.SelectedIndex = 0;

            Assert.True(restore.Enabled);
            Assert.Equal("Year: 2", Field<Label>(manager, "YearLabel").Text);
            Assert.Equal("Season: spring", Field<Label>(manager, "SeasonLabel").Text);
            Assert.Equal("Day: 5", Field<Label>(manager, "DayLabel").Text);
            string readable = manager.ReadableDateSave(backup.Split('.')[2]);
            Assert.Equal("Backup Date: " + readable, Field<Label>(manager, "BackupDateLabel").Text);
            Assert.InRange((DateTime.Now - DateTime.Parse(readable)).TotalMinutes, 0, 1);
            Assert.Equal(new DateTime(2017, 1, 30, 7, 14, 49).ToString(), manager.ReadableDateSave("30-01-2017_07-14-49"));
            Assert.Throws<FormatException>(() => manager.ReadableDateSave("2017-01-30"));

            // Deleted, the backup can no longer be restored.
            Call(manager, "button2_Click", manager, EventArgs.Empty);
            Assert.Empty(backups.Items);
            Assert.False(restore.Enabled);
        }

        [Fact]
        public void ArchivedSaveFolderIsRestoredAfterItWasDeleted()
        {
            string path = CopySave();
            new SaveInfo().BackupFile(path);
            BackupManager manager = OpenManager(path);
            string documents = Path.Combine(Path.GetTempPath(), "sve-docs-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(documents);
            typeof(BackupManager).GetField("DocumentsFolder", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(manager, documents);

            Assert.Equal(1, DismissingMessageBoxes(() => Call(manager, "ASFolderBTN_Click", manager, EventArgs.Empty)));
            string archive = Path.Combine(documents, "Farm_1.SaveArchive");
            Assert.True(File.Exists(archive));

            string folder = Path.GetDirectoryName(path);
            Directory.Delete(folder, true);
            Call(manager, "RestoreSave", archive, "Farm_1");
            Assert.Equal(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Farm_1")), File.ReadAllText(path));
            Assert.Single(Directory.GetFiles(folder, "Farm_1.bak.*"));
            Assert.Equal(new object[] { "Farm_1" }, Field<ListBox>(manager, "SavesFolderList").Items.Cast<object>());

            // With no saves folder at all, the manager opens empty.
            Form1.SaveInfo = new SaveInfo { stardewSavePath = Path.Combine(folder, "missing") };
            Assert.Empty(Field<ListBox>(new BackupManager(), "SavesFolderList").Items);
        }
    }
}
