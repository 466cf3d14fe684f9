/*
 * Binds the fields of one barn or coop in the loaded save XML to this row's controls. Each box
 * keeps an XPath in its Tag. Its change handler looks that node up in Form1.SaveInfo.doc and
 * copies the box's text into it, or shows a warning when no save is loaded. Picking a capacity
 * rewrites the name and type boxes, which fires their own handlers in turn. It also writes door
 * coordinates and construction counters through RootNode, which must be set to this building's
 * node first for those writes to happen.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace Stardew_Valley_Save_Editor2.Relationship_Editor
{
    public partial class Animal_House : UserControl
    {
        /// <summary>
        /// Element of this building in the save. While it is null, the door and counter writes are
        /// skipped, but the writes driven by each box's Tag still run.
        /// </summary>
        public XmlNode RootNode; 

        public Animal_House()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Maps the chosen capacity to a tier. The family is read from the current type text, so
        /// "Big Coop" still matches "Coop". For example, with type "Coop" and "8" chosen, name and
        /// type become "Big Coop", the door is left as it is, both counters become 0, and the node
        /// at this combo box's Tag receives "8".
        /// </summary>
        private void AnimalLimit_Combobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (AnimalLimit_Combobox.Text)
            {
                // Any other text leaves name, type and door alone, but the counters and the Tag
                // node are still written after the switch.
                default:
                    {
                        break;
                    }

                case "4":
                    {
                        // Barn is tested before Coop, and any tier name containing Barn matches.
                        // So "Deluxe Barn" with "4" chosen drops back to "Barn" with the door at
                        // 3,3.
                        if(typetextBox.Text.ToString().IndexOf("Barn") != -1)
                        {
                            // Assigning these boxes raises their TextChanged handlers, which write
                            // the new names to the XPaths in their Tags.
                            nametextBox.Text = "Barn";
                            typetextBox.Text = "Barn";
                            if (this.RootNode != null)
                            {
                                // The paths start with "./", so only this building's door is
                                // moved.
                                RootNode.SelectSingleNode("./animalDoor/X").InnerText = "3";
                                RootNode.SelectSingleNode("./animalDoor/Y").InnerText = "3";
                            }
                        }
                        else if (typetextBox.Text.ToString().IndexOf("Coop") != -1)
                        {
                            nametextBox.Text = "Coop";
                            typetextBox.Text = "Coop";
                        }

                        break;
                    }
                case "8":
                    {
                        if (typetextBox.Text.ToString().IndexOf("Barn") != -1)
                        {
                            nametextBox.Text = "Big Barn";
                            typetextBox.Text = "Big Barn";
                            if (this.RootNode != null)
                            {
                                // Big and Deluxe barns share the same door position, 4,3.
                                RootNode.SelectSingleNode("./animalDoor/X").InnerText = "4";
                                RootNode.SelectSingleNode("./animalDoor/Y").InnerText = "3";
                            }
                        }
                        else if (typetextBox.Text.ToString().IndexOf("Coop") != -1)
                        {
                            nametextBox.Text = "Big Coop";
                            typetextBox.Text = "Big Coop";
                        }

                        break;
                    }
                case "12":
                    {
                        if (typetextBox.Text.ToString().IndexOf("Barn") != -1)
                        {
                            nametextBox.Text = "Deluxe Barn";
                            typetextBox.Text = "Deluxe Barn";
                            if (this.RootNode != null)
                            {
                                RootNode.SelectSingleNode("./animalDoor/X").InnerText = "4";
                                RootNode.SelectSingleNode("./animalDoor/Y").InnerText = "3";
                            }
                        }
                        else if (typetextBox.Text.ToString().IndexOf("Coop") != -1)
                        {
                            nametextBox.Text = "Deluxe Coop";
                            typetextBox.Text = "Deluxe Coop";
                        }

                        break;
                    }

            }
            // Runs after every selection, whatever the family or text, and sets both counters to
            // 0.
            if(this.RootNode != null)
            {
                RootNode.SelectSingleNode("./daysUntilUpgrade").InnerText = "0";
                RootNode.SelectSingleNode("./daysOfConstructionLeft").InnerText = "0";
            }

            // The capacity text itself is stored last, at the XPath kept in the sender's Tag.
            if(Form1.SaveInfo.doc != null)
            {

            XmlDocument doc = Form1.SaveInfo.doc;
            ComboBox current = (ComboBox)sender;
            XmlNode cur = doc.SelectSingleNode(current.Tag.ToString());
            // The write is skipped when the node already holds the same text.
            if(cur.InnerText != current.Text.ToString())
            {
                cur.InnerText = current.Text.ToString();
            }
        }
        else
        {
            MessageBox.Show("Save Game not loaded!", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

    }

        /// <summary>
        /// Same write-through as the other handlers. The sender's Tag must hold an XPath into
        /// Form1.SaveInfo.doc, and the node is only overwritten when its text differs.
        /// </summary>
        private void nametextBox_TextChanged(object sender, EventArgs e)
        {
            if (Form1.SaveInfo.doc != null)
            {
                XmlDocument doc = Form1.SaveInfo.doc;
                TextBox current = (TextBox)sender;
                XmlNode cur = doc.SelectSingleNode(current.Tag.ToString());
                if (cur.InnerText != current.Text.ToString())
                {
                    cur.InnerText = current.Text.ToString();
                }
            }
            else
            {
                MessageBox.Show("Save Game not loaded!", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Also fires when the capacity handler renames the building, so a tier change reaches the
        /// save through this path as well as through the name box.
        /// </summary>
        private void typetextBox_TextChanged(object sender, EventArgs e)
        {
            if (Form1.SaveInfo.doc != null)
            {
                XmlDocument doc = Form1.SaveInfo.doc;
                TextBox current = (TextBox)sender;
                XmlNode cur = doc.SelectSingleNode(current.Tag.ToString());
                if (cur.InnerText != current.Text.ToString())
                {
                    cur.InnerText = current.Text.ToString();
                }
            }
            else
            {
                MessageBox.Show("Save Game not loaded!", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void animals_combobox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the raw text without any numeric check; clearing the box writes an empty string
        /// to the node.
        /// </summary>
        private void xloctextbox_TextChanged(object sender, EventArgs e)
        {
            if (Form1.SaveInfo.doc != null)
            {
                XmlDocument doc = Form1.SaveInfo.doc;
                TextBox current = (TextBox)sender;
                XmlNode cur = doc.SelectSingleNode(current.Tag.ToString());
                if (cur.InnerText != current.Text.ToString())
                {
                    cur.InnerText = current.Text.ToString();
                }
            }
            else
            {
                MessageBox.Show("Save Game not loaded!", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same copy as the X handler, for the node in this box's Tag.
        /// </summary>
        private void yloctextbox_TextChanged(object sender, EventArgs e)
        {
            if (Form1.SaveInfo.doc != null)
            {
            XmlDocument doc = Form1.SaveInfo.doc;
            TextBox current = (TextBox)sender;
            XmlNode cur = doc.SelectSingleNode(current.Tag.ToString());
            if (cur.InnerText != current.Text.ToString())
            {
                cur.InnerText = current.Text.ToString();
            }
        }
        else
        {
            MessageBox.Show("Save Game not loaded!", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

        /// <summary>
        /// Same Tag-driven copy for an upgrade counter; the capacity handler writes that node
        /// through RootNode directly instead.
        /// </summary>
        private void daysUntilUpgrade_TextChanged(object sender, EventArgs e)
        {
            if (Form1.SaveInfo.doc != null)
            {
                XmlDocument doc = Form1.SaveInfo.doc;
                TextBox current = (TextBox)sender;
                XmlNode cur = doc.SelectSingleNode(current.Tag.ToString());
                if (cur.InnerText != current.Text.ToString())
                {
                    cur.InnerText = current.Text.ToString();
                }
            }
            else
            {
                MessageBox.Show("Save Game not loaded!", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same Tag-driven copy for the construction counter.
        /// </summary>
        private void daysOfConstructionLeft_TextChanged(object sender, EventArgs e)
        {
            if (Form1.SaveInfo.doc != null)
            {
                XmlDocument doc = Form1.SaveInfo.doc;
                TextBox current = (TextBox)sender;
                XmlNode cur = doc.SelectSingleNode(current.Tag.ToString());
                if (cur.InnerText != current.Text.ToString())
                {
                    cur.InnerText = current.Text.ToString();
                }
            }
            else
            {
                MessageBox.Show("Save Game not loaded!", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
