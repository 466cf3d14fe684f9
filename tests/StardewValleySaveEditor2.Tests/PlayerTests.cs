/*
 * Opens a copied save into Form1, reads and edits its private controls through Field, writes the
 * XML back with SaveFile, then checks the file by XPath and reopens it. Other tests drive
 * Character_Editor's click handlers through Call, and check SaveInfo's packed colours and flag
 * parsing. Form1.SaveInfo and SkinClass.TempSkinID are static, so the tests that set them share
 * that state.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Stardew_Valley_Save_Editor2;
using Xunit;
using static StardewValleySaveEditor2.Tests.Fixture;

namespace StardewValleySaveEditor2.Tests
{
    public class PlayerTests
    {
        [Fact]
        public void OpenEditAndSaveRoundTripsThroughTheFileAndKeepsABackup()
        {
            // Edits and the backup both land beside the path CopySave returns, where the backup
            // search below expects exactly one match.
            string path = CopySave();
            var form = new Form1();
            form.OpenSave(path);
            Assert.Equal("Ann", Field<TextBox>(form, "nameTextBox").Text);
            Assert.Equal(500m, Field<NumericUpDown>(form, "moneyNumeric").Value);
            // Knockback is read as 0.5 here and expected as "0.5" after saving, so an untouched
            // value survives the round trip.
            Assert.Equal(0.5m, Field<NumericUpDown>(form, "knockbackNumeric").Value);
            Assert.Equal("1200", Field<Label>(form, "moneyEarnedLabel").Text);

            Field<TextBox>(form, "nameTextBox").Text = "Beth";
            Field<NumericUpDown>(form, "moneyNumeric").Value = 777;
            Field<CheckBox>(form, "clubCardCheckBox").Checked = true;
            // Checked indices are saved as the profession ints. The expected "0 29" means index 0
            // stays checked while 6 is dropped and 29 is added.
            Field<CheckedListBox>(form, "professionsList").SetItemChecked(6, false);
            Field<CheckedListBox>(form, "professionsList").SetItemChecked(29, true);
            // SaveFile overwrites the opened path and leaves a Farm_1.bak.* copy of the earlier
            // content.
            form.SaveFile();

            var saved = new XmlDocument();
            saved.Load(path);
            Assert.Equal("Beth", saved.SelectSingleNode("/SaveGame/player/name").InnerText);
            Assert.Equal("777", saved.SelectSingleNode("/SaveGame/player/money").InnerText);
            Assert.Equal("true", saved.SelectSingleNode("/SaveGame/player/hasClubCard").InnerText);
            Assert.Equal("0.5", saved.SelectSingleNode("/SaveGame/player/knockbackModifier").InnerText);
            // Only the first two int nodes are read here; the full set is compared after
            // reopening.
            Assert.Equal("0 29", string.Join(" ", Array.ConvertAll(new[] { 0, 1 }, i => saved.SelectNodes("/SaveGame/player/professions/int")[i].InnerText)));
            // Assert.Single fails both when no backup exists and when more than one does.
            string backup = Assert.Single(Directory.GetFiles(Path.GetDirectoryName(path), "Farm_1.bak.*"));
            Assert.Contains("<name>Ann</name>", File.ReadAllText(backup));

            var reopened = new Form1();
            reopened.OpenSave(path);
            Assert.Equal("Beth", Field<TextBox>(reopened, "nameTextBox").Text);
            Assert.True(Field<CheckBox>(reopened, "clubCardCheckBox").Checked);
            // Reopening replaces the static Form1.SaveInfo, so its profession list reflects the
            // file just written.
            Assert.Equal(new[] { 0, 29 }, Form1.SaveInfo.ProfessionID);
        }

        [Fact]
        public void CharacterEditorOkayWritesTheStepsAndKeepsWhatWasNotStepped()
        {
            // The editor works on the static Form1.SaveInfo, so a freshly loaded save is put there
            // first.
            Form1.SaveInfo = new SaveInfo();
            Form1.SaveInfo.LoadSaveFile(CopySave());
            // Left over from another save: the editor starts every cursor from this one.
            SkinClass.TempSkinID = 0;
            var editor = new Character_Editor();
            // Two hair steps end at hairType 5, while skin and shirt, never stepped, keep 7 and 5.
            Call(editor, "HairRight_Click", editor, EventArgs.Empty);
            Call(editor, "HairRight_Click", editor, EventArgs.Empty);
            // button1_Click is the okay handler that writes the editor's choices into SaveInfo.
            Call(editor, "button1_Click", editor, EventArgs.Empty);
            Assert.Equal(5, Form1.SaveInfo.hairType);
            Assert.Equal(7, Form1.SaveInfo.skinType);
            Assert.Equal(5, Form1.SaveInfo.shirtType);
            Assert.Equal("4282135080", Form1.SaveInfo.PackedEyes);
        }

        [Fact]
        public void PackedColorsAreBuiltFromRgbAndRebuiltWhenTheSaveLeavesThemEmpty()
        {
            // Alpha 255, then blue, green and red: 255 * 2^24 + 3 * 65536 + 2 * 256 + 1.
            Assert.Equal("4278387201", ColorSystem.PackedColor("1,2,3"));
            var save = new SaveInfo();
            save.LoadSaveFile(CopySave());
            // The copied save leaves the pants colour empty, so PackedPants is rebuilt from its
            // RGB "1,2,3".
            Assert.Equal(ColorSystem.PackedColor("1,2,3"), save.PackedPants);
            Assert.Equal("4280161290", save.PackedHair);
        }

        [Fact]
        public void OnlyLowercaseTrueSetsAFlag()
        {
            var save = new SaveInfo();
            save.LoadSaveFile(CopySave());
            // Only lowercase "true" sets a flag, so the rusty key stays false.
            Assert.True(save.hasSkullKey);
            Assert.False(save.hasRustyKey);
        }
    }
}
