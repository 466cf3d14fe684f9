namespace Stardew_Valley_Save_Editor2
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backupManagerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openSaveDialog = new System.Windows.Forms.OpenFileDialog();
            this.tabControl = new Stardew_Valley_Save_Editor2.StardewTabControl();
            this.playerPage = new System.Windows.Forms.TabPage();
            this.playerPanel = new StardewPanel.StardewPanel();
            this.inventoryPage = new System.Windows.Forms.TabPage();
            this.inventoryPanel = new StardewPanel.StardewPanel();
            this.chestsPage = new System.Windows.Forms.TabPage();
            this.chestsPanel = new StardewPanel.StardewPanel();
            this.recipesPage = new System.Windows.Forms.TabPage();
            this.recipesPanel = new StardewPanel.StardewPanel();
            this.villagersPage = new System.Windows.Forms.TabPage();
            this.villagersPanel = new StardewPanel.StardewPanel();
            this.animalsPage = new System.Windows.Forms.TabPage();
            this.animalsPanel = new StardewPanel.StardewPanel();
            this.nameTextBoxCaption = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.farmNameTextBoxCaption = new System.Windows.Forms.Label();
            this.farmNameTextBox = new System.Windows.Forms.TextBox();
            this.moneyNumericCaption = new System.Windows.Forms.Label();
            this.moneyNumeric = new System.Windows.Forms.NumericUpDown();
            this.moneyEarnedLabelCaption = new System.Windows.Forms.Label();
            this.moneyEarnedLabel = new System.Windows.Forms.Label();
            this.clubCoinsNumericCaption = new System.Windows.Forms.Label();
            this.clubCoinsNumeric = new System.Windows.Forms.NumericUpDown();
            this.maxStaminaNumericCaption = new System.Windows.Forms.Label();
            this.maxStaminaNumeric = new System.Windows.Forms.NumericUpDown();
            this.maxHealthNumericCaption = new System.Windows.Forms.Label();
            this.maxHealthNumeric = new System.Windows.Forms.NumericUpDown();
            this.mineLevelNumericCaption = new System.Windows.Forms.Label();
            this.mineLevelNumeric = new System.Windows.Forms.NumericUpDown();
            this.resilienceNumericCaption = new System.Windows.Forms.Label();
            this.resilienceNumeric = new System.Windows.Forms.NumericUpDown();
            this.immunityNumericCaption = new System.Windows.Forms.Label();
            this.immunityNumeric = new System.Windows.Forms.NumericUpDown();
            this.attackNumericCaption = new System.Windows.Forms.Label();
            this.attackNumeric = new System.Windows.Forms.NumericUpDown();
            this.speedNumericCaption = new System.Windows.Forms.Label();
            this.speedNumeric = new System.Windows.Forms.NumericUpDown();
            this.knockbackNumericCaption = new System.Windows.Forms.Label();
            this.knockbackNumeric = new System.Windows.Forms.NumericUpDown();
            this.attackBonusNumericCaption = new System.Windows.Forms.Label();
            this.attackBonusNumeric = new System.Windows.Forms.NumericUpDown();
            this.weaponSpeedNumericCaption = new System.Windows.Forms.Label();
            this.weaponSpeedNumeric = new System.Windows.Forms.NumericUpDown();
            this.critChanceNumericCaption = new System.Windows.Forms.Label();
            this.critChanceNumeric = new System.Windows.Forms.NumericUpDown();
            this.critPowerNumericCaption = new System.Windows.Forms.Label();
            this.critPowerNumeric = new System.Windows.Forms.NumericUpDown();
            this.magneticRadiusNumericCaption = new System.Windows.Forms.Label();
            this.magneticRadiusNumeric = new System.Windows.Forms.NumericUpDown();
            this.invincibilityNumericCaption = new System.Windows.Forms.Label();
            this.invincibilityNumeric = new System.Windows.Forms.NumericUpDown();
            this.precisionNumericCaption = new System.Windows.Forms.Label();
            this.precisionNumeric = new System.Windows.Forms.NumericUpDown();
            this.skullKeyCheckBox = new System.Windows.Forms.CheckBox();
            this.rustyKeyCheckBox = new System.Windows.Forms.CheckBox();
            this.skullDoorCheckBox = new System.Windows.Forms.CheckBox();
            this.stardewHeroCheckBox = new System.Windows.Forms.CheckBox();
            this.clubCardCheckBox = new System.Windows.Forms.CheckBox();
            this.busTicketCheckBox = new System.Windows.Forms.CheckBox();
            this.specialCharmCheckBox = new System.Windows.Forms.CheckBox();
            this.dwarvesCheckBox = new System.Windows.Forms.CheckBox();
            this.professionsCaption = new System.Windows.Forms.Label();
            this.professionsList = new System.Windows.Forms.CheckedListBox();
            this.characterEditorButton = new System.Windows.Forms.Button();
            this.inventoryGrid = new System.Windows.Forms.DataGridView();
            this.inventoryGridId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inventoryGridImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.inventoryGridName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inventoryGridAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inventoryAmountCaption = new System.Windows.Forms.Label();
            this.inventoryAmount = new System.Windows.Forms.NumericUpDown();
            this.inventoryQualityCaption = new System.Windows.Forms.Label();
            this.inventoryQuality = new System.Windows.Forms.NumericUpDown();
            this.inventoryToolLevelCaption = new System.Windows.Forms.Label();
            this.inventoryToolLevel = new System.Windows.Forms.NumericUpDown();
            this.inventoryUpdateButton = new System.Windows.Forms.Button();
            this.inventoryReplaceCaption = new System.Windows.Forms.Label();
            this.inventoryItemComboBox = new System.Windows.Forms.ComboBox();
            this.inventoryReplaceButton = new System.Windows.Forms.Button();
            this.chestList = new System.Windows.Forms.ListBox();
            this.chestGrid = new System.Windows.Forms.DataGridView();
            this.chestGridId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chestGridImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.chestGridName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chestGridAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chestAmountCaption = new System.Windows.Forms.Label();
            this.chestAmount = new System.Windows.Forms.NumericUpDown();
            this.chestQualityCaption = new System.Windows.Forms.Label();
            this.chestQuality = new System.Windows.Forms.NumericUpDown();
            this.chestUpdateButton = new System.Windows.Forms.Button();
            this.chestReplaceCaption = new System.Windows.Forms.Label();
            this.chestItemComboBox = new System.Windows.Forms.ComboBox();
            this.chestReplaceButton = new System.Windows.Forms.Button();
            this.knownCookingListCaption = new System.Windows.Forms.Label();
            this.knownCookingList = new System.Windows.Forms.ListBox();
            this.availableCookingListCaption = new System.Windows.Forms.Label();
            this.availableCookingList = new System.Windows.Forms.ListBox();
            this.knownCraftingListCaption = new System.Windows.Forms.Label();
            this.knownCraftingList = new System.Windows.Forms.ListBox();
            this.availableCraftingListCaption = new System.Windows.Forms.Label();
            this.availableCraftingList = new System.Windows.Forms.ListBox();
            this.villagerRelationships = new Stardew_Valley_Save_Editor2.Relationship_Editor.Villager_Relationships();
            this.animalRelationships = new Stardew_Valley_Save_Editor2.Relationship_Editor.Animal_Relationships();
            this.animalHousesPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.menuStrip.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.playerPage.SuspendLayout();
            this.playerPanel.SuspendLayout();
            this.inventoryPage.SuspendLayout();
            this.inventoryPanel.SuspendLayout();
            this.chestsPage.SuspendLayout();
            this.chestsPanel.SuspendLayout();
            this.recipesPage.SuspendLayout();
            this.recipesPanel.SuspendLayout();
            this.villagersPage.SuspendLayout();
            this.villagersPanel.SuspendLayout();
            this.animalsPage.SuspendLayout();
            this.animalsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.moneyNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clubCoinsNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxStaminaNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxHealthNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mineLevelNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resilienceNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.immunityNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attackNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speedNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.knockbackNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attackBonusNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weaponSpeedNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.critChanceNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.critPowerNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.magneticRadiusNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invincibilityNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.precisionNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryQuality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryToolLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chestGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chestAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chestQuality)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(800, 24);
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "menuStrip";
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openMenuItem,
            this.saveMenuItem,
            this.backupManagerMenuItem});
            this.fileMenuItem.Name = "fileMenuItem";
            this.fileMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileMenuItem.Text = "&File";
            // 
            // openMenuItem
            // 
            this.openMenuItem.Name = "openMenuItem";
            this.openMenuItem.Size = new System.Drawing.Size(180, 22);
            this.openMenuItem.Text = "&Open...";
            this.openMenuItem.Click += new System.EventHandler(this.openMenuItem_Click);
            // 
            // saveMenuItem
            // 
            this.saveMenuItem.Enabled = false;
            this.saveMenuItem.Name = "saveMenuItem";
            this.saveMenuItem.Size = new System.Drawing.Size(180, 22);
            this.saveMenuItem.Text = "&Save";
            this.saveMenuItem.Click += new System.EventHandler(this.saveMenuItem_Click);
            // 
            // backupManagerMenuItem
            // 
            this.backupManagerMenuItem.Name = "backupManagerMenuItem";
            this.backupManagerMenuItem.Size = new System.Drawing.Size(180, 22);
            this.backupManagerMenuItem.Text = "&Backup Manager...";
            this.backupManagerMenuItem.Click += new System.EventHandler(this.backupManagerMenuItem_Click);
            // 
            // openSaveDialog
            // 
            this.openSaveDialog.Title = "Open a save file";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.playerPage);
            this.tabControl.Controls.Add(this.inventoryPage);
            this.tabControl.Controls.Add(this.chestsPage);
            this.tabControl.Controls.Add(this.recipesPage);
            this.tabControl.Controls.Add(this.villagersPage);
            this.tabControl.Controls.Add(this.animalsPage);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.ItemSize = new System.Drawing.Size(64, 64);
            this.tabControl.Location = new System.Drawing.Point(0, 24);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(800, 640);
            this.tabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl.TabIndex = 0;
            // 
            // playerPage
            // 
            this.playerPage.Controls.Add(this.playerPanel);
            this.playerPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(210)))), ((int)(((byte)(132)))));
            this.playerPage.Location = new System.Drawing.Point(4, 68);
            this.playerPage.Name = "playerPage";
            this.playerPage.Size = new System.Drawing.Size(792, 568);
            this.playerPage.TabIndex = 0;
            this.playerPage.Text = "Player";
            // 
            // inventoryPage
            // 
            this.inventoryPage.Controls.Add(this.inventoryPanel);
            this.inventoryPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(210)))), ((int)(((byte)(132)))));
            this.inventoryPage.Location = new System.Drawing.Point(4, 68);
            this.inventoryPage.Name = "inventoryPage";
            this.inventoryPage.Size = new System.Drawing.Size(792, 568);
            this.inventoryPage.TabIndex = 1;
            this.inventoryPage.Text = "Inventory";
            // 
            // chestsPage
            // 
            this.chestsPage.Controls.Add(this.chestsPanel);
            this.chestsPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(210)))), ((int)(((byte)(132)))));
            this.chestsPage.Location = new System.Drawing.Point(4, 68);
            this.chestsPage.Name = "chestsPage";
            this.chestsPage.Size = new System.Drawing.Size(792, 568);
            this.chestsPage.TabIndex = 2;
            this.chestsPage.Text = "Chests";
            // 
            // recipesPage
            // 
            this.recipesPage.Controls.Add(this.recipesPanel);
            this.recipesPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(210)))), ((int)(((byte)(132)))));
            this.recipesPage.Location = new System.Drawing.Point(4, 68);
            this.recipesPage.Name = "recipesPage";
            this.recipesPage.Size = new System.Drawing.Size(792, 568);
            this.recipesPage.TabIndex = 3;
            this.recipesPage.Text = "Recipes";
            // 
            // villagersPage
            // 
            this.villagersPage.Controls.Add(this.villagersPanel);
            this.villagersPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(210)))), ((int)(((byte)(132)))));
            this.villagersPage.Location = new System.Drawing.Point(4, 68);
            this.villagersPage.Name = "villagersPage";
            this.villagersPage.Size = new System.Drawing.Size(792, 568);
            this.villagersPage.TabIndex = 4;
            this.villagersPage.Text = "Villagers";
            // 
            // animalsPage
            // 
            this.animalsPage.Controls.Add(this.animalsPanel);
            this.animalsPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(210)))), ((int)(((byte)(132)))));
            this.animalsPage.Location = new System.Drawing.Point(4, 68);
            this.animalsPage.Name = "animalsPage";
            this.animalsPage.Size = new System.Drawing.Size(792, 568);
            this.animalsPage.TabIndex = 5;
            this.animalsPage.Text = "Animals";
            // 
            // nameTextBoxCaption
            // 
            this.nameTextBoxCaption.AutoSize = true;
            this.nameTextBoxCaption.Location = new System.Drawing.Point(30, 33);
            this.nameTextBoxCaption.Name = "nameTextBoxCaption";
            this.nameTextBoxCaption.Size = new System.Drawing.Size(35, 13);
            this.nameTextBoxCaption.TabIndex = 1;
            this.nameTextBoxCaption.Text = "Name:";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(170, 30);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(150, 20);
            this.nameTextBox.TabIndex = 2;
            // 
            // farmNameTextBoxCaption
            // 
            this.farmNameTextBoxCaption.AutoSize = true;
            this.farmNameTextBoxCaption.Location = new System.Drawing.Point(30, 63);
            this.farmNameTextBoxCaption.Name = "farmNameTextBoxCaption";
            this.farmNameTextBoxCaption.Size = new System.Drawing.Size(70, 13);
            this.farmNameTextBoxCaption.TabIndex = 3;
            this.farmNameTextBoxCaption.Text = "Farm name:";
            // 
            // farmNameTextBox
            // 
            this.farmNameTextBox.Location = new System.Drawing.Point(170, 60);
            this.farmNameTextBox.Name = "farmNameTextBox";
            this.farmNameTextBox.Size = new System.Drawing.Size(150, 20);
            this.farmNameTextBox.TabIndex = 4;
            // 
            // moneyNumericCaption
            // 
            this.moneyNumericCaption.AutoSize = true;
            this.moneyNumericCaption.Location = new System.Drawing.Point(30, 93);
            this.moneyNumericCaption.Name = "moneyNumericCaption";
            this.moneyNumericCaption.Size = new System.Drawing.Size(42, 13);
            this.moneyNumericCaption.TabIndex = 5;
            this.moneyNumericCaption.Text = "Money:";
            // 
            // moneyNumeric
            // 
            this.moneyNumeric.Location = new System.Drawing.Point(170, 90);
            this.moneyNumeric.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.moneyNumeric.Name = "moneyNumeric";
            this.moneyNumeric.Size = new System.Drawing.Size(150, 20);
            this.moneyNumeric.TabIndex = 6;
            // 
            // moneyEarnedLabelCaption
            // 
            this.moneyEarnedLabelCaption.AutoSize = true;
            this.moneyEarnedLabelCaption.Location = new System.Drawing.Point(30, 123);
            this.moneyEarnedLabelCaption.Name = "moneyEarnedLabelCaption";
            this.moneyEarnedLabelCaption.Size = new System.Drawing.Size(133, 13);
            this.moneyEarnedLabelCaption.TabIndex = 7;
            this.moneyEarnedLabelCaption.Text = "Total money earned:";
            // 
            // moneyEarnedLabel
            // 
            this.moneyEarnedLabel.AutoSize = true;
            this.moneyEarnedLabel.Location = new System.Drawing.Point(170, 123);
            this.moneyEarnedLabel.Name = "moneyEarnedLabel";
            this.moneyEarnedLabel.Size = new System.Drawing.Size(7, 13);
            this.moneyEarnedLabel.TabIndex = 8;
            this.moneyEarnedLabel.Text = "0";
            // 
            // clubCoinsNumericCaption
            // 
            this.clubCoinsNumericCaption.AutoSize = true;
            this.clubCoinsNumericCaption.Location = new System.Drawing.Point(30, 153);
            this.clubCoinsNumericCaption.Name = "clubCoinsNumericCaption";
            this.clubCoinsNumericCaption.Size = new System.Drawing.Size(77, 13);
            this.clubCoinsNumericCaption.TabIndex = 9;
            this.clubCoinsNumericCaption.Text = "Club coins:";
            // 
            // clubCoinsNumeric
            // 
            this.clubCoinsNumeric.Location = new System.Drawing.Point(170, 150);
            this.clubCoinsNumeric.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.clubCoinsNumeric.Name = "clubCoinsNumeric";
            this.clubCoinsNumeric.Size = new System.Drawing.Size(150, 20);
            this.clubCoinsNumeric.TabIndex = 10;
            // 
            // maxStaminaNumericCaption
            // 
            this.maxStaminaNumericCaption.AutoSize = true;
            this.maxStaminaNumericCaption.Location = new System.Drawing.Point(30, 183);
            this.maxStaminaNumericCaption.Name = "maxStaminaNumericCaption";
            this.maxStaminaNumericCaption.Size = new System.Drawing.Size(84, 13);
            this.maxStaminaNumericCaption.TabIndex = 11;
            this.maxStaminaNumericCaption.Text = "Max stamina:";
            // 
            // maxStaminaNumeric
            // 
            this.maxStaminaNumeric.Location = new System.Drawing.Point(170, 180);
            this.maxStaminaNumeric.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.maxStaminaNumeric.Name = "maxStaminaNumeric";
            this.maxStaminaNumeric.Size = new System.Drawing.Size(150, 20);
            this.maxStaminaNumeric.TabIndex = 12;
            // 
            // maxHealthNumericCaption
            // 
            this.maxHealthNumericCaption.AutoSize = true;
            this.maxHealthNumericCaption.Location = new System.Drawing.Point(30, 213);
            this.maxHealthNumericCaption.Name = "maxHealthNumericCaption";
            this.maxHealthNumericCaption.Size = new System.Drawing.Size(77, 13);
            this.maxHealthNumericCaption.TabIndex = 13;
            this.maxHealthNumericCaption.Text = "Max health:";
            // 
            // maxHealthNumeric
            // 
            this.maxHealthNumeric.Location = new System.Drawing.Point(170, 210);
            this.maxHealthNumeric.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.maxHealthNumeric.Name = "maxHealthNumeric";
            this.maxHealthNumeric.Size = new System.Drawing.Size(150, 20);
            this.maxHealthNumeric.TabIndex = 14;
            // 
            // mineLevelNumericCaption
            // 
            this.mineLevelNumericCaption.AutoSize = true;
            this.mineLevelNumericCaption.Location = new System.Drawing.Point(30, 243);
            this.mineLevelNumericCaption.Name = "mineLevelNumericCaption";
            this.mineLevelNumericCaption.Size = new System.Drawing.Size(133, 13);
            this.mineLevelNumericCaption.TabIndex = 15;
            this.mineLevelNumericCaption.Text = "Deepest mine level:";
            // 
            // mineLevelNumeric
            // 
            this.mineLevelNumeric.Location = new System.Drawing.Point(170, 240);
            this.mineLevelNumeric.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.mineLevelNumeric.Name = "mineLevelNumeric";
            this.mineLevelNumeric.Size = new System.Drawing.Size(150, 20);
            this.mineLevelNumeric.TabIndex = 16;
            // 
            // resilienceNumericCaption
            // 
            this.resilienceNumericCaption.AutoSize = true;
            this.resilienceNumericCaption.Location = new System.Drawing.Point(30, 273);
            this.resilienceNumericCaption.Name = "resilienceNumericCaption";
            this.resilienceNumericCaption.Size = new System.Drawing.Size(77, 13);
            this.resilienceNumericCaption.TabIndex = 17;
            this.resilienceNumericCaption.Text = "Resilience:";
            // 
            // resilienceNumeric
            // 
            this.resilienceNumeric.Location = new System.Drawing.Point(170, 270);
            this.resilienceNumeric.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.resilienceNumeric.Name = "resilienceNumeric";
            this.resilienceNumeric.Size = new System.Drawing.Size(150, 20);
            this.resilienceNumeric.TabIndex = 18;
            // 
            // immunityNumericCaption
            // 
            this.immunityNumericCaption.AutoSize = true;
            this.immunityNumericCaption.Location = new System.Drawing.Point(30, 303);
            this.immunityNumericCaption.Name = "immunityNumericCaption";
            this.immunityNumericCaption.Size = new System.Drawing.Size(63, 13);
            this.immunityNumericCaption.TabIndex = 19;
            this.immunityNumericCaption.Text = "Immunity:";
            // 
            // immunityNumeric
            // 
            this.immunityNumeric.Location = new System.Drawing.Point(170, 300);
            this.immunityNumeric.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.immunityNumeric.Name = "immunityNumeric";
            this.immunityNumeric.Size = new System.Drawing.Size(150, 20);
            this.immunityNumeric.TabIndex = 20;
            // 
            // attackNumericCaption
            // 
            this.attackNumericCaption.AutoSize = true;
            this.attackNumericCaption.Location = new System.Drawing.Point(30, 333);
            this.attackNumericCaption.Name = "attackNumericCaption";
            this.attackNumericCaption.Size = new System.Drawing.Size(49, 13);
            this.attackNumericCaption.TabIndex = 21;
            this.attackNumericCaption.Text = "Attack:";
            // 
            // attackNumeric
            // 
            this.attackNumeric.Location = new System.Drawing.Point(170, 330);
            this.attackNumeric.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.attackNumeric.Name = "attackNumeric";
            this.attackNumeric.Size = new System.Drawing.Size(150, 20);
            this.attackNumeric.TabIndex = 22;
            // 
            // speedNumericCaption
            // 
            this.speedNumericCaption.AutoSize = true;
            this.speedNumericCaption.Location = new System.Drawing.Point(30, 363);
            this.speedNumericCaption.Name = "speedNumericCaption";
            this.speedNumericCaption.Size = new System.Drawing.Size(42, 13);
            this.speedNumericCaption.TabIndex = 23;
            this.speedNumericCaption.Text = "Speed:";
            // 
            // speedNumeric
            // 
            this.speedNumeric.Location = new System.Drawing.Point(170, 360);
            this.speedNumeric.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.speedNumeric.Name = "speedNumeric";
            this.speedNumeric.Size = new System.Drawing.Size(150, 20);
            this.speedNumeric.TabIndex = 24;
            // 
            // knockbackNumericCaption
            // 
            this.knockbackNumericCaption.AutoSize = true;
            this.knockbackNumericCaption.Location = new System.Drawing.Point(340, 33);
            this.knockbackNumericCaption.Name = "knockbackNumericCaption";
            this.knockbackNumericCaption.Size = new System.Drawing.Size(70, 13);
            this.knockbackNumericCaption.TabIndex = 25;
            this.knockbackNumericCaption.Text = "Knockback:";
            // 
            // knockbackNumeric
            // 
            this.knockbackNumeric.DecimalPlaces = 3;
            this.knockbackNumeric.Location = new System.Drawing.Point(470, 30);
            this.knockbackNumeric.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.knockbackNumeric.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.knockbackNumeric.Name = "knockbackNumeric";
            this.knockbackNumeric.Size = new System.Drawing.Size(100, 20);
            this.knockbackNumeric.TabIndex = 26;
            // 
            // attackBonusNumericCaption
            // 
            this.attackBonusNumericCaption.AutoSize = true;
            this.attackBonusNumericCaption.Location = new System.Drawing.Point(340, 63);
            this.attackBonusNumericCaption.Name = "attackBonusNumericCaption";
            this.attackBonusNumericCaption.Size = new System.Drawing.Size(91, 13);
            this.attackBonusNumericCaption.TabIndex = 27;
            this.attackBonusNumericCaption.Text = "Attack bonus:";
            // 
            // attackBonusNumeric
            // 
            this.attackBonusNumeric.DecimalPlaces = 3;
            this.attackBonusNumeric.Location = new System.Drawing.Point(470, 60);
            this.attackBonusNumeric.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.attackBonusNumeric.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.attackBonusNumeric.Name = "attackBonusNumeric";
            this.attackBonusNumeric.Size = new System.Drawing.Size(100, 20);
            this.attackBonusNumeric.TabIndex = 28;
            // 
            // weaponSpeedNumericCaption
            // 
            this.weaponSpeedNumericCaption.AutoSize = true;
            this.weaponSpeedNumericCaption.Location = new System.Drawing.Point(340, 93);
            this.weaponSpeedNumericCaption.Name = "weaponSpeedNumericCaption";
            this.weaponSpeedNumericCaption.Size = new System.Drawing.Size(91, 13);
            this.weaponSpeedNumericCaption.TabIndex = 29;
            this.weaponSpeedNumericCaption.Text = "Weapon speed:";
            // 
            // weaponSpeedNumeric
            // 
            this.weaponSpeedNumeric.DecimalPlaces = 3;
            this.weaponSpeedNumeric.Location = new System.Drawing.Point(470, 90);
            this.weaponSpeedNumeric.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.weaponSpeedNumeric.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.weaponSpeedNumeric.Name = "weaponSpeedNumeric";
            this.weaponSpeedNumeric.Size = new System.Drawing.Size(100, 20);
            this.weaponSpeedNumeric.TabIndex = 30;
            // 
            // critChanceNumericCaption
            // 
            this.critChanceNumericCaption.AutoSize = true;
            this.critChanceNumericCaption.Location = new System.Drawing.Point(340, 123);
            this.critChanceNumericCaption.Name = "critChanceNumericCaption";
            this.critChanceNumericCaption.Size = new System.Drawing.Size(84, 13);
            this.critChanceNumericCaption.TabIndex = 31;
            this.critChanceNumericCaption.Text = "Crit chance:";
            // 
            // critChanceNumeric
            // 
            this.critChanceNumeric.DecimalPlaces = 3;
            this.critChanceNumeric.Location = new System.Drawing.Point(470, 120);
            this.critChanceNumeric.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.critChanceNumeric.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.critChanceNumeric.Name = "critChanceNumeric";
            this.critChanceNumeric.Size = new System.Drawing.Size(100, 20);
            this.critChanceNumeric.TabIndex = 32;
            // 
            // critPowerNumericCaption
            // 
            this.critPowerNumericCaption.AutoSize = true;
            this.critPowerNumericCaption.Location = new System.Drawing.Point(340, 153);
            this.critPowerNumericCaption.Name = "critPowerNumericCaption";
            this.critPowerNumericCaption.Size = new System.Drawing.Size(77, 13);
            this.critPowerNumericCaption.TabIndex = 33;
            this.critPowerNumericCaption.Text = "Crit power:";
            // 
            // critPowerNumeric
            // 
            this.critPowerNumeric.DecimalPlaces = 3;
            this.critPowerNumeric.Location = new System.Drawing.Point(470, 150);
            this.critPowerNumeric.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.critPowerNumeric.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.critPowerNumeric.Name = "critPowerNumeric";
            this.critPowerNumeric.Size = new System.Drawing.Size(100, 20);
            this.critPowerNumeric.TabIndex = 34;
            // 
            // magneticRadiusNumericCaption
            // 
            this.magneticRadiusNumericCaption.AutoSize = true;
            this.magneticRadiusNumericCaption.Location = new System.Drawing.Point(340, 183);
            this.magneticRadiusNumericCaption.Name = "magneticRadiusNumericCaption";
            this.magneticRadiusNumericCaption.Size = new System.Drawing.Size(112, 13);
            this.magneticRadiusNumericCaption.TabIndex = 35;
            this.magneticRadiusNumericCaption.Text = "Magnetic radius:";
            // 
            // magneticRadiusNumeric
            // 
            this.magneticRadiusNumeric.DecimalPlaces = 3;
            this.magneticRadiusNumeric.Location = new System.Drawing.Point(470, 180);
            this.magneticRadiusNumeric.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.magneticRadiusNumeric.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.magneticRadiusNumeric.Name = "magneticRadiusNumeric";
            this.magneticRadiusNumeric.Size = new System.Drawing.Size(100, 20);
            this.magneticRadiusNumeric.TabIndex = 36;
            // 
            // invincibilityNumericCaption
            // 
            this.invincibilityNumericCaption.AutoSize = true;
            this.invincibilityNumericCaption.Location = new System.Drawing.Point(340, 213);
            this.invincibilityNumericCaption.Name = "invincibilityNumericCaption";
            this.invincibilityNumericCaption.Size = new System.Drawing.Size(140, 13);
            this.invincibilityNumericCaption.TabIndex = 37;
            this.invincibilityNumericCaption.Text = "Invincibility timer:";
            // 
            // invincibilityNumeric
            // 
            this.invincibilityNumeric.DecimalPlaces = 3;
            this.invincibilityNumeric.Location = new System.Drawing.Point(470, 210);
            this.invincibilityNumeric.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.invincibilityNumeric.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.invincibilityNumeric.Name = "invincibilityNumeric";
            this.invincibilityNumeric.Size = new System.Drawing.Size(100, 20);
            this.invincibilityNumeric.TabIndex = 38;
            // 
            // precisionNumericCaption
            // 
            this.precisionNumericCaption.AutoSize = true;
            this.precisionNumericCaption.Location = new System.Drawing.Point(340, 243);
            this.precisionNumericCaption.Name = "precisionNumericCaption";
            this.precisionNumericCaption.Size = new System.Drawing.Size(119, 13);
            this.precisionNumericCaption.TabIndex = 39;
            this.precisionNumericCaption.Text = "Weapon precision:";
            // 
            // precisionNumeric
            // 
            this.precisionNumeric.DecimalPlaces = 3;
            this.precisionNumeric.Location = new System.Drawing.Point(470, 240);
            this.precisionNumeric.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.precisionNumeric.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.precisionNumeric.Name = "precisionNumeric";
            this.precisionNumeric.Size = new System.Drawing.Size(100, 20);
            this.precisionNumeric.TabIndex = 40;
            // 
            // skullKeyCheckBox
            // 
            this.skullKeyCheckBox.AutoSize = true;
            this.skullKeyCheckBox.Location = new System.Drawing.Point(340, 275);
            this.skullKeyCheckBox.Name = "skullKeyCheckBox";
            this.skullKeyCheckBox.Size = new System.Drawing.Size(83, 17);
            this.skullKeyCheckBox.TabIndex = 41;
            this.skullKeyCheckBox.Text = "Skull key";
            this.skullKeyCheckBox.UseVisualStyleBackColor = true;
            // 
            // rustyKeyCheckBox
            // 
            this.rustyKeyCheckBox.AutoSize = true;
            this.rustyKeyCheckBox.Location = new System.Drawing.Point(460, 275);
            this.rustyKeyCheckBox.Name = "rustyKeyCheckBox";
            this.rustyKeyCheckBox.Size = new System.Drawing.Size(83, 17);
            this.rustyKeyCheckBox.TabIndex = 42;
            this.rustyKeyCheckBox.Text = "Rusty key";
            this.rustyKeyCheckBox.UseVisualStyleBackColor = true;
            // 
            // skullDoorCheckBox
            // 
            this.skullDoorCheckBox.AutoSize = true;
            this.skullDoorCheckBox.Location = new System.Drawing.Point(340, 299);
            this.skullDoorCheckBox.Name = "skullDoorCheckBox";
            this.skullDoorCheckBox.Size = new System.Drawing.Size(125, 17);
            this.skullDoorCheckBox.TabIndex = 43;
            this.skullDoorCheckBox.Text = "Skull door open";
            this.skullDoorCheckBox.UseVisualStyleBackColor = true;
            // 
            // stardewHeroCheckBox
            // 
            this.stardewHeroCheckBox.AutoSize = true;
            this.stardewHeroCheckBox.Location = new System.Drawing.Point(460, 299);
            this.stardewHeroCheckBox.Name = "stardewHeroCheckBox";
            this.stardewHeroCheckBox.Size = new System.Drawing.Size(104, 17);
            this.stardewHeroCheckBox.TabIndex = 44;
            this.stardewHeroCheckBox.Text = "Stardew hero";
            this.stardewHeroCheckBox.UseVisualStyleBackColor = true;
            // 
            // clubCardCheckBox
            // 
            this.clubCardCheckBox.AutoSize = true;
            this.clubCardCheckBox.Location = new System.Drawing.Point(340, 323);
            this.clubCardCheckBox.Name = "clubCardCheckBox";
            this.clubCardCheckBox.Size = new System.Drawing.Size(83, 17);
            this.clubCardCheckBox.TabIndex = 45;
            this.clubCardCheckBox.Text = "Club card";
            this.clubCardCheckBox.UseVisualStyleBackColor = true;
            // 
            // busTicketCheckBox
            // 
            this.busTicketCheckBox.AutoSize = true;
            this.busTicketCheckBox.Location = new System.Drawing.Point(460, 323);
            this.busTicketCheckBox.Name = "busTicketCheckBox";
            this.busTicketCheckBox.Size = new System.Drawing.Size(90, 17);
            this.busTicketCheckBox.TabIndex = 46;
            this.busTicketCheckBox.Text = "Bus ticket";
            this.busTicketCheckBox.UseVisualStyleBackColor = true;
            // 
            // specialCharmCheckBox
            // 
            this.specialCharmCheckBox.AutoSize = true;
            this.specialCharmCheckBox.Location = new System.Drawing.Point(340, 347);
            this.specialCharmCheckBox.Name = "specialCharmCheckBox";
            this.specialCharmCheckBox.Size = new System.Drawing.Size(111, 17);
            this.specialCharmCheckBox.TabIndex = 47;
            this.specialCharmCheckBox.Text = "Special charm";
            this.specialCharmCheckBox.UseVisualStyleBackColor = true;
            // 
            // dwarvesCheckBox
            // 
            this.dwarvesCheckBox.AutoSize = true;
            this.dwarvesCheckBox.Location = new System.Drawing.Point(460, 347);
            this.dwarvesCheckBox.Name = "dwarvesCheckBox";
            this.dwarvesCheckBox.Size = new System.Drawing.Size(125, 17);
            this.dwarvesCheckBox.TabIndex = 48;
            this.dwarvesCheckBox.Text = "Speaks Dwarvish";
            this.dwarvesCheckBox.UseVisualStyleBackColor = true;
            // 
            // professionsCaption
            // 
            this.professionsCaption.AutoSize = true;
            this.professionsCaption.Location = new System.Drawing.Point(600, 30);
            this.professionsCaption.Name = "professionsCaption";
            this.professionsCaption.Size = new System.Drawing.Size(84, 13);
            this.professionsCaption.TabIndex = 49;
            this.professionsCaption.Text = "Professions:";
            // 
            // professionsList
            // 
            this.professionsList.Items.AddRange(new object[] {
            "Rancher",
            "Tiller",
            "Coopmaster",
            "Shepherd",
            "Artisan",
            "Agriculturist",
            "Fisher",
            "Trapper",
            "Angler",
            "Pirate",
            "Mariner",
            "Luremaster",
            "Forester",
            "Gatherer",
            "Lumberjack",
            "Tapper",
            "Botanist",
            "Tracker",
            "Miner",
            "Geologist",
            "Blacksmith",
            "Prospector",
            "Excavator",
            "Gemologist",
            "Fighter",
            "Scout",
            "Brute",
            "Defender",
            "Acrobat",
            "Desperado"});
            this.professionsList.CheckOnClick = true;
            this.professionsList.FormattingEnabled = true;
            this.professionsList.Location = new System.Drawing.Point(600, 50);
            this.professionsList.Name = "professionsList";
            this.professionsList.Size = new System.Drawing.Size(165, 334);
            this.professionsList.TabIndex = 50;
            // 
            // characterEditorButton
            // 
            this.characterEditorButton.Location = new System.Drawing.Point(30, 400);
            this.characterEditorButton.Name = "characterEditorButton";
            this.characterEditorButton.Size = new System.Drawing.Size(150, 30);
            this.characterEditorButton.TabIndex = 51;
            this.characterEditorButton.Text = "Character Editor";
            this.characterEditorButton.UseVisualStyleBackColor = true;
            this.characterEditorButton.Click += new System.EventHandler(this.characterEditorButton_Click);
            // 
            // inventoryGrid
            // 
            this.inventoryGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.inventoryGridId,
            this.inventoryGridImage,
            this.inventoryGridName,
            this.inventoryGridAmount});
            this.inventoryGrid.AllowUserToAddRows = false;
            this.inventoryGrid.AllowUserToDeleteRows = false;
            this.inventoryGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.inventoryGrid.Location = new System.Drawing.Point(30, 30);
            this.inventoryGrid.MultiSelect = false;
            this.inventoryGrid.Name = "inventoryGrid";
            this.inventoryGrid.ReadOnly = true;
            this.inventoryGrid.RowHeadersVisible = false;
            this.inventoryGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.inventoryGrid.Size = new System.Drawing.Size(420, 500);
            this.inventoryGrid.TabIndex = 52;
            this.inventoryGrid.SelectionChanged += new System.EventHandler(this.inventoryGrid_SelectionChanged);
            // 
            // inventoryGridId
            // 
            this.inventoryGridId.DataPropertyName = "ID";
            this.inventoryGridId.HeaderText = "Slot";
            this.inventoryGridId.Name = "inventoryGridId";
            this.inventoryGridId.ReadOnly = true;
            this.inventoryGridId.Width = 40;
            // 
            // inventoryGridImage
            // 
            this.inventoryGridImage.DataPropertyName = "ITEMIMAGE";
            this.inventoryGridImage.HeaderText = "";
            this.inventoryGridImage.Name = "inventoryGridImage";
            this.inventoryGridImage.ReadOnly = true;
            this.inventoryGridImage.Width = 40;
            // 
            // inventoryGridName
            // 
            this.inventoryGridName.DataPropertyName = "ITEMNAME";
            this.inventoryGridName.HeaderText = "Item";
            this.inventoryGridName.Name = "inventoryGridName";
            this.inventoryGridName.ReadOnly = true;
            this.inventoryGridName.Width = 230;
            // 
            // inventoryGridAmount
            // 
            this.inventoryGridAmount.DataPropertyName = "AMOUNT";
            this.inventoryGridAmount.HeaderText = "Amount";
            this.inventoryGridAmount.Name = "inventoryGridAmount";
            this.inventoryGridAmount.ReadOnly = true;
            this.inventoryGridAmount.Width = 70;
            // 
            // inventoryAmountCaption
            // 
            this.inventoryAmountCaption.AutoSize = true;
            this.inventoryAmountCaption.Location = new System.Drawing.Point(470, 33);
            this.inventoryAmountCaption.Name = "inventoryAmountCaption";
            this.inventoryAmountCaption.Size = new System.Drawing.Size(49, 13);
            this.inventoryAmountCaption.TabIndex = 53;
            this.inventoryAmountCaption.Text = "Amount:";
            // 
            // inventoryAmount
            // 
            this.inventoryAmount.Location = new System.Drawing.Point(560, 30);
            this.inventoryAmount.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.inventoryAmount.Name = "inventoryAmount";
            this.inventoryAmount.Size = new System.Drawing.Size(80, 20);
            this.inventoryAmount.TabIndex = 54;
            // 
            // inventoryQualityCaption
            // 
            this.inventoryQualityCaption.AutoSize = true;
            this.inventoryQualityCaption.Location = new System.Drawing.Point(470, 63);
            this.inventoryQualityCaption.Name = "inventoryQualityCaption";
            this.inventoryQualityCaption.Size = new System.Drawing.Size(56, 13);
            this.inventoryQualityCaption.TabIndex = 55;
            this.inventoryQualityCaption.Text = "Quality:";
            // 
            // inventoryQuality
            // 
            this.inventoryQuality.Location = new System.Drawing.Point(560, 60);
            this.inventoryQuality.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.inventoryQuality.Name = "inventoryQuality";
            this.inventoryQuality.Size = new System.Drawing.Size(80, 20);
            this.inventoryQuality.TabIndex = 56;
            // 
            // inventoryToolLevelCaption
            // 
            this.inventoryToolLevelCaption.AutoSize = true;
            this.inventoryToolLevelCaption.Location = new System.Drawing.Point(470, 93);
            this.inventoryToolLevelCaption.Name = "inventoryToolLevelCaption";
            this.inventoryToolLevelCaption.Size = new System.Drawing.Size(77, 13);
            this.inventoryToolLevelCaption.TabIndex = 57;
            this.inventoryToolLevelCaption.Text = "Tool level:";
            // 
            // inventoryToolLevel
            // 
            this.inventoryToolLevel.Location = new System.Drawing.Point(560, 90);
            this.inventoryToolLevel.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.inventoryToolLevel.Name = "inventoryToolLevel";
            this.inventoryToolLevel.Size = new System.Drawing.Size(80, 20);
            this.inventoryToolLevel.TabIndex = 58;
            // 
            // inventoryUpdateButton
            // 
            this.inventoryUpdateButton.Location = new System.Drawing.Point(560, 120);
            this.inventoryUpdateButton.Name = "inventoryUpdateButton";
            this.inventoryUpdateButton.Size = new System.Drawing.Size(80, 30);
            this.inventoryUpdateButton.TabIndex = 59;
            this.inventoryUpdateButton.Text = "Update";
            this.inventoryUpdateButton.UseVisualStyleBackColor = true;
            this.inventoryUpdateButton.Click += new System.EventHandler(this.inventoryUpdateButton_Click);
            // 
            // inventoryReplaceCaption
            // 
            this.inventoryReplaceCaption.AutoSize = true;
            this.inventoryReplaceCaption.Location = new System.Drawing.Point(470, 180);
            this.inventoryReplaceCaption.Name = "inventoryReplaceCaption";
            this.inventoryReplaceCaption.Size = new System.Drawing.Size(91, 13);
            this.inventoryReplaceCaption.TabIndex = 60;
            this.inventoryReplaceCaption.Text = "Replace with:";
            // 
            // inventoryItemComboBox
            // 
            this.inventoryItemComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.inventoryItemComboBox.FormattingEnabled = true;
            this.inventoryItemComboBox.Location = new System.Drawing.Point(470, 200);
            this.inventoryItemComboBox.Name = "inventoryItemComboBox";
            this.inventoryItemComboBox.Size = new System.Drawing.Size(290, 21);
            this.inventoryItemComboBox.TabIndex = 61;
            // 
            // inventoryReplaceButton
            // 
            this.inventoryReplaceButton.Location = new System.Drawing.Point(470, 230);
            this.inventoryReplaceButton.Name = "inventoryReplaceButton";
            this.inventoryReplaceButton.Size = new System.Drawing.Size(80, 30);
            this.inventoryReplaceButton.TabIndex = 62;
            this.inventoryReplaceButton.Text = "Replace";
            this.inventoryReplaceButton.UseVisualStyleBackColor = true;
            this.inventoryReplaceButton.Click += new System.EventHandler(this.inventoryReplaceButton_Click);
            // 
            // chestList
            // 
            this.chestList.FormattingEnabled = true;
            this.chestList.Location = new System.Drawing.Point(30, 30);
            this.chestList.Name = "chestList";
            this.chestList.Size = new System.Drawing.Size(150, 500);
            this.chestList.TabIndex = 63;
            this.chestList.SelectedIndexChanged += new System.EventHandler(this.chestList_SelectedIndexChanged);
            // 
            // chestGrid
            // 
            this.chestGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chestGridId,
            this.chestGridImage,
            this.chestGridName,
            this.chestGridAmount});
            this.chestGrid.AllowUserToAddRows = false;
            this.chestGrid.AllowUserToDeleteRows = false;
            this.chestGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.chestGrid.Location = new System.Drawing.Point(195, 30);
            this.chestGrid.MultiSelect = false;
            this.chestGrid.Name = "chestGrid";
            this.chestGrid.ReadOnly = true;
            this.chestGrid.RowHeadersVisible = false;
            this.chestGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.chestGrid.Size = new System.Drawing.Size(330, 500);
            this.chestGrid.TabIndex = 64;
            this.chestGrid.SelectionChanged += new System.EventHandler(this.chestGrid_SelectionChanged);
            // 
            // chestGridId
            // 
            this.chestGridId.DataPropertyName = "ID";
            this.chestGridId.HeaderText = "Slot";
            this.chestGridId.Name = "chestGridId";
            this.chestGridId.ReadOnly = true;
            this.chestGridId.Width = 40;
            // 
            // chestGridImage
            // 
            this.chestGridImage.DataPropertyName = "ITEMIMAGE";
            this.chestGridImage.HeaderText = "";
            this.chestGridImage.Name = "chestGridImage";
            this.chestGridImage.ReadOnly = true;
            this.chestGridImage.Width = 40;
            // 
            // chestGridName
            // 
            this.chestGridName.DataPropertyName = "ITEMNAME";
            this.chestGridName.HeaderText = "Item";
            this.chestGridName.Name = "chestGridName";
            this.chestGridName.ReadOnly = true;
            this.chestGridName.Width = 140;
            // 
            // chestGridAmount
            // 
            this.chestGridAmount.DataPropertyName = "AMOUNT";
            this.chestGridAmount.HeaderText = "Amount";
            this.chestGridAmount.Name = "chestGridAmount";
            this.chestGridAmount.ReadOnly = true;
            this.chestGridAmount.Width = 70;
            // 
            // chestAmountCaption
            // 
            this.chestAmountCaption.AutoSize = true;
            this.chestAmountCaption.Location = new System.Drawing.Point(545, 33);
            this.chestAmountCaption.Name = "chestAmountCaption";
            this.chestAmountCaption.Size = new System.Drawing.Size(49, 13);
            this.chestAmountCaption.TabIndex = 65;
            this.chestAmountCaption.Text = "Amount:";
            // 
            // chestAmount
            // 
            this.chestAmount.Location = new System.Drawing.Point(620, 30);
            this.chestAmount.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.chestAmount.Name = "chestAmount";
            this.chestAmount.Size = new System.Drawing.Size(80, 20);
            this.chestAmount.TabIndex = 66;
            // 
            // chestQualityCaption
            // 
            this.chestQualityCaption.AutoSize = true;
            this.chestQualityCaption.Location = new System.Drawing.Point(545, 63);
            this.chestQualityCaption.Name = "chestQualityCaption";
            this.chestQualityCaption.Size = new System.Drawing.Size(56, 13);
            this.chestQualityCaption.TabIndex = 67;
            this.chestQualityCaption.Text = "Quality:";
            // 
            // chestQuality
            // 
            this.chestQuality.Location = new System.Drawing.Point(620, 60);
            this.chestQuality.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.chestQuality.Name = "chestQuality";
            this.chestQuality.Size = new System.Drawing.Size(80, 20);
            this.chestQuality.TabIndex = 68;
            // 
            // chestUpdateButton
            // 
            this.chestUpdateButton.Location = new System.Drawing.Point(620, 90);
            this.chestUpdateButton.Name = "chestUpdateButton";
            this.chestUpdateButton.Size = new System.Drawing.Size(80, 30);
            this.chestUpdateButton.TabIndex = 69;
            this.chestUpdateButton.Text = "Update";
            this.chestUpdateButton.UseVisualStyleBackColor = true;
            this.chestUpdateButton.Click += new System.EventHandler(this.chestUpdateButton_Click);
            // 
            // chestReplaceCaption
            // 
            this.chestReplaceCaption.AutoSize = true;
            this.chestReplaceCaption.Location = new System.Drawing.Point(545, 150);
            this.chestReplaceCaption.Name = "chestReplaceCaption";
            this.chestReplaceCaption.Size = new System.Drawing.Size(91, 13);
            this.chestReplaceCaption.TabIndex = 70;
            this.chestReplaceCaption.Text = "Replace with:";
            // 
            // chestItemComboBox
            // 
            this.chestItemComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chestItemComboBox.FormattingEnabled = true;
            this.chestItemComboBox.Location = new System.Drawing.Point(545, 170);
            this.chestItemComboBox.Name = "chestItemComboBox";
            this.chestItemComboBox.Size = new System.Drawing.Size(220, 21);
            this.chestItemComboBox.TabIndex = 71;
            // 
            // chestReplaceButton
            // 
            this.chestReplaceButton.Location = new System.Drawing.Point(545, 200);
            this.chestReplaceButton.Name = "chestReplaceButton";
            this.chestReplaceButton.Size = new System.Drawing.Size(80, 30);
            this.chestReplaceButton.TabIndex = 72;
            this.chestReplaceButton.Text = "Replace";
            this.chestReplaceButton.UseVisualStyleBackColor = true;
            this.chestReplaceButton.Click += new System.EventHandler(this.chestReplaceButton_Click);
            // 
            // knownCookingListCaption
            // 
            this.knownCookingListCaption.AutoSize = true;
            this.knownCookingListCaption.Location = new System.Drawing.Point(30, 30);
            this.knownCookingListCaption.Name = "knownCookingListCaption";
            this.knownCookingListCaption.Size = new System.Drawing.Size(147, 13);
            this.knownCookingListCaption.TabIndex = 73;
            this.knownCookingListCaption.Text = "Known cooking recipes";
            // 
            // knownCookingList
            // 
            this.knownCookingList.FormattingEnabled = true;
            this.knownCookingList.Location = new System.Drawing.Point(30, 50);
            this.knownCookingList.Name = "knownCookingList";
            this.knownCookingList.Size = new System.Drawing.Size(170, 480);
            this.knownCookingList.TabIndex = 74;
            // 
            // availableCookingListCaption
            // 
            this.availableCookingListCaption.AutoSize = true;
            this.availableCookingListCaption.Location = new System.Drawing.Point(210, 30);
            this.availableCookingListCaption.Name = "availableCookingListCaption";
            this.availableCookingListCaption.Size = new System.Drawing.Size(168, 13);
            this.availableCookingListCaption.TabIndex = 75;
            this.availableCookingListCaption.Text = "Cooking recipes to learn";
            // 
            // availableCookingList
            // 
            this.availableCookingList.FormattingEnabled = true;
            this.availableCookingList.Location = new System.Drawing.Point(210, 50);
            this.availableCookingList.Name = "availableCookingList";
            this.availableCookingList.Size = new System.Drawing.Size(170, 480);
            this.availableCookingList.TabIndex = 76;
            // 
            // knownCraftingListCaption
            // 
            this.knownCraftingListCaption.AutoSize = true;
            this.knownCraftingListCaption.Location = new System.Drawing.Point(390, 30);
            this.knownCraftingListCaption.Name = "knownCraftingListCaption";
            this.knownCraftingListCaption.Size = new System.Drawing.Size(154, 13);
            this.knownCraftingListCaption.TabIndex = 77;
            this.knownCraftingListCaption.Text = "Known crafting recipes";
            // 
            // knownCraftingList
            // 
            this.knownCraftingList.FormattingEnabled = true;
            this.knownCraftingList.Location = new System.Drawing.Point(390, 50);
            this.knownCraftingList.Name = "knownCraftingList";
            this.knownCraftingList.Size = new System.Drawing.Size(170, 480);
            this.knownCraftingList.TabIndex = 78;
            // 
            // availableCraftingListCaption
            // 
            this.availableCraftingListCaption.AutoSize = true;
            this.availableCraftingListCaption.Location = new System.Drawing.Point(570, 30);
            this.availableCraftingListCaption.Name = "availableCraftingListCaption";
            this.availableCraftingListCaption.Size = new System.Drawing.Size(175, 13);
            this.availableCraftingListCaption.TabIndex = 79;
            this.availableCraftingListCaption.Text = "Crafting recipes to learn";
            // 
            // availableCraftingList
            // 
            this.availableCraftingList.FormattingEnabled = true;
            this.availableCraftingList.Location = new System.Drawing.Point(570, 50);
            this.availableCraftingList.Name = "availableCraftingList";
            this.availableCraftingList.Size = new System.Drawing.Size(170, 480);
            this.availableCraftingList.TabIndex = 80;
            // 
            // villagerRelationships
            // 
            this.villagerRelationships.Dock = System.Windows.Forms.DockStyle.Fill;
            this.villagerRelationships.Name = "villagerRelationships";
            this.villagerRelationships.TabIndex = 0;
            // 
            // animalRelationships
            // 
            this.animalRelationships.Dock = System.Windows.Forms.DockStyle.Fill;
            this.animalRelationships.Name = "animalRelationships";
            this.animalRelationships.TabIndex = 0;
            // 
            // animalHousesPanel
            // 
            this.animalHousesPanel.AutoScroll = true;
            this.animalHousesPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.animalHousesPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.animalHousesPanel.Name = "animalHousesPanel";
            this.animalHousesPanel.Size = new System.Drawing.Size(766, 170);
            this.animalHousesPanel.TabIndex = 1;
            this.animalHousesPanel.WrapContents = false;
            // 
            // playerPanel
            // 
            this.playerPanel.Controls.Add(this.characterEditorButton);
            this.playerPanel.Controls.Add(this.professionsList);
            this.playerPanel.Controls.Add(this.professionsCaption);
            this.playerPanel.Controls.Add(this.dwarvesCheckBox);
            this.playerPanel.Controls.Add(this.specialCharmCheckBox);
            this.playerPanel.Controls.Add(this.busTicketCheckBox);
            this.playerPanel.Controls.Add(this.clubCardCheckBox);
            this.playerPanel.Controls.Add(this.stardewHeroCheckBox);
            this.playerPanel.Controls.Add(this.skullDoorCheckBox);
            this.playerPanel.Controls.Add(this.rustyKeyCheckBox);
            this.playerPanel.Controls.Add(this.skullKeyCheckBox);
            this.playerPanel.Controls.Add(this.precisionNumeric);
            this.playerPanel.Controls.Add(this.precisionNumericCaption);
            this.playerPanel.Controls.Add(this.invincibilityNumeric);
            this.playerPanel.Controls.Add(this.invincibilityNumericCaption);
            this.playerPanel.Controls.Add(this.magneticRadiusNumeric);
            this.playerPanel.Controls.Add(this.magneticRadiusNumericCaption);
            this.playerPanel.Controls.Add(this.critPowerNumeric);
            this.playerPanel.Controls.Add(this.critPowerNumericCaption);
            this.playerPanel.Controls.Add(this.critChanceNumeric);
            this.playerPanel.Controls.Add(this.critChanceNumericCaption);
            this.playerPanel.Controls.Add(this.weaponSpeedNumeric);
            this.playerPanel.Controls.Add(this.weaponSpeedNumericCaption);
            this.playerPanel.Controls.Add(this.attackBonusNumeric);
            this.playerPanel.Controls.Add(this.attackBonusNumericCaption);
            this.playerPanel.Controls.Add(this.knockbackNumeric);
            this.playerPanel.Controls.Add(this.knockbackNumericCaption);
            this.playerPanel.Controls.Add(this.speedNumeric);
            this.playerPanel.Controls.Add(this.speedNumericCaption);
            this.playerPanel.Controls.Add(this.attackNumeric);
            this.playerPanel.Controls.Add(this.attackNumericCaption);
            this.playerPanel.Controls.Add(this.immunityNumeric);
            this.playerPanel.Controls.Add(this.immunityNumericCaption);
            this.playerPanel.Controls.Add(this.resilienceNumeric);
            this.playerPanel.Controls.Add(this.resilienceNumericCaption);
            this.playerPanel.Controls.Add(this.mineLevelNumeric);
            this.playerPanel.Controls.Add(this.mineLevelNumericCaption);
            this.playerPanel.Controls.Add(this.maxHealthNumeric);
            this.playerPanel.Controls.Add(this.maxHealthNumericCaption);
            this.playerPanel.Controls.Add(this.maxStaminaNumeric);
            this.playerPanel.Controls.Add(this.maxStaminaNumericCaption);
            this.playerPanel.Controls.Add(this.clubCoinsNumeric);
            this.playerPanel.Controls.Add(this.clubCoinsNumericCaption);
            this.playerPanel.Controls.Add(this.moneyEarnedLabel);
            this.playerPanel.Controls.Add(this.moneyEarnedLabelCaption);
            this.playerPanel.Controls.Add(this.moneyNumeric);
            this.playerPanel.Controls.Add(this.moneyNumericCaption);
            this.playerPanel.Controls.Add(this.farmNameTextBox);
            this.playerPanel.Controls.Add(this.farmNameTextBoxCaption);
            this.playerPanel.Controls.Add(this.nameTextBox);
            this.playerPanel.Controls.Add(this.nameTextBoxCaption);
            this.playerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playerPanel.Location = new System.Drawing.Point(0, 0);
            this.playerPanel.Name = "playerPanel";
            this.playerPanel.Size = new System.Drawing.Size(792, 568);
            this.playerPanel.TabIndex = 0;
            // 
            // inventoryPanel
            // 
            this.inventoryPanel.Controls.Add(this.inventoryReplaceButton);
            this.inventoryPanel.Controls.Add(this.inventoryItemComboBox);
            this.inventoryPanel.Controls.Add(this.inventoryReplaceCaption);
            this.inventoryPanel.Controls.Add(this.inventoryUpdateButton);
            this.inventoryPanel.Controls.Add(this.inventoryToolLevel);
            this.inventoryPanel.Controls.Add(this.inventoryToolLevelCaption);
            this.inventoryPanel.Controls.Add(this.inventoryQuality);
            this.inventoryPanel.Controls.Add(this.inventoryQualityCaption);
            this.inventoryPanel.Controls.Add(this.inventoryAmount);
            this.inventoryPanel.Controls.Add(this.inventoryAmountCaption);
            this.inventoryPanel.Controls.Add(this.inventoryGrid);
            this.inventoryPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inventoryPanel.Location = new System.Drawing.Point(0, 0);
            this.inventoryPanel.Name = "inventoryPanel";
            this.inventoryPanel.Size = new System.Drawing.Size(792, 568);
            this.inventoryPanel.TabIndex = 0;
            // 
            // chestsPanel
            // 
            this.chestsPanel.Controls.Add(this.chestReplaceButton);
            this.chestsPanel.Controls.Add(this.chestItemComboBox);
            this.chestsPanel.Controls.Add(this.chestReplaceCaption);
            this.chestsPanel.Controls.Add(this.chestUpdateButton);
            this.chestsPanel.Controls.Add(this.chestQuality);
            this.chestsPanel.Controls.Add(this.chestQualityCaption);
            this.chestsPanel.Controls.Add(this.chestAmount);
            this.chestsPanel.Controls.Add(this.chestAmountCaption);
            this.chestsPanel.Controls.Add(this.chestGrid);
            this.chestsPanel.Controls.Add(this.chestList);
            this.chestsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chestsPanel.Location = new System.Drawing.Point(0, 0);
            this.chestsPanel.Name = "chestsPanel";
            this.chestsPanel.Size = new System.Drawing.Size(792, 568);
            this.chestsPanel.TabIndex = 0;
            // 
            // recipesPanel
            // 
            this.recipesPanel.Controls.Add(this.availableCraftingList);
            this.recipesPanel.Controls.Add(this.availableCraftingListCaption);
            this.recipesPanel.Controls.Add(this.knownCraftingList);
            this.recipesPanel.Controls.Add(this.knownCraftingListCaption);
            this.recipesPanel.Controls.Add(this.availableCookingList);
            this.recipesPanel.Controls.Add(this.availableCookingListCaption);
            this.recipesPanel.Controls.Add(this.knownCookingList);
            this.recipesPanel.Controls.Add(this.knownCookingListCaption);
            this.recipesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recipesPanel.Location = new System.Drawing.Point(0, 0);
            this.recipesPanel.Name = "recipesPanel";
            this.recipesPanel.Size = new System.Drawing.Size(792, 568);
            this.recipesPanel.TabIndex = 0;
            // 
            // villagersPanel
            // 
            this.villagersPanel.Controls.Add(this.villagerRelationships);
            this.villagersPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.villagersPanel.Location = new System.Drawing.Point(0, 0);
            this.villagersPanel.Name = "villagersPanel";
            this.villagersPanel.Size = new System.Drawing.Size(792, 568);
            this.villagersPanel.TabIndex = 0;
            // 
            // animalsPanel
            // 
            this.animalsPanel.Controls.Add(this.animalRelationships);
            this.animalsPanel.Controls.Add(this.animalHousesPanel);
            this.animalsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.animalsPanel.Location = new System.Drawing.Point(0, 0);
            this.animalsPanel.Name = "animalsPanel";
            this.animalsPanel.Size = new System.Drawing.Size(792, 568);
            this.animalsPanel.TabIndex = 0;
            // 
            // Form1
            // 
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.menuStrip);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 664);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stardew Valley Save Editor";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabControl.ResumeLayout(false);
            this.playerPage.ResumeLayout(false);
            this.playerPanel.ResumeLayout(false);
            this.inventoryPage.ResumeLayout(false);
            this.inventoryPanel.ResumeLayout(false);
            this.chestsPage.ResumeLayout(false);
            this.chestsPanel.ResumeLayout(false);
            this.recipesPage.ResumeLayout(false);
            this.recipesPanel.ResumeLayout(false);
            this.villagersPage.ResumeLayout(false);
            this.villagersPanel.ResumeLayout(false);
            this.animalsPage.ResumeLayout(false);
            this.animalsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.moneyNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clubCoinsNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxStaminaNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxHealthNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mineLevelNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resilienceNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.immunityNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attackNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speedNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.knockbackNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attackBonusNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.weaponSpeedNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.critChanceNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.critPowerNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.magneticRadiusNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invincibilityNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.precisionNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryQuality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryToolLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chestGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chestAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chestQuality)).EndInit();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backupManagerMenuItem;
        private System.Windows.Forms.OpenFileDialog openSaveDialog;
        private Stardew_Valley_Save_Editor2.StardewTabControl tabControl;
        private System.Windows.Forms.TabPage playerPage;
        private StardewPanel.StardewPanel playerPanel;
        private System.Windows.Forms.TabPage inventoryPage;
        private StardewPanel.StardewPanel inventoryPanel;
        private System.Windows.Forms.TabPage chestsPage;
        private StardewPanel.StardewPanel chestsPanel;
        private System.Windows.Forms.TabPage recipesPage;
        private StardewPanel.StardewPanel recipesPanel;
        private System.Windows.Forms.TabPage villagersPage;
        private StardewPanel.StardewPanel villagersPanel;
        private System.Windows.Forms.TabPage animalsPage;
        private StardewPanel.StardewPanel animalsPanel;
        private System.Windows.Forms.Label nameTextBoxCaption;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Label farmNameTextBoxCaption;
        private System.Windows.Forms.TextBox farmNameTextBox;
        private System.Windows.Forms.Label moneyNumericCaption;
        private System.Windows.Forms.NumericUpDown moneyNumeric;
        private System.Windows.Forms.Label moneyEarnedLabelCaption;
        private System.Windows.Forms.Label moneyEarnedLabel;
        private System.Windows.Forms.Label clubCoinsNumericCaption;
        private System.Windows.Forms.NumericUpDown clubCoinsNumeric;
        private System.Windows.Forms.Label maxStaminaNumericCaption;
        private System.Windows.Forms.NumericUpDown maxStaminaNumeric;
        private System.Windows.Forms.Label maxHealthNumericCaption;
        private System.Windows.Forms.NumericUpDown maxHealthNumeric;
        private System.Windows.Forms.Label mineLevelNumericCaption;
        private System.Windows.Forms.NumericUpDown mineLevelNumeric;
        private System.Windows.Forms.Label resilienceNumericCaption;
        private System.Windows.Forms.NumericUpDown resilienceNumeric;
        private System.Windows.Forms.Label immunityNumericCaption;
        private System.Windows.Forms.NumericUpDown immunityNumeric;
        private System.Windows.Forms.Label attackNumericCaption;
        private System.Windows.Forms.NumericUpDown attackNumeric;
        private System.Windows.Forms.Label speedNumericCaption;
        private System.Windows.Forms.NumericUpDown speedNumeric;
        private System.Windows.Forms.Label knockbackNumericCaption;
        private System.Windows.Forms.NumericUpDown knockbackNumeric;
        private System.Windows.Forms.Label attackBonusNumericCaption;
        private System.Windows.Forms.NumericUpDown attackBonusNumeric;
        private System.Windows.Forms.Label weaponSpeedNumericCaption;
        private System.Windows.Forms.NumericUpDown weaponSpeedNumeric;
        private System.Windows.Forms.Label critChanceNumericCaption;
        private System.Windows.Forms.NumericUpDown critChanceNumeric;
        private System.Windows.Forms.Label critPowerNumericCaption;
        private System.Windows.Forms.NumericUpDown critPowerNumeric;
        private System.Windows.Forms.Label magneticRadiusNumericCaption;
        private System.Windows.Forms.NumericUpDown magneticRadiusNumeric;
        private System.Windows.Forms.Label invincibilityNumericCaption;
        private System.Windows.Forms.NumericUpDown invincibilityNumeric;
        private System.Windows.Forms.Label precisionNumericCaption;
        private System.Windows.Forms.NumericUpDown precisionNumeric;
        private System.Windows.Forms.CheckBox skullKeyCheckBox;
        private System.Windows.Forms.CheckBox rustyKeyCheckBox;
        private System.Windows.Forms.CheckBox skullDoorCheckBox;
        private System.Windows.Forms.CheckBox stardewHeroCheckBox;
        private System.Windows.Forms.CheckBox clubCardCheckBox;
        private System.Windows.Forms.CheckBox busTicketCheckBox;
        private System.Windows.Forms.CheckBox specialCharmCheckBox;
        private System.Windows.Forms.CheckBox dwarvesCheckBox;
        private System.Windows.Forms.Label professionsCaption;
        private System.Windows.Forms.CheckedListBox professionsList;
        private System.Windows.Forms.Button characterEditorButton;
        private System.Windows.Forms.DataGridView inventoryGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn inventoryGridId;
        private System.Windows.Forms.DataGridViewImageColumn inventoryGridImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn inventoryGridName;
        private System.Windows.Forms.DataGridViewTextBoxColumn inventoryGridAmount;
        private System.Windows.Forms.Label inventoryAmountCaption;
        private System.Windows.Forms.NumericUpDown inventoryAmount;
        private System.Windows.Forms.Label inventoryQualityCaption;
        private System.Windows.Forms.NumericUpDown inventoryQuality;
        private System.Windows.Forms.Label inventoryToolLevelCaption;
        private System.Windows.Forms.NumericUpDown inventoryToolLevel;
        private System.Windows.Forms.Button inventoryUpdateButton;
        private System.Windows.Forms.Label inventoryReplaceCaption;
        private System.Windows.Forms.ComboBox inventoryItemComboBox;
        private System.Windows.Forms.Button inventoryReplaceButton;
        private System.Windows.Forms.ListBox chestList;
        private System.Windows.Forms.DataGridView chestGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn chestGridId;
        private System.Windows.Forms.DataGridViewImageColumn chestGridImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn chestGridName;
        private System.Windows.Forms.DataGridViewTextBoxColumn chestGridAmount;
        private System.Windows.Forms.Label chestAmountCaption;
        private System.Windows.Forms.NumericUpDown chestAmount;
        private System.Windows.Forms.Label chestQualityCaption;
        private System.Windows.Forms.NumericUpDown chestQuality;
        private System.Windows.Forms.Button chestUpdateButton;
        private System.Windows.Forms.Label chestReplaceCaption;
        private System.Windows.Forms.ComboBox chestItemComboBox;
        private System.Windows.Forms.Button chestReplaceButton;
        private System.Windows.Forms.Label knownCookingListCaption;
        private System.Windows.Forms.ListBox knownCookingList;
        private System.Windows.Forms.Label availableCookingListCaption;
        private System.Windows.Forms.ListBox availableCookingList;
        private System.Windows.Forms.Label knownCraftingListCaption;
        private System.Windows.Forms.ListBox knownCraftingList;
        private System.Windows.Forms.Label availableCraftingListCaption;
        private System.Windows.Forms.ListBox availableCraftingList;
        private Stardew_Valley_Save_Editor2.Relationship_Editor.Villager_Relationships villagerRelationships;
        private Stardew_Valley_Save_Editor2.Relationship_Editor.Animal_Relationships animalRelationships;
        private System.Windows.Forms.FlowLayoutPanel animalHousesPanel;
    }
}
