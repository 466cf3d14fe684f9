/*
 * Runs the main editor window. Opening a save replaces the shared static SaveInfo, loads the file,
 * and then fills each page from it: player fields, inventory, chests, recipes, villager and animal
 * relationships, and barns and coops. Inventory and chest edits go through InventoryManager and
 * its static lists, and each grid is rebuilt afterwards so it shows what the document now holds.
 * Saving first copies the player page back into SaveInfo, then backs up the file, updates the
 * document and writes it over the same path. Every page and button expects OpenSave to have
 * succeeded first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Stardew_Valley_Save_Editor2.ItemParser;
using Stardew_Valley_Save_Editor2.Relationship_Editor;

namespace Stardew_Valley_Save_Editor2
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The save being edited; every editor class reads and writes the document it holds.
        /// </summary>
        public static SaveInfo SaveInfo = new SaveInfo();

        /// <summary>
        /// Font of the villager and animal rows.
        /// </summary>
        public static Font MCLG = new Font("Microsoft Sans Serif", 12F);

        /// <summary>
        /// The item catalogue is built once, from the bundled tables.
        /// </summary>
        static Form1()
        {
            // A static constructor runs before the first Form1 is created, so GameItems is already
            // filled when the instance constructor builds the item lists from it.
            ItemStrings.VoidMakeItemList();
        }

        public Form1()
        {
            InitializeComponent();
            // With generation off, the grids show only the columns they were given and do not add
            // one for every public property of the bound slot class.
            inventoryGrid.AutoGenerateColumns = false;
            chestGrid.AutoGenerateColumns = false;
            // Item i of these lists is GameItems[i], the index ReplaceItem and SReplaceItem take.
            object[] itemNames = ItemStrings.GameItems.Select(item => item.Name).ToArray();
            inventoryItemComboBox.Items.AddRange(itemNames);
            chestItemComboBox.Items.AddRange(itemNames);
        }

        /// <summary>
        /// Offers the newer version when the update server has one.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // The && short-circuits, so the question is asked only when CheckVersion returns true;
            // answering No does nothing.
            if (Updater.Updater.CheckVersion(Application.ProductVersion)
                && MessageBox.Show(this, "A new version is available. Update now?", "Update", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Updater.Updater.DownloadUpdate();
            }
        }

        private void openMenuItem_Click(object sender, EventArgs e)
        {
            openSaveDialog.InitialDirectory = SaveInfo.stardewSavePath;
            if (openSaveDialog.ShowDialog(this) == DialogResult.OK)
            {
                OpenSave(openSaveDialog.FileName);
            }
        }

        /// <summary>
        /// Loads the save into a fresh SaveInfo, since loading appends professions and only ever
        /// sets flags, then fills every page from it.
        /// </summary>
        internal void OpenSave(string path)
        {
            SaveInfo = new SaveInfo();
            // When loading fails, no page is refilled and this call leaves the save item
            // untouched, though SaveInfo has already been replaced.
            if (!SaveInfo.LoadSaveFile(path)) return;
            // SaveInfo must be loaded before any of these calls, since each of them reads from it
            // or from its document.
            ShowPlayer();
            LoadInventory();
            LoadChests();
            LoadRecipes();
            villagerRelationships.Load_FriendShips();
            animalRelationships.Load_FriendShips();
            LoadAnimalHouses();
            // Saving is enabled here only after a load succeeds, so SaveFile has a filePath from a
            // loaded save to back up and overwrite.
            saveMenuItem.Enabled = true;
        }

        private void saveMenuItem_Click(object sender, EventArgs e)
        {
            SaveFile();
        }

        /// <summary>
        /// Copies the player page into the save, keeps the file on disk as a backup beside it, then
        /// writes the edited document over it.
        /// </summary>
        internal void SaveFile()
        {
            // The page is copied first so that the SaveInfo values in place when DoDocUpdates runs
            // include what was typed; skipping it would save the values as they were loaded.
            ReadPlayer();
            // The backup is taken before SaveFile, while the file at filePath still holds its old
            // content.
            SaveInfo.BackupFile(SaveInfo.filePath);
            SaveInfo.DoDocUpdates();
            SaveInfo.SaveFile(SaveInfo.filePath);
        }

        private void ShowPlayer()
        {
            nameTextBox.Text = SaveInfo.characterName;
            farmNameTextBox.Text = SaveInfo.farmName;
            // Setting NumericUpDown.Value outside the control's Minimum and Maximum throws
            // ArgumentOutOfRangeException, so those ranges limit which saves can be shown.
            moneyNumeric.Value = SaveInfo.money;
            // moneyEarned is shown only as a label, and ReadPlayer never copies it back, so it
            // cannot be edited.
            moneyEarnedLabel.Text = SaveInfo.moneyEarned.ToString();
            clubCoinsNumeric.Value = SaveInfo.clubCoins;
            maxStaminaNumeric.Value = SaveInfo.maxStamina;
            maxHealthNumeric.Value = SaveInfo.maxHealth;
            mineLevelNumeric.Value = SaveInfo.maxMineLevelReached;
            resilienceNumeric.Value = SaveInfo.resilience;
            immunityNumeric.Value = SaveInfo.immunity;
            attackNumeric.Value = SaveInfo.attack;
            speedNumeric.Value = SaveInfo.speed;
            knockbackNumeric.Value = SaveInfo.addedKnockback;
            attackBonusNumeric.Value = SaveInfo.addedAttack;
            weaponSpeedNumeric.Value = SaveInfo.addedWeaponSpeed;
            critChanceNumeric.Value = SaveInfo.addedCriticalChance;
            critPowerNumeric.Value = SaveInfo.addedCriticalPower;
            magneticRadiusNumeric.Value = SaveInfo.addedMagneticRadius;
            invincibilityNumeric.Value = SaveInfo.tempInvincibilityTime;
            precisionNumeric.Value = SaveInfo.addedWeaponPrecision;
            skullKeyCheckBox.Checked = SaveInfo.hasSkullKey;
            rustyKeyCheckBox.Checked = SaveInfo.hasRustyKey;
            skullDoorCheckBox.Checked = SaveInfo.hasUnlockedSkullDoor;
            stardewHeroCheckBox.Checked = SaveInfo.isStardewHero;
            clubCardCheckBox.Checked = SaveInfo.hasClubCard;
            busTicketCheckBox.Checked = SaveInfo.hasBusTicket;
            specialCharmCheckBox.Checked = SaveInfo.hasSpecialCharm;
            dwarvesCheckBox.Checked = SaveInfo.canUnderstandDwarves;
            // Item i of the list is profession id i.
            for (int id = 0; id < professionsList.Items.Count; id++)
            {
                // For example, if ProfessionID holds 0 and 5, only items 0 and 5 are checked; an
                // id at or beyond the list's count has no item and is not shown.
                professionsList.SetItemChecked(id, SaveInfo.ProfessionID.Contains(id));
            }
        }

        private void ReadPlayer()
        {
            SaveInfo.characterName = nameTextBox.Text;
            SaveInfo.farmName = farmNameTextBox.Text;
            SaveInfo.money = moneyNumeric.Value;
            SaveInfo.clubCoins = clubCoinsNumeric.Value;
            SaveInfo.maxStamina = maxStaminaNumeric.Value;
            SaveInfo.maxHealth = maxHealthNumeric.Value;
            SaveInfo.maxMineLevelReached = mineLevelNumeric.Value;
            SaveInfo.resilience = resilienceNumeric.Value;
            SaveInfo.immunity = immunityNumeric.Value;
            SaveInfo.attack = attackNumeric.Value;
            SaveInfo.speed = speedNumeric.Value;
            SaveInfo.addedKnockback = knockbackNumeric.Value;
            SaveInfo.addedAttack = attackBonusNumeric.Value;
            SaveInfo.addedWeaponSpeed = weaponSpeedNumeric.Value;
            SaveInfo.addedCriticalChance = critChanceNumeric.Value;
            SaveInfo.addedCriticalPower = critPowerNumeric.Value;
            SaveInfo.addedMagneticRadius = magneticRadiusNumeric.Value;
            SaveInfo.tempInvincibilityTime = invincibilityNumeric.Value;
            SaveInfo.addedWeaponPrecision = precisionNumeric.Value;
            SaveInfo.hasSkullKey = skullKeyCheckBox.Checked;
            SaveInfo.hasRustyKey = rustyKeyCheckBox.Checked;
            SaveInfo.hasUnlockedSkullDoor = skullDoorCheckBox.Checked;
            SaveInfo.isStardewHero = stardewHeroCheckBox.Checked;
            SaveInfo.hasClubCard = clubCardCheckBox.Checked;
            SaveInfo.hasBusTicket = busTicketCheckBox.Checked;
            SaveInfo.hasSpecialCharm = specialCharmCheckBox.Checked;
            SaveInfo.canUnderstandDwarves = dwarvesCheckBox.Checked;
            // The list is rebuilt from the checked items in ascending order, so checking items 1
            // and 4 gives [1, 4], and any loaded id without a list item is dropped.
            SaveInfo.ProfessionID.Clear();
            foreach (int id in professionsList.CheckedIndices)
            {
                SaveInfo.ProfessionID.Add(id);
            }
        }

        private void backupManagerMenuItem_Click(object sender, EventArgs e)
        {
            // A form shown with ShowDialog is not disposed when it closes, so the using block
            // releases it once the dialog returns.
            using (BackupManager manager = new BackupManager())
            {
                manager.ShowDialog(this);
            }
        }

        private void characterEditorButton_Click(object sender, EventArgs e)
        {
            using (Character_Editor editor = new Character_Editor())
            {
                editor.ShowDialog(this);
            }
        }

        private void LoadInventory()
        {
            // Clearing first keeps AddInv from adding the rows of an earlier load or edit to the
            // list.
            InventoryManager.PInventory.Clear();
            InventoryManager.AddInv();
            // Assigning the same list object again would not rebind the grid, so DataSource is set
            // to null first to force the grid to read the refilled list.
            inventoryGrid.DataSource = null;
            inventoryGrid.DataSource = InventoryManager.PInventory;
        }

        private void inventoryGrid_SelectionChanged(object sender, EventArgs e)
        {
            InventoryManager.PlayerInventory slot = SelectedSlot<InventoryManager.PlayerInventory>(inventoryGrid);
            // Rebinding raises SelectionChanged with no current row, and that case returns before
            // any control is touched.
            if (slot == null) return;
            inventoryAmount.Value = slot.Amount;
            // Non-stackable slots lock the amount box, and slots whose qualityENB is false lock
            // the quality box.
            inventoryAmount.Enabled = slot.STACKABLE;
            inventoryQuality.Value = slot.quality;
            inventoryQuality.Enabled = slot.qualityENB;
            inventoryToolLevel.Value = slot.ToolLevel;
        }

        private void inventoryUpdateButton_Click(object sender, EventArgs e)
        {
            InventoryManager.PlayerInventory slot = SelectedSlot<InventoryManager.PlayerInventory>(inventoryGrid);
            if (slot == null) return;
            // The slot id is passed as a string, and the grid is then reloaded so it shows what
            // UpdateItem left in the document.
            InventoryManager.UpdateItem(slot.id.ToString(), inventoryAmount.Value, inventoryQuality.Value, inventoryToolLevel.Value);
            LoadInventory();
        }

        private void inventoryReplaceButton_Click(object sender, EventArgs e)
        {
            InventoryManager.PlayerInventory slot = SelectedSlot<InventoryManager.PlayerInventory>(inventoryGrid);
            if (slot == null) return;
            // SelectedIndex is -1 when no item is chosen, and it is passed on unchanged.
            InventoryManager.ReplaceItem(slot.id.ToString(), inventoryItemComboBox.SelectedIndex);
            LoadInventory();
        }

        /// <summary>
        /// The slot of the grid's current row, or null when no row is current.
        /// </summary>
        private static T SelectedSlot<T>(DataGridView grid) where T : class
        {
            // The ?. gives null when no row is current, and as gives null when the bound item is
            // not a T.
            return grid.CurrentRow?.DataBoundItem as T;
        }

        private void LoadChests()
        {
            ShowList(chestList, InventoryManager.GetStorages());
            // The grid is unbound so that no chest from an earlier save stays visible until a
            // chest is picked.
            chestGrid.DataSource = null;
        }

        private void chestList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the list on reopen raises this event with no selection, and that case is
            // skipped.
            if (chestList.SelectedItem == null) return;
            ShowChest();
        }

        private void ShowChest()
        {
            // The list items are the strings from GetStorages, so the cast recovers the chest name
            // given to AddStor.
            InventoryManager.AddStor((string)chestList.SelectedItem);
            chestGrid.DataSource = null;
            chestGrid.DataSource = InventoryManager.SInventory;
        }

        private void chestGrid_SelectionChanged(object sender, EventArgs e)
        {
            InventoryManager.StorageInventory slot = SelectedSlot<InventoryManager.StorageInventory>(chestGrid);
            if (slot == null) return;
            chestAmount.Value = slot.Amount;
            chestAmount.Enabled = slot.STACKABLE;
            chestQuality.Value = slot.quality;
            chestQuality.Enabled = slot.qualityENB;
        }

        private void chestUpdateButton_Click(object sender, EventArgs e)
        {
            InventoryManager.StorageInventory slot = SelectedSlot<InventoryManager.StorageInventory>(chestGrid);
            if (slot == null) return;
            InventoryManager.UpdateSItem(slot.id.ToString(), chestAmount.Value, chestQuality.Value);
            // The chest to show again is taken from chestList's current selection, so that
            // selection must still be the chest just edited.
            ShowChest();
        }

        private void chestReplaceButton_Click(object sender, EventArgs e)
        {
            InventoryManager.StorageInventory slot = SelectedSlot<InventoryManager.StorageInventory>(chestGrid);
            if (slot == null) return;
            InventoryManager.SReplaceItem(slot.id.ToString(), chestItemComboBox.SelectedIndex);
            ShowChest();
        }

        private void LoadRecipes()
        {
            // The lists are emptied before LoadRecipes so that reopening a save starts them empty.
            RecipeEditor.ClearLists();
            RecipeEditor.LoadRecipes();
            ShowList(knownCookingList, RecipeEditor.PCookingRecipes);
            ShowList(availableCookingList, RecipeEditor.PAvailCookingRecipes);
            ShowList(knownCraftingList, RecipeEditor.PCraftingRecipes);
            ShowList(availableCraftingList, RecipeEditor.PAvailCraftingRecipes);
        }

        private static void ShowList(ListBox list, List<string> names)
        {
            list.Items.Clear();
            // AddRange takes object[], and the string[] is accepted through array covariance.
            list.Items.AddRange(names.ToArray());
        }

        /// <summary>
        /// One Animal_House per barn and coop, its boxes tagged with the XPaths they write to.
        /// </summary>
        private void LoadAnimalHouses()
        {
            // As with the animal and villager rows, the old houses are disposed, not only removed.
            for (int i = animalHousesPanel.Controls.Count - 1; i >= 0; i--) animalHousesPanel.Controls[i].Dispose();
            // Counting down matters because disposing a control also removes it from Controls, so
            // counting up would skip every other house; Clear then empties whatever remains.
            animalHousesPanel.Controls.Clear();
            // contains() matches any Building whose buildingType text includes Barn or Coop
            // anywhere, so a type such as Big Barn is also picked up.
            foreach (XmlNode building in SaveInfo.doc.SelectNodes("//Building[contains(buildingType, 'Barn') or contains(buildingType, 'Coop')]"))
            {
                Animal_House house = new Animal_House();
                // Each building needs all five child elements; if one is missing, the indexer
                // returns null and the InnerText read below throws NullReferenceException.
                house.nametextBox.Tag = InventoryManager.FindXPath(building["nameOfIndoorsWithoutUnique"]);
                house.typetextBox.Tag = InventoryManager.FindXPath(building["buildingType"]);
                house.AnimalLimit_Combobox.Tag = InventoryManager.FindXPath(building["maxOccupants"]);
                house.xloctextbox.Tag = InventoryManager.FindXPath(building["tileX"]);
                house.yloctextbox.Tag = InventoryManager.FindXPath(building["tileY"]);
                // The limit goes in first, while the type box is empty and RootNode unset, so the
                // selection it raises renames nothing and leaves the door and day counters alone;
                // the other boxes then hold what their nodes hold, so nothing is written.
                house.AnimalLimit_Combobox.Text = building["maxOccupants"].InnerText;
                house.typetextBox.Text = building["buildingType"].InnerText;
                house.nametextBox.Text = building["nameOfIndoorsWithoutUnique"].InnerText;
                house.xloctextbox.Text = building["tileX"].InnerText;
                house.yloctextbox.Text = building["tileY"].InnerText;
                // The .// path finds FarmAnimal names at any depth inside this building, not only
                // among its direct children.
                foreach (XmlNode name in building.SelectNodes(".//FarmAnimal/name"))
                {
                    house.animals_combobox.Items.Add(name.InnerText);
                }
                house.RootNode = building;
                // Houses are added in the order SelectNodes returns the buildings, which is
                // document order.
                animalHousesPanel.Controls.Add(house);
            }
        }
    }
}
