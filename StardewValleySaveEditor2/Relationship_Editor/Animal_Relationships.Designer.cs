namespace Stardew_Valley_Save_Editor2.Relationship_Editor
{
    partial class Animal_Relationships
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
            this.animals = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // animals
            // 
            this.animals.AutoScroll = true;
            this.animals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.animals.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.animals.Location = new System.Drawing.Point(0, 0);
            this.animals.Name = "animals";
            this.animals.Size = new System.Drawing.Size(719, 473);
            this.animals.TabIndex = 0;
            this.animals.WrapContents = false;
            this.animals.Paint += new System.Windows.Forms.PaintEventHandler(this.animals_Paint);
            // 
            // Animal_Relationships
            // 
            this.Controls.Add(this.animals);
            this.Name = "Animal_Relationships";
            this.Size = new System.Drawing.Size(719, 473);
            this.Load += new System.EventHandler(this.Animal_Relationships_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel animals;
    }
}
