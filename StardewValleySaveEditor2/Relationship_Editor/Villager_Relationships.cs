/*
 * Builds one row per friendship entry in the loaded save: a name label, a portrait, and a 12-heart
 * HeartBar tied to the first friendship int of that entry. A leading Master row carries an unbound
 * bar whose changes are pushed to every other bar. Bars divide the stored points by 125 when
 * loading and multiply by 125 when writing back. Rows are read by child position, so each row must
 * add its controls in the same order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Stardew_Valley_Save_Editor2.AnimalEditor;

namespace Stardew_Valley_Save_Editor2.Relationship_Editor
{
    public partial class Villager_Relationships : UserControl
    {

        public Villager_Relationships()
        {

            InitializeComponent();
        }

        private void Villager_Relationships_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the list from SaveGame/player/friendships/item; without a save it only warns
        /// and keeps the current rows.
        /// </summary>
        public void Load_FriendShips()
        {
            if (Form1.SaveInfo.doc != null)
            {
                XmlDocument doc = Form1.SaveInfo.doc;
                // Disposing the old rows frees their window handles; each portrait (pic, the third
                // control of a row) is a bitmap of its own.
                for (int i = villagers.Controls.Count - 1; i >= 0; i--)
                {
                    ((PictureBox)villagers.Controls[i].Controls[2]).Image?.Dispose();
                    // Going backwards keeps indices valid, since disposing a row removes it from
                    // the panel.
                    villagers.Controls[i].Dispose();
                }
                villagers.Controls.Clear();
                // Master row goes first, so villager rows follow it.
                add_master_friend_control();
                // Each item pairs a key/string name with a value/ArrayOfInt list.
                foreach(XmlNode xnode in doc.SelectNodes("SaveGame/player/friendships/item"))
                {

                    Label name = new Label();
                    name.Name = "nameblock";
                    name.Text = xnode.SelectSingleNode("key/string").InnerText;
                    name.Font = (Form1.MCLG);
                    name.Margin = new Padding( 4 , 1 , 1 , 1 );
                    name.Dock = DockStyle.Left;

                    PictureBox pic = new PictureBox();
                    pic.Width = 64;
                    pic.Height = 64;
                    pic.Dock = DockStyle.Left;
                    try
                    {
                        // Resource name is "Portrait" plus the villager's name. A missing resource
                        // gives null and falls back to PortraitNobody, and any exception from the
                        // lookup or cast takes the same fallback.
                        pic.Image = (Image)PortraitsResource.ResourceManager.GetObject("Portrait" + xnode.SelectSingleNode("key/string").InnerText);
                        pic.Refresh();
                        if (pic.Image == null)
                        {
                            pic.Image = (Image)PortraitsResource.ResourceManager.GetObject("PortraitNobody");
                        }
                    }
                    catch (Exception)
                    {
                        pic.Image = (Image)PortraitsResource.ResourceManager.GetObject("PortraitNobody");
                        pic.Refresh();
                    }
                    Panel full = new Panel();
                    full.Width = 600;

                    // Only the first int is used. Its XPath becomes the bar's SavePath, so later
                    // edits land on that node.
                    XmlNode friendship = xnode.SelectNodes("value/ArrayOfInt/int")[0];

                    HeartBar heartbar = new HeartBar();
                    heartbar.Dock = DockStyle.Fill;
                    heartbar.Hearts = 12;
                    heartbar.SavePath = InventoryManager.FindXPath(friendship);
                    // Points are parsed as a double, rounded, then divided by 125 with integer
                    // division: 1000 gives 8 hearts, and 1100 also gives 8.
                    heartbar.Value = Convert.ToInt32(Convert.ToDouble(friendship.InnerText)) / 125;
                    heartbar.ValueChanged += HB_ValueChanged;

                    // Places the bar to the right of the 64-pixel portrait (Left 66) and partway
                    // down the row; the bar fills this panel.
                    Panel spot = new Panel();
                    spot.Height = 23;
                    spot.Top = 32;
                    spot.Left = 66;
                    spot.Width = 300;
                    spot.Controls.Add(heartbar);


                    // Add order fixes the child indices used elsewhere: spot is 0, read by
                    // MasterChanged, and pic is 2, read when clearing.
                    full.Controls.Add(spot);
                    full.Controls.Add(name);
                    full.Controls.Add(pic);

                    villagers.Controls.Add(full);
                }
            }
            else
            {
                MessageBox.Show("Save Game not loaded!", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Master row is laid out like a villager row, but its bar has no SavePath and is wired to
        /// MasterChanged instead of HB_ValueChanged, so its own value is never written.
        /// </summary>
        private void add_master_friend_control()
        {
            Label name = new Label();
            name.Name = "nameblock";
            name.Text = "Master";
            name.Font = (Form1.MCLG);
            name.Margin = new Padding(4, 1, 1, 1);
            name.Dock = DockStyle.Left;

            PictureBox pic = new PictureBox();
            pic.Width = 64;
            pic.Height = 64;
            pic.Dock = DockStyle.Left;
            try
            {
                // A new PictureBox has no image yet, so the Grandpa portrait is loaded; an
                // exception falls back to PortraitNobody.
                if (pic.Image == null)
                {
                    pic.Image = (Image)PortraitsResource.ResourceManager.GetObject("PortraitGrandpa");
                }
            }
            catch (Exception)
            {
                pic.Image = (Image)PortraitsResource.ResourceManager.GetObject("PortraitNobody");
                pic.Refresh();
            }
            Panel full = new Panel();
            full.Width = 600;
            HeartBar heartbar = new HeartBar();
            heartbar.Dock = DockStyle.Fill;
            heartbar.Hearts = 12;
            heartbar.ValueChanged += MasterChanged;

            Panel spot = new Panel();
            spot.Height = 23;
            spot.Top = 32;
            spot.Left = 66;
            spot.Width = 300;
            spot.Controls.Add(heartbar);


            full.Controls.Add(spot);
            full.Controls.Add(name);
            full.Controls.Add(pic);

            villagers.Controls.Add(full);
            
        }

        /// <summary>
        /// Pushes the Master value to every other bar through Set_Value. Each bar is found as the
        /// first child of its row's first child, and the Master bar is recognised by reference and
        /// skipped.
        /// </summary>
        private void MasterChanged(object sender, Int32 e)
        {
            HeartBar myhb = (HeartBar)sender;
            foreach(Panel pan in villagers.Controls)
            {
                HeartBar hb = (HeartBar)pan.Controls[0].Controls[0];
                if(hb == myhb)
                {
                    continue;
                }
                hb.Set_Value(myhb.Value);
            }
        }

        /// <summary>
        /// Writes the bar's value times 125 at its SavePath without comparing first; 8 hearts
        /// stores "1000". So a loaded 1100 that is changed and set back to 8 ends up as 1000.
        /// </summary>
        private void HB_ValueChanged(object sender, Int32 e)
        {
            if (Form1.SaveInfo.doc != null)
            {

            XmlDocument doc = Form1.SaveInfo.doc;
            HeartBar current = (HeartBar)sender;
            XmlNode cur = doc.SelectSingleNode(current.SavePath);
            cur.InnerText = (current.Value * 125).ToString();

        }
        else
        {
            MessageBox.Show("Save Game not loaded!", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

        private void villagers_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
