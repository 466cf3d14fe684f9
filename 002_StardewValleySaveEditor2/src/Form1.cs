using System;
using System.Drawing;
using System.Windows.Forms;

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

        public Form1()
        {
            InitializeComponent();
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
            SaveInfo.LoadSaveFile(path);
            ShowPlayer();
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
            ReadPlayer();
            SaveInfo.BackupFile(SaveInfo.filePath);
            SaveInfo.DoDocUpdates();
            SaveInfo.SaveFile(SaveInfo.filePath);
        }

        private void ShowPlayer()
        {
            nameTextBox.Text = SaveInfo.characterName;
            farmNameTextBox.Text = SaveInfo.farmName;
            moneyNumeric.Value = SaveInfo.money;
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
            SaveInfo.ProfessionID.Clear();
            foreach (int id in professionsList.CheckedIndices)
            {
                SaveInfo.ProfessionID.Add(id);
            }
        }

        private void characterEditorButton_Click(object sender, EventArgs e)
        {
            using (Character_Editor editor = new Character_Editor())
            {
                editor.ShowDialog(this);
            }
        }
    }
}
