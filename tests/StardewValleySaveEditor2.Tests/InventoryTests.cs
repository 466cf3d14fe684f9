using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Stardew_Valley_Save_Editor2;
using Stardew_Valley_Save_Editor2.ItemParser;
using Xunit;
using static StardewValleySaveEditor2.Tests.Fixture;

namespace StardewValleySaveEditor2.Tests
{
    public class InventoryTests
    {
        /// <summary>
        /// FindIndex gives -1 for an unknown name. The tests also use this index as the item combo
        /// boxes' SelectedIndex, so those boxes must list GameItems in this order.
        /// </summary>
        private static int Catalogue(string name) => ItemStrings.GameItems.FindIndex(item => item.Name == name);

        private static Form1 Open(string path)
        {
            var form = new Form1();
            form.OpenSave(path);
            return form;
        }

        /// <summary>
        /// Form1.SaveInfo is static, so this reads whichever save was opened last.
        /// </summary>
        private static XmlNode Node(string xpath) => Form1.SaveInfo.doc.SelectSingleNode(xpath);

        private static XElement Template(string name) => XDocument.Parse(ItemStrings.GetXML(Catalogue(name))).Root.Element("Item");

        [Fact]
        public void InventoryPageUpdatesAndReplacesTheSelectedSlotsAndTheSaveReopens()
        {
            string path = CopySave();
            Form1 form = Open(path);
            var grid = Field<DataGridView>(form, "inventoryGrid");
            // Zero means neither the update nor the replace may raise a message box.
            Assert.Equal(0, DismissingMessageBoxes(() =>
            {
                // CurrentCell chooses the slot the button handlers act on. Row 2 is the save's
                // empty third slot.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                Field<NumericUpDown>(form, "inventoryAmount").Value = 42;
                Call(form, "inventoryUpdateButton_Click", form, EventArgs.Empty);
                grid.CurrentCell = grid.Rows[2].Cells[0];
                Field<ComboBox>(form, "inventoryItemComboBox").SelectedIndex = Catalogue("Keg");
                Call(form, "inventoryReplaceButton_Click", form, EventArgs.Empty);
            }));
            Assert.Equal("Keg", grid.Rows[2].Cells[2].Value);
            form.SaveFile();

            // Reopening reloads Form1.SaveInfo from disk, so the checks below read the written
            // file, not the edited document.
            Open(path);
            Assert.Equal("42", Node("/SaveGame/player/items/Item[1]/Stack").InnerText);
            Assert.Equal(new[] { "Parsnip Seeds", "Hoe", "Keg" }, InventoryManager.PInventory.Select(slot => slot.ItemName));
        }

        [Fact]
        public void ChestsPageListsStoragesAndFillsAPaddedSlot()
        {
            Form1 form = Open(CopySave());
            var chests = Field<ListBox>(form, "chestList");
            Assert.Equal(new object[] { "Chest 1", "Fridge 1" }, chests.Items.Cast<object>());
            chests.SelectedIndex = 0;
            var grid = Field<DataGridView>(form, "chestGrid");
            // The chest holds one item yet shows 36 rows, padded with empty slots.
            Assert.Equal(36, grid.Rows.Count);
            grid.CurrentCell = grid.Rows[1].Cells[0];
            Field<ComboBox>(form, "chestItemComboBox").SelectedIndex = Catalogue("Oak Chair");
            Call(form, "chestReplaceButton_Click", form, EventArgs.Empty);
            Assert.Equal("Oak Chair", grid.Rows[1].Cells[2].Value);
            // Two Item nodes: filling padded row 1 appends a node after the existing one rather
            // than creating the rows between.
            Assert.Equal(2, Form1.SaveInfo.doc.SelectNodes(InventoryManager.ChestXpath + "/items/Item").Count);
        }

        [Fact]
        public void TheShippedTablesAreAllParsed()
        {
            new Form1();
            // The tables give 40 entries, already in name order, which the next line checks.
            Assert.Equal(40, ItemStrings.GameItems.Count);
            Assert.Equal(ItemStrings.GameItems.OrderBy(item => item.Name).Select(item => item.Name), ItemStrings.GameItems.Select(item => item.Name));
            Assert.Equal("Small Glow Ring", Assert.Single(ItemStrings.RingsList).Name);
            Assert.Equal("Straw Hat", Assert.Single(ItemStrings.HatsList).Name);
            Assert.Equal("Sneakers", Assert.Single(ItemStrings.BootsList).Name);

            ItemStrings.Item ring = ItemStrings.GameItems[Catalogue("Small Glow Ring")];
            // Table values stay strings, booleans in lowercase.
            Assert.Equal(new[] { "-96", "100", "false" }, new[] { ring.Category, ring.Price, ring.Stackable });
            ItemStrings.Item stone = ItemStrings.GameItems[Catalogue("Stone")];
            Assert.Equal(new[] { "0", "Basic", "true" }, new[] { stone.Category, stone.TypeObject, stone.Stackable });
            var sword = (ItemStrings.Weapon)ItemStrings.GameItems[Catalogue("Rusty Sword")];
            Assert.Equal(new[] { "MeleeWeapon", "3", "0.5" }, new[] { sword.Type, sword.WeaponType, sword.knockBack });
            Assert.Equal("Slingshot", ItemStrings.GameItems[Catalogue("Slingshot")].Type);
            Assert.Equal("false", ((ItemStrings.BigCraftable)ItemStrings.GameItems[Catalogue("Keg")]).Lamp);
            Assert.Equal("true", ((ItemStrings.BigCraftable)ItemStrings.GameItems[Catalogue("Torch Post")]).Lamp);
        }

        [Fact]
        public void GetXmlWritesTheSaveShapeOfObjectsToolsAndFurniture()
        {
            new Form1();
            XElement seeds = Template("Parsnip Seeds");
            // The item's class is carried in the xsi:type attribute.
            Assert.Equal("Object", (string)seeds.Attribute(XName.Get("type", "http://www.w3.org/2001/XMLSchema-instance")));
            Assert.Null(seeds.Element("stackable"));
            Assert.Equal(new[] { "-74", "1", "Seeds" }, new[] { (string)seeds.Element("category"), (string)seeds.Element("stack"), (string)seeds.Element("type") });

            XElement rod = Template("Copper Fishing Rod");
            Assert.Equal(new[] { "Fishing Rod", "1", "Yew Rod", "2", "190" },
                new[] { (string)rod.Element("Name"), (string)rod.Element("UpgradeLevel"), (string)rod.Element("name"), (string)rod.Element("numAttachmentSlots"), (string)rod.Element("initialParentTileIndex") });
            // Each attachment slot is written as an Object element.
            Assert.Equal(2, rod.Element("attachments").Elements("Object").Count());
            // Only the rod gets a lowercase name element.
            Assert.Null(Template("Copper Hoe").Element("name"));
            // Only a tier word is cut from a tool's name.
            Assert.Equal(new[] { "Watering Can", "Watering Can", "Pan" },
                new[] { "Watering Can", "Steel Watering Can", "Copper Pan" }.Select(name => (string)Template(name).Element("Name")));

            // Explicit sizes: index 40 on the 512-pixel sheet starts at 640 % 512 = 128, one row down.
            XElement rug = Template("Small Rug");
            Assert.Equal("128 16 32 32", string.Join(" ", rug.Element("sourceRect").Elements().Select(e => e.Value)));
            Assert.Equal("128 128", string.Join(" ", rug.Element("boundingBox").Elements().Select(e => e.Value)));
            Assert.Equal("12", (string)rug.Element("furniture_type"));
            // "-1" takes the chair's sizes.
            XElement chair = Template("Oak Chair");
            // Skip(2) leaves only the last two values, the size.
            Assert.Equal("16 32", string.Join(" ", chair.Element("defaultSourceRect").Elements().Skip(2).Select(e => e.Value)));
            Assert.Equal("64 64", string.Join(" ", chair.Element("defaultBoundingBox").Elements().Select(e => e.Value)));
        }

        [Fact]
        public void InventorySlotIdsAreXPathPositionsEmptySlotsIncluded()
        {
            Open(CopySave());
            // IDs are zero-based and count empty slots, so ID n is XPath Item[n + 1].
            Assert.Equal(new[] { 0, 1, 2 }, InventoryManager.PInventory.Select(slot => slot.ID));
            Assert.Equal("Empty Slot", InventoryManager.PInventory[2].ItemName);
            Assert.True(InventoryManager.PInventory[0].STACKABLE);
            Assert.False(InventoryManager.PInventory[1].STACKABLE);
            // The ID is passed as a string. "2" lands on Item[3].
            Assert.True(InventoryManager.ReplaceItem("2", Catalogue("Stone")));
            Assert.Equal("Stone", Node("/SaveGame/player/items/Item[3]/Name").InnerText);
        }

        [Fact]
        public void UpdateItemWritesStacksToObjectsAndLevelsOnlyToTools()
        {
            Open(CopySave());
            bool updated = false;
            // The arguments after the ID are stack, quality and upgrade level. Both the Stack and
            // stack elements get the amount.
            Assert.Equal(0, DismissingMessageBoxes(() => updated = InventoryManager.UpdateItem("0", 42, 2, 3)));
            Assert.True(updated);
            Assert.Equal("42 42 2", string.Join(" ", Node("/SaveGame/player/items/Item[1]/Stack").InnerText, Node("/SaveGame/player/items/Item[1]/stack").InnerText, Node("/SaveGame/player/items/Item[1]/quality").InnerText));
            // An object gets no UpgradeLevel element added.
            Assert.Null(Node("/SaveGame/player/items/Item[1]/UpgradeLevel"));

            Assert.True(InventoryManager.UpdateItem("1", 1, 2, 3));
            Assert.Equal("3", Node("/SaveGame/player/items/Item[2]/UpgradeLevel").InnerText);
            // Tools (category -99) keep their quality.
            Assert.Equal("0", Node("/SaveGame/player/items/Item[2]/quality").InnerText);
        }

        [Fact]
        public void StoragesAreNumberedPerKindAndChestsPaddedTo36()
        {
            Open(CopySave());
            Assert.Equal(new[] { "Chest 1", "Fridge 1" }, InventoryManager.GetStorages());
            // Storage names map to XPaths. "Chest 1" is the first chest Object.
            Assert.EndsWith("/Object[1]", InventoryManager.StorageDictionary["Chest 1"]);
            InventoryManager.AddStor("Chest 1");
            // Padding gives IDs 0 to 35 whatever the node count.
            Assert.Equal(Enumerable.Range(0, 36), InventoryManager.SInventory.Select(slot => slot.ID));
            Assert.Equal("Stone", InventoryManager.SInventory[0].ItemName);
            Assert.All(InventoryManager.SInventory.Skip(1), slot => Assert.Equal("Empty Slot", slot.ItemName));
            // An unknown name keeps the chest chosen before.
            InventoryManager.AddStor("Chest 9");
            Assert.EndsWith("/Object[1]", InventoryManager.ChestXpath);
        }

        [Fact]
        public void ChestSlotIdsAreXPathPositionsEmptyNodesIncluded()
        {
            Open(CopySave());
            InventoryManager.GetStorages();
            XmlNode items = Form1.SaveInfo.doc.SelectSingleNode(InventoryManager.StorageDictionary["Chest 1"] + "/items");
            // A nameless Item node put before the stone still counts as a slot, moving the stone
            // to ID 1.
            items.PrependChild(Form1.SaveInfo.doc.CreateElement("Item"));
            InventoryManager.AddStor("Chest 1");
            Assert.Equal(new[] { "Empty Slot", "Stone" }, InventoryManager.SInventory.Take(2).Select(slot => slot.ItemName));
            Assert.Equal(Enumerable.Range(0, 36), InventoryManager.SInventory.Select(slot => slot.ID));

            // ID 1 now addresses the stone in Item[2].
            InventoryManager.UpdateSItem("1", 9, 0);
            // ID 2 is past both nodes, so the hat is appended as the third node.
            Assert.True(InventoryManager.SReplaceItem("2", Catalogue("Straw Hat")));
            XmlNodeList filled = Form1.SaveInfo.doc.SelectNodes(InventoryManager.ChestXpath + "/items/Item");
            Assert.Equal(new[] { "", "Stone", "Straw Hat" }, filled.Cast<XmlNode>().Select(n => n["Name"]?.InnerText ?? ""));
            Assert.Equal("9", filled[1]["Stack"].InnerText);
        }

        [Fact]
        public void SReplaceItemReplacesAFilledSlotAndAppendsIntoAPaddedOne()
        {
            Open(CopySave());
            InventoryManager.GetStorages();
            InventoryManager.AddStor("Chest 1");
            // ID 5 is padded, so the hat is appended after the stone. ID 0 then replaces the stone
            // in place, giving Sneakers before Straw Hat.
            Assert.True(InventoryManager.SReplaceItem("5", Catalogue("Straw Hat")));
            Assert.True(InventoryManager.SReplaceItem("0", Catalogue("Sneakers")));
            Assert.Equal(new[] { "Sneakers", "Straw Hat" },
                Form1.SaveInfo.doc.SelectNodes(InventoryManager.ChestXpath + "/items/Item/Name").Cast<XmlNode>().Select(n => n.InnerText));
        }
    }
}
