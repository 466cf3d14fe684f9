/*
 * Reads item slots from the loaded save document into display lists and writes edits back to that
 * document, for the player's inventory and for any chest or fridge. AddInv fills PInventory from
 * the player's items. GetStorages builds StorageDictionary, which maps chest names to element
 * paths; AddStor picks one by name, stores its path in ChestXpath and fills SInventory.
 * UpdateItem, ReplaceItem, UpdateSItem and SReplaceItem take a zero-based slot id from those lists
 * and address the matching Item element by XPath position, so the lists must keep one entry per
 * Item node, in order. All state is static and shared through Form1.SaveInfo.doc.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Stardew_Valley_Save_Editor2.ItemParser;
using System.IO;
using System.Windows.Forms;
using System.Resources;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

namespace Stardew_Valley_Save_Editor2
{
    public class InventoryManager
    {
        /// <summary>
        /// Item images are looked up by item name through this manager. A missing key yields null,
        /// which AddInv and AddStor map to the default emblem.
        /// </summary>
        private static ResourceManager InventoryRM = InventoryItems.ResourceManager;
        /// <summary>
        /// One entry per player Item node, in document order; an entry's id is its slot index.
        /// </summary>
        public static List<PlayerInventory> PInventory = new List<PlayerInventory>();
        /// <summary>
        /// File names, not full paths, of the .xml files found by updateItemsXML.
        /// </summary>
        public static List<string> ItemsXML = new List<string>();
        /// <summary>
        /// Maps a display name such as "Chest 2" to the XPath of that chest's element; GetStorages
        /// rebuilds it.
        /// </summary>
        public static Dictionary<string, string> StorageDictionary = new Dictionary<string, string>();
        /// <summary>
        /// Slots of the chest last opened by AddStor, padded to at least 36 entries.
        /// </summary>
        public static List<StorageInventory> SInventory = new List<StorageInventory>();
        //XPath of the selected chest
        public static string ChestXpath;

        /// <summary>
        /// Appends one PlayerInventory per Item node, so ids match slot positions only when
        /// PInventory starts empty. Empty nodes become "Empty Slot" entries so the count stays in
        /// step with the XPath positions that UpdateItem and ReplaceItem use.
        /// </summary>
        public static void AddInv()
        {
            //All Player's inventory added to a list
            XmlNodeList playerItems = Form1.SaveInfo.doc.SelectNodes("/SaveGame/player/items/Item");

            int i = 0;
            foreach (XmlNode playerItem in playerItems)
            {
                if (playerItem.InnerText != "")
                {
                    System.Drawing.Image itemImage = null;
                    int amount = 0;
                    bool stackable = false;
                    bool qualityEnabled = false;
                    int quality = 0;
                    int itemtype = 0;
                    int toollevel = 0;
                    // A missing category element or non-numeric text throws here, and nothing in
                    // this method catches it.
                    itemtype = Convert.ToInt32(playerItem["category"].InnerText);

                    //Check for nested tags.
                    string itemName = "Name";
                    // InnerXml is searched as plain text, so the tag name anywhere inside the
                    // item, even in a nested element, switches the lookup to a direct DisplayName
                    // child.
                    if (playerItem.InnerXml.IndexOf("DisplayName") != -1)
                    {
                        itemName = "DisplayName";
                    }

                    // Names are matched by substring in this order, so the first of Pickled,
                    // Jelly, Wine and Juice that is found wins; "Pickled Beet" gets the Pickles
                    // image.
                    if (playerItem[itemName].InnerText.Contains("Pickled"))
                    {
                        itemImage = InventoryItems.Pickles;
                    }
                    else if (playerItem[itemName].InnerText.Contains("Jelly"))
                    {
                        itemImage = InventoryItems.Jelly;
                    }
                    else if (playerItem[itemName].InnerText.Contains("Wine"))
                    {
                        itemImage = InventoryItems.Wine;
                    }
                    else if (playerItem[itemName].InnerText.Contains("Juice"))
                    {
                        itemImage = InventoryItems.Juice;
                    }
                    else
                    {
                        // Resource keys use underscores for spaces: "Parsnip Seeds" is looked up
                        // as "Parsnip_Seeds", and a missing key falls back to emblem_default.
                        if (InventoryRM.GetObject(playerItem[itemName].InnerText.Replace(" ", "_")) == null)
                        {
                            itemImage = InventoryItems.emblem_default;
                        }
                        else
                        {
                            //Grab Object from resource manager through item name
                            itemImage = (System.Drawing.Image)InventoryRM.GetObject(playerItem[itemName].InnerText.Replace(" ", "_"));
                        }
                    }
                    amount = Convert.ToInt32(playerItem["Stack"].InnerText);
                    // Quality counts only when the element exists; otherwise it stays 0 and
                    // qualityEnabled stays false.
                    if (playerItem["quality"] != null)
                    {
                        quality = Convert.ToInt32(playerItem["quality"].InnerText);
                        qualityEnabled = true;
                    }
                    // Only the presence of a stackable element matters. Any such element marks the
                    // item not stackable, whatever its text, and its absence marks it stackable.
                    if (playerItem["stackable"] == null)
                    {
                        stackable = true;
                    }
                    else
                    {
                        stackable = false;
                    }
                    // Items without an UpgradeLevel element get tool level 0.
                    if (playerItem["UpgradeLevel"] != null)
                    {
                        toollevel = Convert.ToInt32(playerItem["UpgradeLevel"].InnerText);
                    }
                    else
                    {
                        toollevel = 0;
                    }
                    PInventory.Add(new PlayerInventory(i, playerItem[itemName].InnerText, amount, itemImage, stackable, qualityEnabled, quality, itemtype, toollevel));
                }
                else
                {
                    PInventory.Add(new PlayerInventory(i, "Empty Slot", 0, null, false, false, 0, 0,0));
                }
                i++;
            }
        }

        /// <summary>
        /// Appends the name of each .xml file in the ItemsXML folder under the application's
        /// startup path, so calling it twice lists every file twice. GetFiles throws if the folder
        /// is absent.
        /// </summary>
        public static void updateItemsXML()
        {
            DirectoryInfo Directoryin = new DirectoryInfo(Path.Combine(Application.StartupPath, "ItemsXML"));
            FileInfo[] Files = Directoryin.GetFiles("*.xml");

            foreach (FileInfo file in Files)
            {
                ItemsXML.Add(file.Name);
            }
        }

        /// <summary>
        /// id is the zero-based slot. XPath positions start at 1, so slot 0 writes Item[1]. A
        /// missing Stack or quality element throws, which is caught and reported as false.
        /// </summary>
        public static bool UpdateItem(string id, decimal Amount, decimal quality,decimal ToolLVL)
        {
            try
            {
                int IDOfItem = Convert.ToInt32(id) + 1;
                // If the slot lies past the last Item, the node list is empty, nothing changes,
                // and the method still returns true.
                XmlNodeList playerItems = Form1.SaveInfo.doc.SelectNodes("/SaveGame/player/items/Item[" + IDOfItem + "]");
                foreach (XmlNode playerItem in playerItems)
                {
                    playerItem["Stack"].InnerText = Amount.ToString();
                    // XML names are case-sensitive, so a lowercase stack element is a separate
                    // element; when present it is kept equal to Stack.
                    if (playerItem["stack"]!=null)
                    {
                        playerItem["stack"].InnerText = Amount.ToString();
                    }
                    // Items whose category text is exactly "-99" keep their quality untouched, so
                    // they need no quality element.
                    if (playerItem["category"].InnerText!="-99")
                    {
                        playerItem["quality"].InnerText = quality.ToString();
                    }
                    // Only tools carry an upgrade level.
                    if (playerItem["UpgradeLevel"] != null)
                    {
                        playerItem["UpgradeLevel"].InnerText = ToolLVL.ToString();
                    }
                }
                return true;
            }
            catch
            {
                MessageBox.Show("Error Updating Item!");
                return false;
            }
        }
        /// <summary>
        /// Replaces the whole Item element at slot id (zero-based, as in UpdateItem) with the
        /// template item that IDOfItem selects from ItemStrings. The edit is made on an XDocument,
        /// and the converted result is assigned back to Form1.SaveInfo.doc.
        /// </summary>
        public static bool ReplaceItem(string id, int IDOfItem)
        {
            try
            {
                int IndexID = Convert.ToInt32(id) + 1;
                XDocument playerXML = Form1.SaveInfo.doc.ToXDocument();
                XDocument ReplacementItem = XDocument.Parse(ItemStrings.GetXML(IDOfItem));
                // The template's Item element is taken from under its /SaveGame root.
                var FoundNode = ReplacementItem.XPathSelectElement("/SaveGame/Item");
                // A slot past the last Item gives null, and ReplaceWith then throws. The catch
                // reports it and returns false, whereas SReplaceItem appends in that case.
                var OldNode = playerXML.XPathSelectElement("/SaveGame/player/items/Item[" + IndexID + "]");
                OldNode.ReplaceWith(FoundNode);
                Form1.SaveInfo.doc = playerXML.ToXmlDocument();
                return true;
            }
            catch
            {
                MessageBox.Show("Error Replacing Item!");
                return false;
            }
        }
        /// <summary>
        /// Clears SInventory and refills it from the chest named StorageName. An unknown name
        /// leaves ChestXpath at its previous value, so GetStorages must have run first. The path
        /// set here is the one UpdateSItem and SReplaceItem use afterwards.
        /// </summary>
        public static void AddStor(string StorageName)
        {
            SInventory.Clear();
            string xpath;
            if(StorageDictionary.TryGetValue(StorageName, out xpath))ChestXpath = xpath;
            //All of the storage's items added to a list
            XmlNodeList playerItems = Form1.SaveInfo.doc.SelectNodes(ChestXpath + "/items/Item");

            int i = 0;
            foreach (XmlNode playerItem in playerItems)
            {
                // As in AddInv, empty item nodes keep their place, so an id plus one is the item's
                // XPath position, which UpdateSItem and SReplaceItem rely on.
                if (playerItem.InnerText != "")
                {
                    System.Drawing.Image itemImage = null;
                    int amount = 0;
                    bool stackable = false;
                    bool qualityEnabled = false;
                    int quality = 0;

                    // Unlike AddInv, this reads only the Name element and takes no category or
                    // upgrade level.
                    if (playerItem["Name"].InnerText.Contains("Pickled"))
                    {
                        itemImage = InventoryItems.Pickles;
                    }
                    else if (playerItem["Name"].InnerText.Contains("Jelly"))
                    {
                        itemImage = InventoryItems.Jelly;
                    }
                    else if (playerItem["Name"].InnerText.Contains("Wine"))
                    {
                        itemImage = InventoryItems.Wine;
                    }
                    else if (playerItem["Name"].InnerText.Contains("Juice"))
                    {
                        itemImage = InventoryItems.Juice;
                    }
                    else
                    {
                        if (InventoryRM.GetObject(playerItem["Name"].InnerText.Replace(" ", "_")) == null)
                        {
                            itemImage = InventoryItems.emblem_default;
                        }
                        else
                        {
                            //Grab Object from resource manager through item name
                            itemImage = (System.Drawing.Image)InventoryRM.GetObject(playerItem["Name"].InnerText.Replace(" ", "_"));
                        }
                    }
                    // As in AddInv, Stack must exist and be numeric, or this throws to the caller.
                    amount = Convert.ToInt32(playerItem["Stack"].InnerText);
                    if (playerItem["quality"] != null)
                    {
                        quality = Convert.ToInt32(playerItem["quality"].InnerText);
                        qualityEnabled = true;
                    }
                    if (playerItem["stackable"] == null)
                    {
                        stackable = true;
                    }
                    else
                    {
                        stackable = false;
                    }
                    SInventory.Add(new StorageInventory(i, playerItem["Name"].InnerText, amount, itemImage, stackable, qualityEnabled, quality));
                }
                else
                {
                    SInventory.Add(new StorageInventory(i, "Empty Slot", 0, null, false, false, 0));
                }
                i++;
            }
            // Pads with empty entries up to id 35. Ten item nodes give ids 0 to 9 from the save and 10
            // to 35 as "Empty Slot". A chest holding 36 or more gets no padding.
            if (SInventory.Count() < 36)
            {
                for (int index = SInventory.Count; index <= 35; index++)
                {
                    SInventory.Add(new StorageInventory(index, "Empty Slot", 0, null, false, false, 0));
                }
            }
        }
        /// <summary>
        /// Rebuilds StorageDictionary and returns its keys. Each Object or fridge element whose
        /// Name text is "Chest" is numbered from 1 in document order, separately for chests and for
        /// fridges, giving keys such as "Chest 1", "Chest 2" and "Fridge 1".
        /// </summary>
        public static List<string> GetStorages()
        {
            
            StorageDictionary.Clear();
            List<string> StorageNames = new List<string>();
            XmlNodeList locationNodes = Form1.SaveInfo.doc.SelectNodes("//Object/Name", SaveInfo.nsmgr);
            XmlNodeList fridgeNodes = Form1.SaveInfo.doc.SelectNodes("//fridge/Name", SaveInfo.nsmgr);
            int number = 1;

            foreach (XmlNode location in locationNodes)
            {
                if (location.InnerText == "Chest")
                {
                    // When the Name node is the first Name child of its parent, its path ends in
                    // "/Name[1]", which is eight characters long. Removing them leaves the path of
                    // the owning element, so ".../Object[4]/Name[1]" becomes ".../Object[4]".
                    StorageDictionary.Add("Chest " + number, FindXPath(location).Remove(FindXPath(location).Length - 8));
                    number++;
                }
            }
            // Fridge numbering restarts at 1. The differing prefixes keep the keys unique, so Add
            // never meets a duplicate after the Clear above.
            number = 1;
            foreach (XmlNode fridge in fridgeNodes)
            {
                if (fridge.InnerText == "Chest")
                {
                    StorageDictionary.Add("Fridge "+number, FindXPath(fridge).Remove(FindXPath(fridge).Length - 8));
                    number++;
                }
            }
            foreach (KeyValuePair<string, string> entry in StorageDictionary)
            {
                StorageNames.Add(entry.Key);
            }

            return StorageNames;
        }

        public static string FindXPath(XmlNode node)
            {
                var builder = new StringBuilder();

                while (node != null)
                {
                    switch (node.NodeType)
                    {
                        case XmlNodeType.Attribute:
                            builder.Insert(0, "/@" + node.Name);
                            node = ((XmlAttribute)node).OwnerElement;
                            break;
                        case XmlNodeType.Element:
                            int index = FindElementIndex((XmlElement)node);
                            builder.Insert(0, "/" + node.Name + "[" + index + "]");
                            node = node.ParentNode;
                            break;
                        case XmlNodeType.Document:
                            return builder.ToString();
                        default:
                            throw new ArgumentException("Only elements and attributes are supported");
                    }
                }

                throw new ArgumentException("Node was not in a document");
            }

        /// <summary>
        /// Returns the element's 1-based position among sibling elements with the same qualified
        /// name, which is the index XPath expects; elements with other names and non-element nodes
        /// are not counted. With
        /// &lt;items&gt;&lt;Item/&gt;&lt;Other/&gt;&lt;Item/&gt;&lt;/items&gt;, the second Item
        /// gives 2, and the root element always gives 1.
        /// </summary>
        public static int FindElementIndex(XmlElement element)
            {
                XmlNode parentNode = element.ParentNode;

                if (parentNode is XmlDocument)
                {
                    return 1;
                }

                XmlElement parent = (XmlElement)parentNode;
                int index = 1;
                foreach (XmlNode candidate in parent.ChildNodes)
                {
                    if (candidate is XmlElement && candidate.Name == element.Name)
                    {

                        if (candidate == element)
                        {
                            return index;
                        }

                        index++;
                    }
                }

                throw new ArgumentException("Couldn't find element within parent");
            }

        /// <summary>
        /// Display data for one player slot. The properties wrap the public fields of the same
        /// meaning; ItemType and ToolLevel can be reached only as fields.
        /// </summary>
        public class PlayerInventory
        {
            public int id;
            public string ItemName;
            public int Amount;
            public System.Drawing.Image ItemImage;
            public bool STACKABLE;
            public int quality;
            public bool qualityENB;
            public int ItemType;
            public int ToolLevel;

            public PlayerInventory(int ID, string itemname, int amount, System.Drawing.Image itemImage, bool stackable, bool qualEnabled, int quality, int itemType,int toolLevel)
            {
                id = ID;
                ItemName = itemname;
                Amount = amount;
                ItemImage = itemImage;
                STACKABLE = stackable;
                this.quality = quality;
                qualityENB = qualEnabled;
                ItemType = itemType;
                ToolLevel = toolLevel;
            }
            public int ID
            {
                get
                {
                    return id;
                }
                set
                {
                    id = value;
                }
            }

            public string ITEMNAME
            {
                get
                {
                    return ItemName;
                }
                set
                {
                    ItemName = value;
                }
            }

            public int AMOUNT
            {
                get
                {
                    return Amount;
                }
                set
                {
                    Amount = value;
                }
            }

            public System.Drawing.Image ITEMIMAGE
            {
                get
                {
                    return ItemImage;
                }
                set
                {
                    ItemImage = value;
                }
            }

            public bool Stack
            {
                get
                {
                    return STACKABLE;
                }
                set
                {
                    STACKABLE = value;
                }
            }

            public int Quality
            {
                get
                {
                    return quality;
                }
                set
                {
                    quality = value;
                }
            }

            public bool QualityEnb
            {
                get
                {
                    return qualityENB;
                }
                set
                {
                    qualityENB = value;
                }
            }
        }

        /// <summary>
        /// Display data for one chest slot; the same as PlayerInventory but without item type or
        /// tool level.
        /// </summary>
        public class StorageInventory
        {
            public int id;
            public string ItemName;
            public int Amount;
            public System.Drawing.Image ItemImage;
            public bool STACKABLE;
            public int quality;
            public bool qualityENB;
            public StorageInventory(int ID, string itemname, int amount, System.Drawing.Image itemImage, bool stackable, bool qualEnabled, int quality)
            {
                id = ID;
                ItemName = itemname;
                Amount = amount;
                ItemImage = itemImage;
                STACKABLE = stackable;
                this.quality = quality;
                qualityENB = qualEnabled;
            }
            public int ID
            {
                get
                {
                    return id;
                }
                set
                {
                    id = value;
                }
            }

            public string ITEMNAME
            {
                get
                {
                    return ItemName;
                }
                set
                {
                    ItemName = value;
                }
            }

            public int AMOUNT
            {
                get
                {
                    return Amount;
                }
                set
                {
                    Amount = value;
                }
            }

            public System.Drawing.Image ITEMIMAGE
            {
                get
                {
                    return ItemImage;
                }
                set
                {
                    ItemImage = value;
                }
            }

            public bool Stack
            {
                get
                {
                    return STACKABLE;
                }
                set
                {
                    STACKABLE = value;
                }
            }

            public int Quality
            {
                get
                {
                    return quality;
                }
                set
                {
                    quality = value;
                }
            }

            public bool QualityEnb
            {
                get
                {
                    return qualityENB;
                }
                set
                {
                    qualityENB = value;
                }
            }
        }

        /// <summary>
        /// Works like ReplaceItem, but inside the chest at ChestXpath. A slot with no Item element,
        /// such as a padding entry from AddStor, gets the template appended at the end of the items
        /// element instead. With 10 items, choosing id 20 adds the item at position 11.
        /// </summary>
        internal static bool SReplaceItem(string id, int IndexOfItem)
        {
            try
            {
                int IndexID = Convert.ToInt32(id) + 1;
                XDocument playerXML = Form1.SaveInfo.doc.ToXDocument();
                XDocument ReplacementItem = XDocument.Parse(ItemStrings.GetXML(IndexOfItem));
                var FoundNode = ReplacementItem.XPathSelectElement("/SaveGame/Item");
                var OldNode = playerXML.XPathSelectElement(ChestXpath + "/items/Item[" + IndexID + "]");
                if (OldNode!=null)
                {
                    OldNode.ReplaceWith(FoundNode);
                }
                else
                {
                    // Single throws unless exactly one items element matches, and the catch turns
                    // that into false.
                    var StorageReference = playerXML.XPathSelectElements(ChestXpath + "/items");
                    StorageReference.Single().Add(FoundNode);
                }
                Form1.SaveInfo.doc = playerXML.ToXmlDocument();
                return true;
            }
            catch
            {
                MessageBox.Show("Error Replacing Item!");
                return false;
            }
        }

        /// <summary>
        /// Sets Stack, a lowercase stack element if one is present, and quality on the chest slot
        /// at ChestXpath. There is no catch here, so a missing Stack or quality element throws to
        /// the caller. A slot with no Item element, such as a padding entry, matches nothing, and
        /// true is still returned.
        /// </summary>
        internal static bool UpdateSItem(string id, decimal Amount, decimal quality)
        {
            int IDOfItem = Convert.ToInt32(id) + 1;
            XmlNodeList SItems = Form1.SaveInfo.doc.SelectNodes(ChestXpath + "/items/Item[" + IDOfItem + "]");
            foreach (XmlNode SItem in SItems)
            {
                SItem["Stack"].InnerText = Amount.ToString();
                if (SItem["stack"] != null)
                {
                    SItem["stack"].InnerText = Amount.ToString();
                }
                SItem["quality"].InnerText = quality.ToString();
            }
            return true;
        }
    }
}
