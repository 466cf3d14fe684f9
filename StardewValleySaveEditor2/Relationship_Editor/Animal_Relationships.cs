/*
 * Fills a vertical list with one AnimalNode row per pet and farm animal in the loaded save, below
 * a leading Master row. Each row holds XPaths built by InventoryManager.FindXPath plus the current
 * name and age, and for farm animals the friendship. Load_FriendShips rebuilds the whole list on
 * each call. Age changes on the Master row are copied to every other row; its heart changes go
 * only to rows with happiness enabled.
 */
using System;
using System.Windows.Forms;
using Stardew_Valley_Save_Editor2.AnimalEditor;
using System.Xml;

namespace Stardew_Valley_Save_Editor2.Relationship_Editor
{
    public partial class Animal_Relationships : UserControl
    {

        public Animal_Relationships()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears and rebuilds the list; with no save loaded it only warns and leaves the old rows
        /// in place.
        /// </summary>
        public void Load_FriendShips()
        {
            if (Form1.SaveInfo.doc != null)
            {
                XmlDocument doc = Form1.SaveInfo.doc;
                // Disposing the old rows frees their window handles and pictures.
                for (int i = animals.Controls.Count - 1; i >= 0; i--) animals.Controls[i].Dispose();
                // The loop above runs from the end because disposing a child removes it from the
                // panel's collection.
                animals.Controls.Clear();
                // Master row goes first, so the loops below append the save's animals after it.
                add_master_animal_control();
                foreach (XmlNode xnode in doc.GetElementsByTagName("NPC"))
                {
                    // Writes the XPath of every NPC to the console, before any filtering.
                    Console.Write(InventoryManager.FindXPath(xnode) + Environment.NewLine);
                    if(xnode.Attributes.Count > 0)
                    {
                        // In the default case, continue jumps to the next NPC, while break only
                        // leaves the switch. So only Horse, Dog and Cat reach the row-building
                        // code, and NPCs without attributes are skipped by the else branch.
                        switch (xnode.Attributes[0].Value)
                        {
                            default:
                                {
                                    continue;
                                }
                            case "Horse":
                            case "Dog":
                            case "Cat":
                                {
                                    break;
                                }
                        }
                    }
                    else
                    {
                        continue;
                    }
                    AnimalNode pet = new AnimalNode();
                    pet.agepath = InventoryManager.FindXPath(xnode.SelectSingleNode("age"));
                    pet.namepath = InventoryManager.FindXPath(xnode.SelectSingleNode("name"));
                    
                    pet.imagepath = InventoryManager.FindXPath(xnode);
                    
                    pet.animaltype = xnode.Attributes[0].Value;
                    // Image key is the type with spaces removed, so a type like "A B" becomes
                    // "AB".
                    pet.setimage = xnode.Attributes[0].Value.Replace(" ", "");

                    pet.namevalue = xnode.SelectSingleNode("name").InnerText;
                    pet.agevalue = Convert.ToDecimal(xnode.SelectSingleNode("age").InnerText);
                    

                    // Pets get no heart editing, which also keeps the Master heart broadcast away
                    // from them.
                    pet.happynessenabled = false;
                    // Horses also lose the next-animal control; dogs and cats keep it.
                    if(xnode.Attributes[0].Value == "Horse")
                    {
                        pet.nextanimalenabled = false;
                    }
                    animals.Controls.Add(pet);
                }
                // Farm animals take their type from the type child instead of an attribute, and
                // also carry a friendship path and a mature age.
                foreach (XmlNode xnode in doc.GetElementsByTagName("FarmAnimal"))
                {
                    AnimalNode pet = new AnimalNode();
                    
                    pet.agepath = InventoryManager.FindXPath(xnode.SelectSingleNode("age"));
                    pet.namepath = InventoryManager.FindXPath(xnode.SelectSingleNode("name"));
                    pet.heartpath = InventoryManager.FindXPath(xnode.SelectSingleNode("friendshipTowardFarmer"));
                    pet.animalmatureage = Convert.ToInt32(xnode.SelectSingleNode("ageWhenMature").InnerText);
                    
                    pet.animaltype = xnode.SelectSingleNode("type").InnerText;
                    
                    pet.namevalue = xnode.SelectSingleNode("name").InnerText;
                    pet.agevalue = Convert.ToDecimal(xnode.SelectSingleNode("age").InnerText);
                    // Friendship is parsed as a double, rounded to an int, then divided by 100
                    // with integer division: "735.0" gives 735 and then 7 hearts.
                    pet.heartvalue = Convert.ToInt32(Convert.ToDouble(xnode.SelectSingleNode("friendshipTowardFarmer").InnerText)) / 100;
                    
                    pet.imagepath = InventoryManager.FindXPath(xnode);
                    pet.setimage = xnode.SelectSingleNode("type").InnerText.Replace(" ", "");

                    animals.Controls.Add(pet);

                }
                
            }
            else
            {
                MessageBox.Show("Save Game not loaded!", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Builds the Master row, the only row subscribed to the broadcast handlers here. It has
        /// rename disabled and the Grandpa portrait, and its paths are left unset.
        /// </summary>
        private void add_master_animal_control()
        {
            AnimalNode mp = new AnimalNode();
            mp.animalmatureage = 0;
            mp.animaltype = "Master";
            mp.namevalue = "Master";
            mp.agevalue = 1;
            mp.setimage = "PortraitGrandpa";
            mp.renameenabled = false;
            mp.heartvaluechanged += An_heartvaluechanged;
            mp.agevaluechanged += An_agevaluechanged;
            mp.nextanimalenabled = false;

            animals.Controls.Add(mp);
        }

        /// <summary>
        /// Copies the Master age to each row. Every row named "Master" is skipped, which covers the
        /// Master row itself and any animal with that name. Each child is cast to AnimalNode, so
        /// the panel must hold nothing else.
        /// </summary>
        private void An_agevaluechanged(object sender, Decimal e)
        {
            foreach(AnimalNode an in animals.Controls)
            {
                if (an.namevalue == "Master")
                {
                    continue;
                }
                an.agevalue = e;
            }
        }

        /// <summary>
        /// Same broadcast for hearts, but rows with happynessenabled set to false are left
        /// unchanged; every pet row is one of them.
        /// </summary>
        private void An_heartvaluechanged(object sender, Int32 e)
        {
            foreach (AnimalNode an in animals.Controls)
            {
                if (an.namevalue == "Master")
                {
                    continue;
                }
                if (!an.happynessenabled)
                {
                    continue;
                }
                an.heartvalue = e;
            }
        }
        
        private void Animal_Relationships_Load(object sender, EventArgs e)
        {

        }

        private void animals_Paint(object sender, PaintEventArgs e)
        {

        }


    }
}
