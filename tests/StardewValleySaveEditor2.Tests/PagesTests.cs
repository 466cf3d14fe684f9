using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Stardew_Valley_Save_Editor2;
using Stardew_Valley_Save_Editor2.AnimalEditor;
using Stardew_Valley_Save_Editor2.Relationship_Editor;
using Xunit;
using static StardewValleySaveEditor2.Tests.Fixture;

namespace StardewValleySaveEditor2.Tests
{
    public class PagesTests
    {
        private static Form1 Open(string path)
        {
            var form = new Form1();
            form.OpenSave(path);
            return form;
        }

        private static string Text(string xpath) => Form1.SaveInfo.doc.SelectSingleNode(xpath).InnerText;

        private static string[] Items(Form1 form, string list) => Field<ListBox>(form, list).Items.Cast<string>().ToArray();

        [Fact]
        public void RecipesPageSplitsKnownFromUnknownIgnoringCase()
        {
            Form1 form = Open(CopySave());
            // The known recipe keeps the save's casing and is not offered again under another
            // casing.
            Assert.Equal(new[] { "fried egg" }, Items(form, "knownCookingList"));
            Assert.Equal(new[] { "Omelet", "Salad" }, Items(form, "availableCookingList"));
            Assert.Equal(new[] { "Chest" }, Items(form, "knownCraftingList"));
            Assert.Equal(new[] { "Torch", "Scarecrow" }, Items(form, "availableCraftingList"));
        }

        [Fact]
        public void VillagerHeartsAreWrittenAsPointsAndTheMasterBarSetsEveryRow()
        {
            Form1 form = Open(CopySave());
            var rows = Field<FlowLayoutPanel>(Field<Villager_Relationships>(form, "villagerRelationships"), "villagers").Controls;
            HeartBar Bar(int row) => (HeartBar)rows[row].Controls[0].Controls[0];
            // Row 0 is the Master bar. Each row's Controls[1] holds the villager's name.
            Assert.Equal(new[] { "Master", "Abigail", "Lewis" }, rows.Cast<Control>().Select(row => row.Controls[1].Text));
            // 1300 points show as 10 half hearts.
            Assert.Equal(10, Bar(1).Value);

            // 125 points per half heart: 7 gives 875, written to every villager. 1300 / 125 = 10.4
            // shows as 10.
            Bar(0).Set_Value(7);
            Assert.Equal("875", Text("/SaveGame/player/friendships/item[1]/value/ArrayOfInt/int[1]"));
            Assert.Equal("875", Text("/SaveGame/player/friendships/item[2]/value/ArrayOfInt/int[1]"));
            // A single row writes only its own villager: 17 * 125 = 2125.
            Bar(1).Set_Value(17);
            Assert.Equal("2125", Text("/SaveGame/player/friendships/item[1]/value/ArrayOfInt/int[1]"));
            // Only the first int holds points. The second is left at 0.
            Assert.Equal("0", Text("/SaveGame/player/friendships/item[1]/value/ArrayOfInt/int[2]"));

            // Loaded again, the old rows are released.
            Control old = rows[1];
            Field<Villager_Relationships>(form, "villagerRelationships").Load_FriendShips();
            Assert.True(old.IsDisposed);
            // Three rows again, not six: the old ones are removed, not kept beside the new.
            Assert.Equal(3, rows.Count);
        }

        [Fact]
        public void AnimalRowsRenameAgeAndCycleTheTypeWithItsProduce()
        {
            Form1 form = Open(CopySave());
            var rows = Field<FlowLayoutPanel>(Field<Animal_Relationships>(form, "animalRelationships"), "animals").Controls.Cast<AnimalNode>().ToList();
            Assert.Equal(new[] { "Master", "Tom", "Bolt", "Daisy", "Billy", "Henny" }, rows.Select(row => row.namevalue));
            Assert.Equal(3, rows[3].heartvalue);

            rows[3].namevalue = "Rosie";
            rows[3].agevalue = 8;
            // Each click on the image moves the type one step. Henny's step also sets its produce
            // indices, happiness and sound.
            Call(rows[5], "animalimage_Click", rows[5], EventArgs.Empty);
            Call(rows[1], "animalimage_Click", rows[1], EventArgs.Empty);

            // Daisy is the first FarmAnimal in document order.
            const string daisy = "//FarmAnimal[1]";
            Assert.Equal("Rosie 8", Text(daisy + "/name") + " " + Text(daisy + "/age"));
            const string henny = "//Building[2]//FarmAnimal";
            Assert.Equal("Blue Chicken", Text(henny + "/type"));
            Assert.Equal("176 174 174 250 cluck", string.Join(" ", new[] { "defaultProduceIndex", "deluxeProduceIndex", "currentProduce", "happiness", "sound" }.Select(n => Text(henny + "/" + n))));
            // For a pet the click changes the node's xsi:type, its first attribute.
            Assert.Equal("Dog", Form1.SaveInfo.doc.SelectSingleNode("//NPC[name='Tom']").Attributes[0].Value);

            // Loaded again, the old rows are released.
            Field<Animal_Relationships>(form, "animalRelationships").Load_FriendShips();
            Assert.True(rows[3].IsDisposed);
        }

        [Fact]
        public void AnimalHouseTierChangesRenameBarnsAndCoopsAndResetTheirCounters()
        {
            Form1 form = Open(CopySave());
            var houses = Field<FlowLayoutPanel>(form, "animalHousesPanel").Controls.Cast<Animal_House>().ToList();
            Assert.Equal(new[] { "Barn", "Coop" }, houses.Select(house => house.typetextBox.Text));
            Assert.Equal(new[] { "Daisy", "Billy" }, houses[0].animals_combobox.Items.Cast<string>());

            // Index 2 makes the barn a Deluxe Barn for 12 animals; index 1 makes the coop a Big
            // Coop for 8.
            houses[0].AnimalLimit_Combobox.SelectedIndex = 2;
            houses[1].AnimalLimit_Combobox.SelectedIndex = 1;

            string Fields(int building) => string.Join(" ", new[] { "buildingType", "nameOfIndoorsWithoutUnique", "maxOccupants", "animalDoor/X", "animalDoor/Y", "daysUntilUpgrade", "daysOfConstructionLeft" }
                .Select(n => Text("//Building[" + building + "]/" + n)));
            // Both day counters are zeroed, so the upgrade is already finished.
            Assert.Equal("Deluxe Barn Deluxe Barn 12 4 3 0 0", Fields(1));
            Assert.Equal("Big Coop Big Coop 8 2 3 0 0", Fields(2));

            // Opened again, the old houses are released.
            form.OpenSave(Form1.SaveInfo.filePath);
            Assert.True(houses[0].IsDisposed);
        }

        [Fact]
        public void OpeningAndSavingUntouchedChangesOnlyWhatSaveInfoRewrites()
        {
            string path = CopySave();
            string original = File.ReadAllText(path);
            Open(path).SaveFile();
            // Only two changes are expected. The flag is written back in lowercase, so "True",
            // read as false, becomes "false". The empty PackedValue is rebuilt from the RGB
            // "1,2,3".
            string expected = original.Replace("<hasRustyKey>True</hasRustyKey>", "<hasRustyKey>false</hasRustyKey>")
                .Replace("<PackedValue></PackedValue>", "<PackedValue>4278387201</PackedValue>");
            Assert.Equal(expected.TrimEnd(), File.ReadAllText(path).TrimEnd());
        }
    }
}
