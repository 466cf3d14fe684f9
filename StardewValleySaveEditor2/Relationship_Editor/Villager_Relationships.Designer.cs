namespace Stardew_Valley_Save_Editor2.Relationship_Editor
{
    partial class Villager_Relationships
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.villagers = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // villagers
            // 
            this.villagers.AutoScroll = true;
            this.villagers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.villagers.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.villagers.Location = new System.Drawing.Point(0, 0);
            this.villagers.Name = "villagers";
            this.villagers.Size = new System.Drawing.Size(495, 384);
            this.villagers.TabIndex = 0;
            this.villagers.WrapContents = false;
            this.villagers.Paint += new System.Windows.Forms.PaintEventHandler(this.villagers_Paint);
            // 
            // Villager_Relationships
            // 
            this.Controls.Add(this.villagers);
            this.Name = "Villager_Relationships";
            this.Size = new System.Drawing.Size(495, 384);
            this.Load += new System.EventHandler(this.Villager_Relationships_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel villagers;
    }
}
