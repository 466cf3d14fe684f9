/*
 * Shows one animal of a loaded save as a row with a sprite, a name box, an age spinner and a heart
 * bar, and writes each edit straight into the shared XmlDocument in Form1.SaveInfo.doc. The caller
 * assigns XPath strings (namepath, agepath, heartpath, imagepath) and the values; a path left null
 * means that edit only changes the control. Age and heart changes are also raised as
 * agevaluechanged and heartvaluechanged before any write. Clicking the sprite or arrow cycles the
 * animal's type, rewrites its XML node with that type's fixed stats, then reloads the maturity age
 * that picks the baby or adult sprite.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Stardew_Valley_Save_Editor2;
using System.Xml;
using System.Drawing.Drawing2D;

namespace Stardew_Valley_Save_Editor2.AnimalEditor
{
    public partial class AnimalNode : UserControl
    {
        /// <summary>
        /// The fonts are replaced with Form1.MCLG only after InitializeComponent, because that call
        /// would otherwise set them back to the designer's font.
        /// </summary>
        public AnimalNode()
        {
            InitializeComponent();
            namelabel.Font = Form1.MCLG;
            nametextBox.Font = Form1.MCLG;
            agelabel.Font = Form1.MCLG;
            agetextbox.Font = Form1.MCLG;
            friendshiplabel.Font = Form1.MCLG;
        }

        /// <summary>
        /// XPath of the age element. While it is null, age changes are neither written to the save
        /// nor used to pick the sprite again.
        /// </summary>
        public string agepath { get; set; }

        /// <summary>
        /// Raised with the new age on every age change, whether or not agepath is set.
        /// </summary>
        public event System.EventHandler<decimal> agevaluechanged;

        /// <summary>
        /// Setting this goes through the NumericUpDown, so a change runs agetextbox_ValueChanged
        /// and can write the XML. The box allows 0 to 9999999 and throws on values outside that
        /// range.
        /// </summary>
        public decimal agevalue
        {
            get
            {
                return (agetextbox.Value);
            }

            set
            {
                this.agetextbox.Value = value;
            }
        }

        /// <summary>
        /// XPath of the name element. While it is null, name edits stay in the text box.
        /// </summary>
        public string namepath { get; set; }

        /// <summary>
        /// Assigning Text raises TextChanged, so a new name is written at once when namepath is
        /// set. If no save is loaded, a warning box appears even when namepath is null.
        /// </summary>
        public string namevalue
        {
            get
            {
                return(this.nametextBox.Text);
            }
            set
            {
                this.nametextBox.Text = value;
            }
        }

        /// <summary>
        /// XPath of the animal's whole XML node, which is rewritten when the type is cycled. While
        /// it is null, clicks on the sprite do nothing.
        /// </summary>
        public string imagepath { get; set; }

        /// <summary>
        /// Type name with spaces, the same text the click handler writes to the type element (for
        /// example "White Cow"). Sprite keys use it with the spaces removed.
        /// </summary>
        public string animaltype { get; set; }

        /// <summary>
        /// Age below which the baby sprite is chosen. At its default of 0 the baby sprite is never
        /// chosen, because the age box cannot go below 0.
        /// </summary>
        public int animalmatureage { get; set; }
        

        /// <summary>
        /// Shows or hides the arrow image, which shares the sprite's click handler.
        /// </summary>
        public bool nextanimalenabled
        {
            get
            {
                return (this.nextanimalimage.Visible);
            }
            set
            {
                this.nextanimalimage.Visible = value;
            }
        }

        public bool renameenabled
        {
            get
            {
                return (this.nametextBox.Enabled);
            }
            set
            {
                this.nametextBox.Enabled = value;
            }
        }

        /// <summary>
        /// Write-only; takes a resource key and loads the sprite from it. "PortraitGrandpa" and
        /// "Dinosaur" are used as given. Any other key gets a "Baby" prefix while the age box is
        /// below animalmatureage. Example: key "WhiteCow" with age 2 and mature age 5 gives
        /// "BabyWhiteCow", and at age 5 it gives "WhiteCow". A missing resource or any exception
        /// shows "PortraitNobody" instead.
        /// </summary>
        public string setimage
        {
            set
            {
                try
                {
                    if(value == "PortraitGrandpa")
                    {
                        this.animalimage.Image = (System.Drawing.Image)PortraitsResource.ResourceManager.GetObject(value);
                    }
                    else if (value == "Dinosaur")
                    {
                        this.animalimage.Image = (System.Drawing.Image)Resources.ResourceManager.GetObject(value);
                    }
                    else if(agetextbox.Value < animalmatureage)
                    {
                        this.animalimage.Image = (System.Drawing.Image)Resources.ResourceManager.GetObject("Baby" + value);
                    }
                    else
                    {
                        this.animalimage.Image = (System.Drawing.Image)Resources.ResourceManager.GetObject(value);
                    }
                    // ResourceManager.GetObject returns null for an unknown key instead of
                    // throwing, so this branch covers types that have no sprite.
                    if (animalimage.Image == null)
                    {
                        animalimage.Image = (System.Drawing.Image)PortraitsResource.ResourceManager.GetObject("PortraitNobody");
                    }
                }
                catch (Exception)
                {
                    this.animalimage.Image = (System.Drawing.Image)PortraitsResource.ResourceManager.GetObject("PortraitNobody");
                }
            }
        }

        /// <summary>
        /// Raised with the heart bar's value in half hearts, before that value is written to the
        /// XML.
        /// </summary>
        public event System.EventHandler<int> heartvaluechanged;

        /// <summary>
        /// This toggles Enabled, not the bar's Readonly flag, so heartvalue can still change the
        /// bar while it is disabled.
        /// </summary>
        public bool happynessenabled
        {
            get
            {
                return (this.animalheartbar.Enabled);
            }

            set
            {

                this.animalheartbar.Enabled = value;

            }
        }

        /// <summary>
        /// Stored on the heart bar's SavePath. HeartBar's own code only keeps it there, and
        /// animalheartbar_ValueChanged reads it back through this property.
        /// </summary>
        public string heartpath
        {
            get
            {
                return animalheartbar.SavePath;                
            }
            set
            {
                animalheartbar.SavePath = value;                
            }
        }

        /// <summary>
        /// Set goes through Set_Value. That call is ignored when the bar is Readonly; otherwise it
        /// clamps to 0..Hearts*2 and raises ValueChanged even for an unchanged value, so every set
        /// can write the XML.
        /// </summary>
        public int heartvalue
        {
            get
            {
                return animalheartbar.Value;
            }
            set
            {
                animalheartbar.Set_Value(value);
            }
        }

        /// <summary>
        /// Writes the text to the node at namepath on each change, so every keystroke is saved. The
        /// missing-save check comes first, so the warning shows even when namepath is null.
        /// </summary>
        private void nametextBox_TextChanged(object sender, EventArgs e)
        {
            if (Form1.SaveInfo.doc != null)
            {
                if (namepath != null)
                {
                    XmlDocument Doc = Form1.SaveInfo.doc;
                    XmlNode Node = Doc.SelectSingleNode(namepath);

                    Node.InnerText = namevalue;
                }
            }
            else { MessageBox.Show("Save Game not loaded!", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }

        /// <summary>
        /// Raises agevaluechanged first. Only when agepath is set does it pick the sprite again, so
        /// that crossing animalmatureage switches between baby and adult, and then write the age as
        /// text. animaltype must be set whenever agepath is, because its Replace runs before the
        /// save check.
        /// </summary>
        private void agetextbox_ValueChanged(object sender, EventArgs e)
        {
            if (agevaluechanged != null)
            {
                
                agevaluechanged(this, agetextbox.Value);
            }
            if (agepath == null)
            {
                return;
            }
            setimage = animaltype.Replace(" ", "");
            if (Form1.SaveInfo.doc != null)
            {
                XmlDocument Doc = Form1.SaveInfo.doc;
                XmlNode Node = Doc.SelectSingleNode(this.agepath);

                Node.InnerText = agevalue.ToString();
            }
            else { MessageBox.Show("Save Game not loaded!", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
}

        /// <summary>
        /// The bar counts half hearts, 0 to 10 with five hearts, and the value is written times
        /// 100. For example, 7 half hearts are stored as "700".
        /// </summary>
        private void animalheartbar_ValueChanged(object sender, int e)
        {
            if (heartvaluechanged != null)
            {
                heartvaluechanged(this, e);
            }
            if (heartpath == null)
            {
                return;
            }
            if (Form1.SaveInfo.doc != null)
            {
                XmlDocument Doc = Form1.SaveInfo.doc;
                XmlNode Node = Doc.SelectSingleNode(heartpath);

                Node.InnerText = (e * 100).ToString();
            }
            else { MessageBox.Show("Save Game not loaded!", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }

        /// <summary>
        /// Handles clicks on both the sprite and the arrow image. It needs imagepath and a loaded
        /// save, and it edits the node at imagepath in place, so the new type is saved with the
        /// document.
        /// </summary>
        private void animalimage_Click(object sender, EventArgs e)
        {
            if (imagepath == null)
            {
                
                return;
            }
            // Types cycle only within their own ring. Dog and Cat swap. The coop ring runs Brown,
            // White, Blue and Void Chicken, then Duck, Rabbit, Dinosaur and back to the start. The
            // barn ring runs White Cow, Brown Cow, Pig, Goat, Sheep and back. A type outside these
            // rings is left unchanged, but its node is still processed below.
            switch (animaltype)
            {
                case ("Dog"):
                    animaltype = "Cat";
                    break;

                case ("Cat"):
                    animaltype = "Dog";
                    break;



                case ("Brown Chicken"):
                    animaltype = "White Chicken";
                    break;

                case ("White Chicken"):
                    animaltype = "Blue Chicken";
                    break;

                case ("Blue Chicken"):
                    animaltype = "Void Chicken";
                    break;

                case ("Void Chicken"):
                    animaltype = "Duck";
                    break;

                case ("Duck"):
                    animaltype = "Rabbit";
                    break;

                case ("Rabbit"):
                    animaltype = "Dinosaur";
                    break;

                case ("Dinosaur"):
                    animaltype = "Brown Chicken";
                    break;



                case ("White Cow"):
                    animaltype = "Brown Cow";
                    break;

                case ("Brown Cow"):
                    animaltype = "Pig";
                    break;

                case ("Pig"):
                    animaltype = "Goat";
                    break;

                case ("Goat"):
                    animaltype = "Sheep";
                    break;

                case ("Sheep"):
                    animaltype = "White Cow";
                    break;
            }
            // Set before the XML rewrite, so the sprite uses the new type with the age box and
            // animalmatureage as they stand; farm animals pick it again below with the new type's
            // maturity age.
            setimage = animaltype.Replace(" ", "");

            XmlDocument doc = Form1.SaveInfo.doc;
            XmlNode current = doc.SelectSingleNode(imagepath);
            // The farm-animal cases below set the sound child through SelectSingleNode, which
            // returns null if that child is absent, so a "sound" element holding "null" is added
            // first. The test is a substring check on the inner XML, so any text containing
            // "sound" counts as present.
            if (!current.InnerXml.Contains("sound"))
            {
                XmlNode sound = doc.CreateNode(XmlNodeType.Element,"sound","");
                sound.InnerText = "null";
                current.AppendChild(sound);
            }
            // Each farm-animal case overwrites produce indices, meat index, price, maturity age,
            // harvest fields, happiness (reset to 250), sound and type with fixed values for the
            // new type. The Dinosaur case leaves sound as it was.
            switch(animaltype)
            {
                case ("Dog"):
                case ("Cat"):
                    // Pets change only the node's first attribute to the new type name, and no
                    // stat children are touched.
                    current.Attributes[0].Value = animaltype;
                    break;

                case ("White Cow"):
                    current.SelectSingleNode("defaultProduceIndex").InnerText = "184";
                    current.SelectSingleNode("deluxeProduceIndex").InnerText = "186";
                    current.SelectSingleNode("currentProduce").InnerText = "186";
                    current.SelectSingleNode("meatIndex").InnerText = "639";
                    current.SelectSingleNode("price").InnerText = "1500";
                    current.SelectSingleNode("ageWhenMature").InnerText = "5";
                    current.SelectSingleNode("harvestType").InnerText = "1";
                    current.SelectSingleNode("happiness").InnerText = "250";
                    current.SelectSingleNode("sound").InnerText = "cow";
                    current.SelectSingleNode("type").InnerText = "White Cow";
                    current.SelectSingleNode("toolUsedForHarvest").InnerText = "Milk Pail";
                    break;

                case ("Brown Cow"):
                    current.SelectSingleNode("defaultProduceIndex").InnerText = "184";
                    current.SelectSingleNode("deluxeProduceIndex").InnerText = "186";
                    current.SelectSingleNode("currentProduce").InnerText = "186";
                    current.SelectSingleNode("meatIndex").InnerText = "639";
                    current.SelectSingleNode("price").InnerText = "1500";
                    current.SelectSingleNode("ageWhenMature").InnerText = "5";
                    current.SelectSingleNode("harvestType").InnerText = "1";
                    current.SelectSingleNode("happiness").InnerText = "250";
                    current.SelectSingleNode("sound").InnerText = "cow";
                    current.SelectSingleNode("type").InnerText = "Brown Cow";
                    current.SelectSingleNode("toolUsedForHarvest").InnerText = "Milk Pail";
                    break;

                case ("Pig"):
                    current.SelectSingleNode("defaultProduceIndex").InnerText = "430";
                    current.SelectSingleNode("deluxeProduceIndex").InnerText = "430";
                    current.SelectSingleNode("currentProduce").InnerText = "430";
                    current.SelectSingleNode("meatIndex").InnerText = "640";
                    current.SelectSingleNode("price").InnerText = "16000";
                    current.SelectSingleNode("ageWhenMature").InnerText = "10";
                    current.SelectSingleNode("harvestType").InnerText = "1";
                    current.SelectSingleNode("happiness").InnerText = "250";
                    current.SelectSingleNode("sound").InnerText = "pig";
                    current.SelectSingleNode("type").InnerText = "Pig";
                    current.SelectSingleNode("toolUsedForHarvest").InnerText = "null";
                    break;

                case ("Goat"):
                    current.SelectSingleNode("defaultProduceIndex").InnerText = "436";
                    current.SelectSingleNode("deluxeProduceIndex").InnerText = "438";
                    current.SelectSingleNode("currentProduce").InnerText = "438";
                    current.SelectSingleNode("meatIndex").InnerText = "644";
                    current.SelectSingleNode("price").InnerText = "4000";
                    current.SelectSingleNode("ageWhenMature").InnerText = "5";
                    current.SelectSingleNode("harvestType").InnerText = "1";
                    current.SelectSingleNode("happiness").InnerText = "250";
                    current.SelectSingleNode("sound").InnerText = "goat";
                    current.SelectSingleNode("type").InnerText = "Goat";
                    current.SelectSingleNode("toolUsedForHarvest").InnerText = "Milk Pail";
                    break;

                case ("Sheep"):
                    current.SelectSingleNode("defaultProduceIndex").InnerText = "440";
                    current.SelectSingleNode("deluxeProduceIndex").InnerText = "440";
                    current.SelectSingleNode("currentProduce").InnerText = "440";
                    current.SelectSingleNode("meatIndex").InnerText = "644";
                    current.SelectSingleNode("price").InnerText = "8000";
                    current.SelectSingleNode("ageWhenMature").InnerText = "4";
                    current.SelectSingleNode("harvestType").InnerText = "1";
                    current.SelectSingleNode("happiness").InnerText = "250";
                    current.SelectSingleNode("sound").InnerText = "sheep";
                    current.SelectSingleNode("type").InnerText = "Sheep";
                    current.SelectSingleNode("toolUsedForHarvest").InnerText = "Shears";
                    break;



                case ("Brown Chicken"):
                    current.SelectSingleNode("defaultProduceIndex").InnerText = "180";
                    current.SelectSingleNode("deluxeProduceIndex").InnerText = "182";
                    current.SelectSingleNode("currentProduce").InnerText = "182";
                    current.SelectSingleNode("meatIndex").InnerText = "641";
                    current.SelectSingleNode("price").InnerText = "800";
                    current.SelectSingleNode("ageWhenMature").InnerText = "3";
                    current.SelectSingleNode("harvestType").InnerText = "0";
                    current.SelectSingleNode("happiness").InnerText = "250";
                    current.SelectSingleNode("sound").InnerText = "cluck";
                    current.SelectSingleNode("type").InnerText = "Brown Chicken";
                    current.SelectSingleNode("toolUsedForHarvest").InnerText = "null";
                    break;

                case ("White Chicken"):
                    current.SelectSingleNode("defaultProduceIndex").InnerText = "176";
                    current.SelectSingleNode("deluxeProduceIndex").InnerText = "174";
                    current.SelectSingleNode("currentProduce").InnerText = "174";
                    current.SelectSingleNode("meatIndex").InnerText = "641";
                    current.SelectSingleNode("price").InnerText = "800";
                    current.SelectSingleNode("ageWhenMature").InnerText = "3";
                    current.SelectSingleNode("harvestType").InnerText = "0";
                    current.SelectSingleNode("happiness").InnerText = "250";
                    current.SelectSingleNode("sound").InnerText = "cluck";
                    current.SelectSingleNode("type").InnerText = "White Chicken";
                    current.SelectSingleNode("toolUsedForHarvest").InnerText = "null";
                    break;

                case ("Blue Chicken"):
                    current.SelectSingleNode("defaultProduceIndex").InnerText = "176";
                    current.SelectSingleNode("deluxeProduceIndex").InnerText = "174";
                    current.SelectSingleNode("currentProduce").InnerText = "174";
                    current.SelectSingleNode("meatIndex").InnerText = "641";
                    current.SelectSingleNode("price").InnerText = "800";
                    current.SelectSingleNode("ageWhenMature").InnerText = "3";
                    current.SelectSingleNode("harvestType").InnerText = "0";
                    current.SelectSingleNode("happiness").InnerText = "250";
                    current.SelectSingleNode("sound").InnerText = "cluck";
                    current.SelectSingleNode("type").InnerText = "Blue Chicken";
                    current.SelectSingleNode("toolUsedForHarvest").InnerText = "null";
                    break;

                case ("Void Chicken"):
                    current.SelectSingleNode("defaultProduceIndex").InnerText = "305";
                    current.SelectSingleNode("deluxeProduceIndex").InnerText = "305";
                    current.SelectSingleNode("currentProduce").InnerText = "305";
                    current.SelectSingleNode("meatIndex").InnerText = "641";
                    current.SelectSingleNode("price").InnerText = "800";
                    current.SelectSingleNode("ageWhenMature").InnerText = "3";
                    current.SelectSingleNode("harvestType").InnerText = "0";
                    current.SelectSingleNode("happiness").InnerText = "250";
                    current.SelectSingleNode("sound").InnerText = "cluck";
                    current.SelectSingleNode("type").InnerText = "Void Chicken";
                    current.SelectSingleNode("toolUsedForHarvest").InnerText = "null";
                    break;

                case ("Duck"):
                    current.SelectSingleNode("defaultProduceIndex").InnerText = "442";
                    current.SelectSingleNode("deluxeProduceIndex").InnerText = "444";
                    current.SelectSingleNode("currentProduce").InnerText = "444";
                    current.SelectSingleNode("meatIndex").InnerText = "642";
                    current.SelectSingleNode("price").InnerText = "4000";
                    current.SelectSingleNode("ageWhenMature").InnerText = "5";
                    current.SelectSingleNode("harvestType").InnerText = "0";
                    current.SelectSingleNode("happiness").InnerText = "250";
                    current.SelectSingleNode("sound").InnerText = "Duck";
                    current.SelectSingleNode("type").InnerText = "Duck";
                    current.SelectSingleNode("toolUsedForHarvest").InnerText = "null";
                    break;

                case ("Rabbit"):
                    current.SelectSingleNode("defaultProduceIndex").InnerText = "440";
                    current.SelectSingleNode("deluxeProduceIndex").InnerText = "446";
                    current.SelectSingleNode("currentProduce").InnerText = "446";
                    current.SelectSingleNode("meatIndex").InnerText = "643";
                    current.SelectSingleNode("price").InnerText = "8000";
                    current.SelectSingleNode("ageWhenMature").InnerText = "6";
                    current.SelectSingleNode("harvestType").InnerText = "0";
                    current.SelectSingleNode("happiness").InnerText = "250";
                    current.SelectSingleNode("sound").InnerText = "rabbit";
                    current.SelectSingleNode("type").InnerText = "Rabbit";
                    current.SelectSingleNode("toolUsedForHarvest").InnerText = "null";
                    break;

                case ("Dinosaur"):
                    current.SelectSingleNode("defaultProduceIndex").InnerText = "107";
                    current.SelectSingleNode("deluxeProduceIndex").InnerText = "107";
                    current.SelectSingleNode("currentProduce").InnerText = "107";
                    current.SelectSingleNode("meatIndex").InnerText = "644";
                    current.SelectSingleNode("price").InnerText = "1000";
                    current.SelectSingleNode("ageWhenMature").InnerText = "0";
                    current.SelectSingleNode("harvestType").InnerText = "0";
                    current.SelectSingleNode("happiness").InnerText = "250";
                    current.SelectSingleNode("type").InnerText = "Dinosaur";
                    current.SelectSingleNode("toolUsedForHarvest").InnerText = "null";
                    break;
            }
            // When the node has an ageWhenMature child, its value becomes animalmatureage and the
            // sprite is chosen again. Example: Sheep becomes White Cow with ageWhenMature "5", so
            // at age 3 the key is "BabyWhiteCow". Convert.ToInt32 throws if that text is not a
            // whole number.
            if (current.SelectSingleNode("ageWhenMature") != null)
            {
                animalmatureage = Convert.ToInt32(current.SelectSingleNode("ageWhenMature").InnerText);
                setimage = animaltype.Replace(" ", "");
            }
            return;
        }
    }
}
