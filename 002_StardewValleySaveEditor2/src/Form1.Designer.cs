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
            this.tabControl.SuspendLayout();
            this.playerPage.SuspendLayout();
            this.inventoryPage.SuspendLayout();
            this.chestsPage.SuspendLayout();
            this.recipesPage.SuspendLayout();
            this.villagersPage.SuspendLayout();
            this.animalsPage.SuspendLayout();
            this.SuspendLayout();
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
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(800, 640);
            this.tabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl.TabIndex = 0;
            // 
            // playerPage
            // 
            this.playerPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(210)))), ((int)(((byte)(132)))));
            this.playerPage.Controls.Add(this.playerPanel);
            this.playerPage.Location = new System.Drawing.Point(4, 68);
            this.playerPage.Name = "playerPage";
            this.playerPage.Size = new System.Drawing.Size(792, 568);
            this.playerPage.TabIndex = 0;
            this.playerPage.Text = "Player";
            // 
            // playerPanel
            // 
            this.playerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playerPanel.Location = new System.Drawing.Point(0, 0);
            this.playerPanel.Name = "playerPanel";
            this.playerPanel.Size = new System.Drawing.Size(792, 568);
            this.playerPanel.TabIndex = 0;
            // 
            // inventoryPage
            // 
            this.inventoryPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(210)))), ((int)(((byte)(132)))));
            this.inventoryPage.Controls.Add(this.inventoryPanel);
            this.inventoryPage.Location = new System.Drawing.Point(4, 68);
            this.inventoryPage.Name = "inventoryPage";
            this.inventoryPage.Size = new System.Drawing.Size(792, 568);
            this.inventoryPage.TabIndex = 1;
            this.inventoryPage.Text = "Inventory";
            // 
            // inventoryPanel
            // 
            this.inventoryPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inventoryPanel.Location = new System.Drawing.Point(0, 0);
            this.inventoryPanel.Name = "inventoryPanel";
            this.inventoryPanel.Size = new System.Drawing.Size(792, 568);
            this.inventoryPanel.TabIndex = 0;
            // 
            // chestsPage
            // 
            this.chestsPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(210)))), ((int)(((byte)(132)))));
            this.chestsPage.Controls.Add(this.chestsPanel);
            this.chestsPage.Location = new System.Drawing.Point(4, 68);
            this.chestsPage.Name = "chestsPage";
            this.chestsPage.Size = new System.Drawing.Size(792, 568);
            this.chestsPage.TabIndex = 2;
            this.chestsPage.Text = "Chests";
            // 
            // chestsPanel
            // 
            this.chestsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chestsPanel.Location = new System.Drawing.Point(0, 0);
            this.chestsPanel.Name = "chestsPanel";
            this.chestsPanel.Size = new System.Drawing.Size(792, 568);
            this.chestsPanel.TabIndex = 0;
            // 
            // recipesPage
            // 
            this.recipesPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(210)))), ((int)(((byte)(132)))));
            this.recipesPage.Controls.Add(this.recipesPanel);
            this.recipesPage.Location = new System.Drawing.Point(4, 68);
            this.recipesPage.Name = "recipesPage";
            this.recipesPage.Size = new System.Drawing.Size(792, 568);
            this.recipesPage.TabIndex = 3;
            this.recipesPage.Text = "Recipes";
            // 
            // recipesPanel
            // 
            this.recipesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recipesPanel.Location = new System.Drawing.Point(0, 0);
            this.recipesPanel.Name = "recipesPanel";
            this.recipesPanel.Size = new System.Drawing.Size(792, 568);
            this.recipesPanel.TabIndex = 0;
            // 
            // villagersPage
            // 
            this.villagersPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(210)))), ((int)(((byte)(132)))));
            this.villagersPage.Controls.Add(this.villagersPanel);
            this.villagersPage.Location = new System.Drawing.Point(4, 68);
            this.villagersPage.Name = "villagersPage";
            this.villagersPage.Size = new System.Drawing.Size(792, 568);
            this.villagersPage.TabIndex = 4;
            this.villagersPage.Text = "Villagers";
            // 
            // villagersPanel
            // 
            this.villagersPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.villagersPanel.Location = new System.Drawing.Point(0, 0);
            this.villagersPanel.Name = "villagersPanel";
            this.villagersPanel.Size = new System.Drawing.Size(792, 568);
            this.villagersPanel.TabIndex = 0;
            // 
            // animalsPage
            // 
            this.animalsPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(210)))), ((int)(((byte)(132)))));
            this.animalsPage.Controls.Add(this.animalsPanel);
            this.animalsPage.Location = new System.Drawing.Point(4, 68);
            this.animalsPage.Name = "animalsPage";
            this.animalsPage.Size = new System.Drawing.Size(792, 568);
            this.animalsPage.TabIndex = 5;
            this.animalsPage.Text = "Animals";
            // 
            // animalsPanel
            // 
            this.animalsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.animalsPanel.Location = new System.Drawing.Point(0, 0);
            this.animalsPanel.Name = "animalsPanel";
            this.animalsPanel.Size = new System.Drawing.Size(792, 568);
            this.animalsPanel.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 640);
            this.Controls.Add(this.tabControl);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stardew Valley Save Editor";
            this.tabControl.ResumeLayout(false);
            this.playerPage.ResumeLayout(false);
            this.inventoryPage.ResumeLayout(false);
            this.chestsPage.ResumeLayout(false);
            this.recipesPage.ResumeLayout(false);
            this.villagersPage.ResumeLayout(false);
            this.animalsPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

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
    }
}
