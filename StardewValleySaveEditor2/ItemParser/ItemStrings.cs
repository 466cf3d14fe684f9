/*
 * Builds an in-memory catalog of game items by parsing embedded slash-separated text resources for
 * objects, boots, weapons, furniture, big craftables and hats, then adds a fixed set of tools and
 * sorts everything by name. Each record becomes an Item or one of its subclasses, which hold the
 * fields the serializer needs, and Item derives stackability from the category code. GetXML turns
 * one entry of the sorted GameItems list into a SaveGame XML fragment, adding extra elements
 * according to the entry's type and subclass. The static lists are shared state: VoidMakeItemList
 * must run before GetXML or the side lists are read, and because it only appends, a second call
 * adds a second copy of every entry.
 */
using Stardew_Valley_Save_Editor2.Properties;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Globalization;
using System.Text;

namespace Stardew_Valley_Save_Editor2.ItemParser { 
    /// <summary>
    /// Holds the catalog in static lists, so every caller reads and changes the same entries.
    /// </summary>
    public class ItemStrings
    {
        // Items
        static public List<Item> GameItems = new List<Item> { };
        /// <summary>
        /// The side lists hold their own instances, built next to the GameItems ones. RingsList
        /// entries use Type "Ring" while their GameItems twins use "Object", and none of the side
        /// lists is sorted.
        /// </summary>
        static public List<Item> RingsList = new List<Item> { };
        static public List<Item> HatsList = new List<Item> { };
        static public List<Item> BootsList = new List<Item> { };
        // Making full list of items.
        public static void VoidMakeItemList()
        {
            // Each resource goes through the same cleanup. The bytes are decoded with the system
            // default code page, RemoveLines drops the first 16 non-empty lines, RemoveEmptyLines
            // strips blank lines and carriage returns, and the text is then split into one record
            // per line.
            string Strings = Encoding.Default.GetString(Resources.ObjectInformation);
            Strings = RemoveLines(Strings, 16);    
            Strings = RemoveEmptyLines(Strings);
            // The text is split on the characters of Environment.NewLine. If RemoveLines left
            // nothing, this yields a single empty record, which fails the index check and is
            // skipped.
            foreach (string S in Strings.Split(Environment.NewLine.ToCharArray()))
            {
                #region Objects
                // Stripping "#!String" before the split keeps that marker out of every field,
                // including the last one.
                string T = S.Replace("#!String", "");
                // Fields by position: 0 holds the index and the quoted name, 1 the price, 2 the
                // edibility, 3 the category text and 4 the description.
                string[] Line = T.Split('/');
                // The digits directly before the first colon become the index. \d admits no sign,
                // so the index is never negative.
                string Match = Regex.Match(Line[0], @"\d*:").Value.Replace(":", "");
                int spriteIndex = Match == "" ? 0 : Convert.ToInt32(Match);
                // Match is empty when the first field has no colon or has no digit right before
                // its first colon, and only then is spriteIndex 0 without a match. So this skips
                // exactly those records, while a record starting "0:" gets index 0 and is kept.
                if (spriteIndex == 0 & Match == "")
                {
                    continue;
                }
                // The name is everything after the first double quote in field 0, with that quote
                // dropped. For example, 42:"Apple gives Apple.
                string Name = Regex.Match(Line[0], @"(?:\"").*").Value.Remove(0, 1);
                string Price = Line[1];
                string category = Line[3];
                string description = "";
                string typeObject = "";
                string editible = Line[2];
                // Category text starting with "Ring" loses its last two characters. The ring
                // branch below applies only if what remains, after the split that follows, is
                // exactly "Ring".
                if (category.StartsWith("Ring"))
                {
                    category = category.Remove(category.Length - 2);
                }
                // Category text containing whitespace is split into a type word and a code, and
                // only the first two parts are used. For example, "Basic -75" gives typeObject
                // "Basic" and category "-75".
                if (category.Split().Count() > 1)
                {
                    typeObject = category.Split()[0];
                    category = category.Split()[1];
                }
                // Ring records are read with a shifted layout: the description comes from field 1
                // and the price from field 2. The category becomes "-96", which CheckStackable
                // maps to non-stackable.
                if (category == "Ring")
                {
                    category = "-96";
                    typeObject = "Ring";
                    description = Line[1].Replace("\"", "");
                    Price = Line[2].Replace("\"", "");
                }
                else
                {
                    description = Line[4].Replace("\"", "");
                }
                // Any category not starting with "-" is treated as a bare type word. Appending "
                // 0" and splitting turns "Crafting" into type "Crafting" and category "0", which
                // counts as stackable. A category already split above is a code such as "-75", so
                // it skips this step.
                if (!Regex.IsMatch(category, @"^-\d*"))
                {
                    category = category + " 0";
                    typeObject = category.Split()[0];
                    category = category.Split()[1];
                }
                if (typeObject == "Ring")
                {
                    // Rings get a second, separate Item with Type "Ring" in RingsList. The
                    // GameItems entry added below uses Type "Object" for rings and non-rings
                    // alike, with BigCraftable false.
                    RingsList.Add(new Item("Ring", spriteIndex, Name, Price, category, description, typeObject, "false", editible, false));
                }
                GameItems.Add(new Item("Object", spriteIndex, Name, Price, category, description, typeObject, "false", editible, false));
                #endregion
            }
            #region Boots
            // Boots fields: 1 is the description, 2 the price, 3 the defense, 4 the immunity and 5
            // the color-sheet index. Unlike objects, "#!String" and quotes are stripped only from
            // field 5.
            Strings = Encoding.Default.GetString(Resources.Boots);
            Strings = RemoveLines(Strings, 16);
            Strings = RemoveEmptyLines(Strings);
            foreach (string B in Strings.Split(Environment.NewLine.ToCharArray())){
                string[] Line = B.Split('/');
                // Uses the same index-and-skip rule as the object loop. The same rule repeats in
                // every resource loop below.
                string Match = Regex.Match(Line[0], @"\d*:").Value.Replace(":", "");
                int spriteIndex = Match == "" ? 0 : Convert.ToInt32(Match);
                if (spriteIndex == 0 & Match == ""){
                    continue;
                }
                string Name = Regex.Match(Line[0], @"(?:\"").*").Value.Remove(0, 1);
                string Price = Line[2];
                string description = Line[1];
                string Defense = Line[3];
                string Immunity = Line[4];
                string indexcolor = Line[5].Replace("\"", "").Replace("#!String", "");
                // GameItems and BootsList each get their own instance with the same values, so
                // editing one leaves the other unchanged.
                GameItems.Add(new Boots("Boots", spriteIndex, Name, Price, "-97", description, "", Defense, Immunity, indexcolor));
                BootsList.Add(new Boots("Boots", spriteIndex, Name, Price, "-97", description, "", Defense, Immunity, indexcolor));
            }
            #endregion
            #region Weapon
            // Weapon fields in use: 1 is the description, 2 and 3 the damage range, 4 the
            // knockback, 5 the speed, 6 the precision, 7 the defense, 8 the weapon type, 11 the
            // area of effect, 12 the crit chance and 13 the crit multiplier.
            Strings = Encoding.Default.GetString(Resources.weapons);
            Strings = RemoveLines(Strings, 16);
            Strings = RemoveEmptyLines(Strings);
            foreach (string W in Strings.Split(Environment.NewLine.ToCharArray())){
                // Type defaults to "MeleeWeapon" and becomes "Slingshot" for any name containing
                // that word. GetXML picks its weapon branch by these two strings.
                string typeweapon = "MeleeWeapon";
                string[] Line = W.Split('/');
                string Match = Regex.Match(Line[0], @"\d*:").Value.Replace(":", "");
                int spriteIndex = Match == "" ? 0 : Convert.ToInt32(Match);
                if (spriteIndex == 0 & Match == ""){
                    continue;
                }
                string name = Regex.Match(Line[0], @"(?:\"").*").Value.Remove(0, 1);
                string description = Line[1];
                // The Weapon constructor stores a weapon type of "0" as "3".
                string weaponType = Line[8];
                if (name.Contains("Slingshot"))
                {
                    typeweapon = "Slingshot";
                }
                string minDamage = Line[2];
                string maxDamage = Line[3];
                // The float fields are parsed with the invariant culture, so a '.' decimal
                // separator works whatever the machine's locale. The Weapon constructor formats
                // them back as en-US strings.
                float knockback = (float)Convert.ToDouble(Line[4], CultureInfo.InvariantCulture);
                string speed = Line[5];
                string addedPrecision = Line[6];
                string addedDefense = Line[7];
                string addedAreaOfEffect = Line[11];
                float critChance = (float)Convert.ToDouble(Line[12], CultureInfo.InvariantCulture);
                // The last field carries a quote and the "#!String" marker, and both are stripped
                // before parsing.
                float critMultiplier = (float)Convert.ToDouble(Line[13].Replace("\"", "").Replace("#!String", ""), CultureInfo.InvariantCulture);
                // Category "-98" makes the weapon non-stackable.
                GameItems.Add(new Weapon(typeweapon, spriteIndex, name, "-98", description, "", weaponType, minDamage, maxDamage, knockback, speed, addedPrecision, addedDefense, addedAreaOfEffect, critChance, critMultiplier));
            }
            #endregion
            #region Furniture
            // Furniture fields: 1 is the type word, 2 the source size and 3 the bounding size
            // (each either "-1" or "W H" in tiles), 4 the rotations and 5 the price.
            Strings = Encoding.Default.GetString(Resources.Furniture);
            Strings = RemoveLines(Strings, 16);
            Strings = RemoveEmptyLines(Strings);
            foreach (string F in Strings.Split(Environment.NewLine.ToCharArray()))
            {
                string[] Line = F.Split('/');
                string Match = Regex.Match(Line[0], @"\d*:").Value.Replace(":", "");
                int spriteIndex = Match == "" ? 0 : Convert.ToInt32(Match);
                if (spriteIndex == 0 & Match == ""){
                    continue;
                }
                string Name = Regex.Match(Line[0], @"(?:\"").*").Value.Remove(0, 1);
                // This removes only the exact sequence of a quote, a space and "#!String". A price
                // field ending any other way keeps those characters.
                string Price = Line[5].Replace("\" #!String", "");
                string typeObject = Line[1];
                string defaultSrc = Line[2];
                string DefaultBound = Line[3];
                string rotations = Line[4];
                // Name is passed as the description, which the constructor then replaces.
                GameItems.Add(new Furniture("Furniture", spriteIndex, Name, Price, "-24", Name, typeObject, defaultSrc, DefaultBound, rotations));
            }
            #endregion
            #region BigCraftables
            // Big craftable fields: 1 is the price, 2 the edibility, 3 the category, 4 the
            // description, 5 the outdoors flag and 6 the indoors flag.
            Strings = Encoding.Default.GetString(Resources.BigCraftablesInformation);
            Strings = RemoveLines(Strings, 16);
            Strings = RemoveEmptyLines(Strings);
            foreach (string S in Strings.Split(Environment.NewLine.ToCharArray()))
            {
                string T = S.Replace("#!String", "");
                string[] Line = T.Split('/');
                string Match = Regex.Match(Line[0], @"\d*:").Value.Replace(":", "");
                int spriteIndex = Match == "" ? 0 : Convert.ToInt32(Match);
                if (spriteIndex == 0 & Match == "")
                {
                    continue;
                }
                string Name = Regex.Match(Line[0], @"(?:\"").*").Value.Remove(0, 1);
                string price = Line[1];
                string category = Line[3];
                string description = "";
                string typeObject = "";
                string editible = Line[2];
                string setIndoors = Line[6];
                string setOutdoors = Line[5];
                string lamp = "false";
                // A record with exactly nine fields is flagged as a lamp. Any other field count
                // leaves Lamp as "false".
                if (Line.Length == 9)
                {
                    lamp = "true";
                }
                // Applies the same type-and-code split as the object loop, so typeObject holds the
                // first word and category the second.
                if (category.Split().Count() > 1)
                {
                    typeObject = category.Split()[0];
                    category = category.Split()[1];
                }
                description = Line[4].Replace("\"", "");
                // As with objects, a bare type word is paired with category "0", which
                // CheckStackable treats as stackable.
                if (!Regex.IsMatch(category, @"^-\d*"))
                {
                    category = category + " 0";
                    typeObject = category.Split()[0];
                    category = category.Split()[1];
                }
                // The Type is "Object", as for plain objects. The BigCraftable flag set by the
                // subclass is what makes GetXML add the big-craftable elements.
                GameItems.Add(new BigCraftable("Object", spriteIndex, Name, price, category, description, typeObject, "false", editible, setIndoors, setOutdoors, lamp));
            } 
            #endregion
            #region hats
            // Hat fields: 1 is the description, 2 the hair-draw flag and 3 the ignore-hairstyle
            // flag, which has its trailing quote and marker removed.
            Strings = Encoding.Default.GetString(Resources.hats);
            Strings = RemoveLines(Strings, 16);
            Strings = RemoveEmptyLines(Strings);
            foreach (string S in Strings.Split(Environment.NewLine.ToCharArray())){
                string[] Line = S.Split('/');
                string Match = Regex.Match(Line[0], @"\d*:").Value.Replace(":", "");
                int spriteIndex = Match == "" ? 0 : Convert.ToInt32(Match);
                if (spriteIndex == 0 & Match == ""){
                    continue;
                }
                string Name = Regex.Match(Line[0], @"(?:\"").*").Value.Remove(0, 1);
                string Price = "0";
                string description = Line[1];
                string hairDraw = Line[2];
                string ignoreHairStyle = Line[3].Replace("\" #!String", "");
                // Price is fixed at "0", and the price element is later removed from the hat's
                // XML.
                GameItems.Add(new Hats("Hat", spriteIndex, Name, Price, "-95", description, "", hairDraw, ignoreHairStyle));
                HatsList.Add(new Hats("Hat", spriteIndex, Name, Price, "-95", description,"", hairDraw, ignoreHairStyle));
            }
            #endregion
            // Tools are added after all resource records so that the sort below includes them.
            Tools.MakeAllTools();
            // OrderBy is stable and returns a new list, which fixes the positions that GetXML's
            // Index refers to. A position read before this line does not carry over, and the side
            // lists keep resource order.
            GameItems = GameItems.OrderBy(item => item.Name).ToList();
        }
        // remove empty lines.
        static string RemoveEmptyLines(string lines)
        {
            // With Multiline, the first alternative deletes whitespace-only lines together with
            // their newline, and the second deletes every carriage return, leaving bare '\n'
            // separators. TrimEnd then drops trailing whitespace. For example, "a\r\n\r\nb\r\n"
            // becomes "a\nb".
            return Regex.Replace(lines, @"^\s*$\n|\r", string.Empty, RegexOptions.Multiline).TrimEnd();
        }
        // remove x amount of lines from top
        static string RemoveLines(string Input, int Lines)
        {
            // Splitting on '\r' and '\n' with RemoveEmptyEntries counts only non-empty lines, so a
            // "\r\n" pair or a blank line never uses up part of the skip count. Twenty non-empty
            // lines leave four, and sixteen or fewer leave an empty string.
            var lines = Input.Split(Environment.NewLine.ToCharArray(),
                       StringSplitOptions.RemoveEmptyEntries).Skip(Lines).ToArray();
            // The lines are rejoined with Environment.NewLine, and RemoveEmptyLines later removes
            // the carriage returns this puts back.
            string withoutLines = string.Join(Environment.NewLine, lines);
            return withoutLines;
        }
        // Comvert int to string for pole name
        static string GetPoleName(string StrLevel)
        {
            // Convert.ToInt32 parses the tool's Level string. Levels 3 and 4 both give the iridium
            // rod name, and any level outside 0 to 4 falls back to "Fishing Rod".
            int Level = Convert.ToInt32(StrLevel);
            switch (Level)
            {
                case 0:
                    return "Bamboo Pole";
                case 1:
                    return "Yew Rod";
                case 2:
                    return "Fiberglass Rod";
                case 3:
                    return "Iridium Rod";
                case 4:
                    return "Iridium Rod";
                default:
                    return "Fishing Rod";
            }
        }
        //Make XML
        static public string GetXML(int Index)
        {
            // Builds a SaveGame root with xsi and xsd namespace declarations around one Item
            // element whose xsi:type is the entry's Type. The base children are written first, and
            // type-specific elements are appended in the order of the checks below. Index must be
            // a valid position in the sorted GameItems list, or the list indexer throws.
            // XDocument.ToString returns indented XML with no XML declaration.
            XNamespace xsi = XNamespace.Get("http://www.w3.org/2001/XMLSchema-instance");
            XNamespace xsd = XNamespace.Get("http://www.w3.org/2001/XMLSchema");
            // A null property, such as the Editble of hats and boots, produces an empty element,
            // because XElement ignores null content.
            XDocument XML = new XDocument(new XElement("SaveGame",
                new XAttribute(XNamespace.Xmlns + "xsi", xsi),
                new XAttribute(XNamespace.Xmlns + "xsd", xsd),
                 new XElement("Item",
                   new XAttribute(xsi + "type", GameItems[Index].Type),
                       new XElement("Name", GameItems[Index].Name),
                       new XElement("parentSheetIndex", GameItems[Index].SpriteSheetIndex),
                       new XElement("category", GameItems[Index].Category),
                       new XElement("edibility", GameItems[Index].Editble),
                       new XElement("price", GameItems[Index].Price),
                       new XElement("description", GameItems[Index].Description),
                       new XElement("stackable", GameItems[Index].Stackable),
                       new XElement("Stack", "1"),
                       new XElement("quality", "0"),
                    new XElement("name", GameItems[Index].Name))
                 )
             );
            // A stackable item loses its stackable element and gains a lowercase "stack" element
            // at the end, alongside the "Stack" already written. A non-stackable item keeps
            // stackable with the value "false".
            if (XML.Element("SaveGame").Element("Item").Element("stackable").Value == "true")
            {
                XML.Element("SaveGame").Element("Item").Element("stackable").Remove();
                XML.Element("SaveGame").Element("Item").Add(new XElement("stack", "1"));
            }
            // Only BigCraftable instances set this flag, so the cast matches the object.
            if (GameItems[Index].BigCraftable)
            {
                BigCraftable item = (BigCraftable)GameItems[Index];
                XML.Element("SaveGame").Element("Item").Add(
                    new XElement("bigCraftable", "true"),
                    new XElement("setOutdoors", item.SetOutside),
                    new XElement("setIndoors", item.SetInside),
                    new XElement("minutesUntilReady", "0"),
                    new XElement("isLamp", item.Lamp)
                    );
            }
            // Objects, big craftables and furniture with a type word get a type element here.
            // Weapons, boots, hats and tools have an empty TypeObject and skip it, and weapons add
            // their own type element below.
            if (GameItems[Index].TypeObject != "")
            {
                XML.Element("SaveGame").Element("Item").Add(
                    new XElement("type", GameItems[Index].TypeObject)
                    );
            }
            // sourceRect and defaultSourceRect get the same values, as do boundingBox and
            // defaultBoundingBox. The piece starts unrotated at tile 0,0 with isOn set to true.
            if (GameItems[Index].Type == "Furniture")
            {
                Furniture item = (Furniture)GameItems[Index];
                XML.Element("SaveGame").Element("Item").Add(
                    new XElement("furniture_type", item.furniture_type),
                    new XElement("isOn", "true"),
                    new XElement("rotations", item.rotations),
                    new XElement("currentRotation", "0"),
                    new XElement("tileLocation",
                        new XElement("X", "0"),
                        new XElement("Y", "0")),
                    new XElement("sourceRect", 
                        new XElement("X", item.defaultSrc_X),
                        new XElement("Y", item.defaultSrc_Y),
                        new XElement("Width", item.defaultSrc_furniture_width),
                        new XElement("Height", item.defaultSrc_furniture_height)),
                    new XElement("boundingBox",
                        new XElement("Width",item.DefaultBND_X),
                        new XElement("Height",item.DefaultBND_Y)),
                    new XElement("defaultSourceRect", 
                        new XElement("X",item.defaultSrc_X),
                        new XElement("Y",item.defaultSrc_Y),
                        new XElement("Width",item.defaultSrc_furniture_width),
                        new XElement("Height",item.defaultSrc_furniture_height)),
                    new XElement("defaultBoundingBox",
                        new XElement("Width", item.DefaultBND_X),
                        new XElement("Height", item.DefaultBND_Y)));
               
            }
            // Type "Hat" comes only from Hats instances, so the cast holds.
            if (GameItems[Index].Type == "Hat")
            {
                Hats item = (Hats)GameItems[Index];
                XML.Element("SaveGame").Element("Item").Add(
                    new XElement("skipHairDraw", item.HairDraw),
                    new XElement("ignoreHairstyleOffset", item.ignoreHairStyle)
                    );
            }
            // Type "Boots" comes only from Boots instances. The defense, immunity and color index
            // are written as they were read from the resource.
            if (GameItems[Index].Type == "Boots")
            {
                Boots item = (Boots)GameItems[Index];
                XML.Element("SaveGame").Element("Item").Add(
                    new XElement("defenseBonus", item.Defense),
                    new XElement("immunityBonus", item.Immunity),
                    new XElement("indexInColorSheet", item.Indexcolor)
                    );
            }
            // This matches "MeleeWeapon" and "Slingshot". currentParentTileIndex is written in
            // both casings, each from Index, while initialParentTileIndex uses the sprite index.
            // For the non-negative indices parsed here, the two values are equal.
            if (GameItems[Index].Type.Contains("Weapon") || GameItems[Index].Type.Contains("Slingshot"))
            {
                Weapon item = (Weapon)GameItems[Index];
                XML.Element("SaveGame").Element("Item").Add(
                    new XElement("type", item.WeaponType),
                    new XElement("Level", item.WeaponLevel),
                    new XElement("initialParentTileIndex", item.SpriteSheetIndex),
                    new XElement("CurrentParentTileIndex", item.Index),
                    new XElement("currentParentTileIndex", item.Index),
                    new XElement("indexOfMenuItemView", item.Index),
                    new XElement("minDamage", item.minDMG),
                    new XElement("maxDamage", item.MaxDMG),
                    new XElement("speed", item.Speed),
                    new XElement("addedPrecision", item.AddedPrec),
                    new XElement("addedDefense", item.addedDef),
                    new XElement("knockback", item.knockBack),
                    new XElement("addedAreaOfEffect", item.addedAOE),
                    new XElement("critChance", item.critchance),
                    new XElement("critMultiplier", item.critMulti),
                    new XElement("isOnSpecial", "false")
                    );
                // Weapons drop the price element, which holds the empty Price set by the Weapon
                // constructor.
                XML.Element("SaveGame").Element("Item").Element("price").Remove();
            }
            if (GameItems[Index].Type.Contains("Hat"))
            {
                XML.Element("SaveGame").Element("Item").Element("price").Remove();
            }
            // Tools are matched by substring. Each Type set in MakeAllTools contains one of these
            // names, and no other Type in the catalog (Object, Boots, MeleeWeapon, Slingshot,
            // Furniture, Hat) contains any of them, so the cast to Tools matches.
            if (GameItems[Index].Type.Contains("Axe") || GameItems[Index].Type.Contains("Hoe") || GameItems[Index].Type.Contains("FishingRod") || GameItems[Index].Type.Contains("Pickaxe") || GameItems[Index].Type.Contains("Pan") || GameItems[Index].Type.Contains("MilkPail") || GameItems[Index].Type.Contains("Shears") || GameItems[Index].Type.Contains("WateringCan"))
            {
                // Every tool loses the lowercase name element. Only fishing rods get it back
                // below, and then it holds the pole name.
                XML.Element("SaveGame").Element("Item").Element("name").Remove();
                Tools item = (Tools)GameItems[Index];
                // Names starting with a tier word keep only the text after the first space, so the
                // tier prefix is dropped. "Copper Hoe" becomes "Hoe" and "Steel Watering Can" becomes
                // "Watering Can", while "Watering Can" stays whole. UpgradeLevel carries the tier instead.
                if (Regex.IsMatch(XML.Element("SaveGame").Element("Item").Element("Name").Value, @"^(Copper|Steel|Gold|Iridium) "))
                {
                    // This keeps the text after the first space. "Copper Pan" becomes "Pan" here
                    // even though its Level is "0".
                    string replacement = Regex.Match(XML.Element("SaveGame").Element("Item").Element("Name").Value, " .*").Value.Remove(0, 1);
                    XML.Element("SaveGame").Element("Item").Element("Name").Value = replacement;
                }
                    
                
                // initialParentTileIndex repeats the sprite index, and UpgradeLevel holds the tier
                // string from "0" to "4".
                XML.Element("SaveGame").Element("Item").Add(
                    new XElement("initialParentTileIndex", item.SpriteSheetIndex),
                     new XElement("UpgradeLevel", item.Level));
                // A fishing rod gets two attachment slots, each written as an empty Object with
                // xsi:nil="true", and a lowercase name from GetPoleName. For example, "Copper
                // Fishing Rod" (level 1) ends with Name "Fishing Rod" and name "Yew Rod".
                if (item.Name.Contains("Fishing"))
                {
                    XML.Element("SaveGame").Element("Item").Add(
                        new XElement("numAttachmentSlots", 2),
                        new XElement("name", GetPoleName(item.Level)),
                        new XElement("attachments",
                            new XElement("Object", new XAttribute(xsi + "nil", true)),
                            new XElement("Object", new XAttribute(xsi + "nil", true)))
                        );
                }
                else
                {
                    // Every other tool is written with no attachment slots.
                    XML.Element("SaveGame").Element("Item").Add(
                        new XElement("numAttachmentSlots", 0)
                        );
                }

            }
            return XML.ToString();
        }
        // Items Class
        public class Item
        {
            /// <summary>
            /// Type becomes the xsi:type in GetXML and selects its branches, and SpriteSheetIndex
            /// is written as parentSheetIndex. The other values stay strings so they go into the
            /// XML unchanged.
            /// </summary>
            public string Type { get; set; }
            public int SpriteSheetIndex { get; set; }
            public string Name { get; set; }
            public string Price { get; set; }
            public string Category { get; set; }
            public string Description { get; set; }
            public string TypeObject { get; set; }
            /// <summary>
            /// Stackable is computed once from the category passed to the constructor, so changing
            /// Category later does not update it.
            /// </summary>
            public string Stackable { get; set; }
            public string Editble { get; set; }
            /// <summary>
            /// Only the BigCraftable subclass sets this flag to true, and GetXML casts to that
            /// subclass on it.
            /// </summary>
            public bool BigCraftable { get; set; }
            /// <summary>
            /// Subclass constructors call this first and then assign their own values. Stackable
            /// comes from the category given here, and Editble keeps this argument unless a
            /// subclass sets it again.
            /// </summary>
            public Item(string TypeOfItem, int SpriteIndex, string name, string price, string catagory, string description,string typeObject, string stackable, string editible, bool bigCraftable)
            {
                Type = TypeOfItem;
                SpriteSheetIndex = SpriteIndex;
                Name = name;
                Price = price;
                Category = catagory;
                Description = description;
                TypeObject = typeObject;
                Stackable = CheckStackable(catagory);
                Editble = editible;
                BigCraftable = bigCraftable;
            }

            /// <summary>
            /// The seven listed codes give "false". Any other string, including "0" or an empty
            /// string, gives "true": "-96" for rings gives "false", while "-75" gives "true".
            /// </summary>
            string CheckStackable(string catagory)
            {
                string _Stackable = "";
                switch (catagory)
                {
                    case "-99":
                        _Stackable = "false";
                        break;
                    case "-98":
                        _Stackable = "false";
                        break;
                    case "-96":
                        _Stackable = "false";
                        break;
                    case "-95":
                        _Stackable = "false";
                        break;
                    case "-24":
                        _Stackable = "false";
                        break;
                    case "-9":
                        _Stackable = "false";
                        break;
                    case "-97":
                        _Stackable = "false";
                        break;
                    default:
                        _Stackable = "true";
                        break;
                }
                return _Stackable;
            }
        }

        /// <summary>
        /// Carries combat stats as strings that GetXML's weapon branch writes straight into the
        /// XML.
        /// </summary>
        public class Weapon:Item
        {
            public string WeaponType { get; set; }
            public string WeaponLevel { get; set; }
            public string minDMG { get; set; }
            public string MaxDMG { get; set; }
            public string knockBack { get; set; }
            public string Speed { get; set; }
            public string AddedPrec { get; set; }
            public string addedDef { get; set; }
            public string addedAOE { get; set; }
            public string critchance { get; set; }
            public string critMulti { get; set; }
            public int Index { get; set; }
            /// <summary>
            /// The base call passes category "-98", which makes Stackable "false", and Editble
            /// "-300". Price is then blanked, and GetXML removes the price element for weapons
            /// anyway.
            /// </summary>
            public Weapon(string typeofItem, int spriteIndex, string name, string catagory, string description, string typeObject, string weaponType, string minDamage, string maxDamage, float knockback, string speed, string addedPrecision, string addedDefense, string addedAreaOfEffect, float critChance, float critMultiplier) 
                : base(typeofItem, spriteIndex, name, null, catagory, description, typeObject, null, "-300", false)
            {
                Type = typeofItem;
                SpriteSheetIndex = spriteIndex;
                Name = name;
                Price = "";
                Category = catagory;
                Description = description;
                TypeObject = typeObject;
                if (weaponType == "0")
                {
                    weaponType = "3";
                }
                

                // Index equals spriteIndex for any value above -10000. Only at -10000 or below
                // does it become the magnitude plus 10000, so -10005 gives 20005.
                Index = spriteIndex > -10000 ? spriteIndex : Math.Abs(spriteIndex) + 10000;
                WeaponType = weaponType;
                WeaponLevel = "0";
                // Sprite index 47 gets category "-99". Stackable was already computed from the
                // category passed in, so it keeps the value that gave.
                if (spriteIndex == 47)
                {
                    Category = "-99";
                }
                this.minDMG = minDamage;
                MaxDMG = maxDamage;
                // Formatting with en-US gives '.' as the decimal separator on any locale, so 0.5
                // becomes "0.5".
                this.knockBack = knockback.ToString(new CultureInfo("en-US"));
                this.Speed = speed;
                AddedPrec = addedPrecision;
                addedDef = addedDefense;
                addedAOE = addedAreaOfEffect;
                this.critchance = critChance.ToString(new CultureInfo("en-US"));
                this.critMulti = critMultiplier.ToString(new CultureInfo("en-US"));
            }
        }

        /// <summary>
        /// Turns tile sizes into pixel rectangles on the furniture sheet and into pixel bounding
        /// boxes.
        /// </summary>
        public class Furniture:Item
        {
            /// <summary>
            /// Texture is the furniture sheet's width in pixels. Field initializers run before the
            /// constructor body, so it is set before the rectangle arithmetic.
            /// </summary>
            private int Texture = SpriteSheets.furniture.Width;
            public string furniture_type;
            public int defaultSrc_X;
            public int defaultSrc_Y;
            public int defaultSrc_furniture_width;
            public int defaultSrc_furniture_height;
            public string rotations;
            public int DefaultBND_X;
            public int DefaultBND_Y;
            /// <summary>
            /// The description argument is replaced by fixed text. A "-1" size falls back to the
            /// type tables, and any other size is read as two space-separated tile counts.
            /// </summary>
            public Furniture(string TypeOfItem, int SpriteIndex, string name, string price, string catagory, string description, string typeObject, string defaultSrc, string DefaultBound, string rotate) 
                : base(TypeOfItem, SpriteIndex, name, price, catagory, description, typeObject, null, "-300", false)
            {
                Type = TypeOfItem;
                SpriteSheetIndex = SpriteIndex;
                Name = name;
                Price = price;
                Category = catagory;
                Description = "Can be placed inside your house.";
                TypeObject = typeObject;
                // furniture_type holds the numeric code string from GetFurnitureType and is
                // written as furniture_type in the XML.
                furniture_type = GetFurnitureType(typeObject);
                rotations = rotate;
                if (DefaultBound == "-1")
                {
                    GetDefaultBND(Convert.ToInt32(GetFurnitureType(typeObject)));
                }
                else
                {
                    // Bounding sizes are tiles × 16 × 4, so "2 1" gives 128 by 64.
                    DefaultBND_X = Convert.ToInt32(DefaultBound.Split(' ')[0]) * 16 * 4;
                    DefaultBND_Y = Convert.ToInt32(DefaultBound.Split(' ')[1]) * 16 * 4;
                }
                
                if (defaultSrc == "-1")
                {
                    getSize(Convert.ToInt32(GetFurnitureType(typeObject)));   
                }
                else
                {
                    int Width = Convert.ToInt32(defaultSrc.Split(' ')[0]);
                    int Height = Convert.ToInt32(defaultSrc.Split(' ')[1]);
                    // Source sizes are tiles × 16 pixels, so "3 2" gives 48 by 32.
                    defaultSrc_furniture_width = Width * 16;
                    defaultSrc_furniture_height = Height * 16;
                    // Sprites sit in 16-pixel columns that wrap at the sheet width, with 16-pixel
                    // rows. With a 512-pixel-wide sheet, index 40 gives an offset of 640, so X =
                    // 640 % 512 = 128 and Y = (640 / 512) × 16 = 16.
                    defaultSrc_X = (SpriteSheetIndex * 16) % Texture;
                    defaultSrc_Y = ((SpriteSheetIndex * 16) / Texture) * 16;
                }
            }

            /// <summary>
            /// Maps the type word to a code from "0" to "13", and any other word gives an empty
            /// string. Both "-1" fallbacks in the constructor pass this result through
            /// Convert.ToInt32.
            /// </summary>
            private string GetFurnitureType(string F_type)
            {
                string type = "";
                switch(F_type)
                {
                    case "chair":
                        type = "0";
                        break;
                    case "bench":
                        type = "1";
                        break;
                    case "couch":
                        type = "2";
                        break; 
                    case "armchair":
                        type = "3";
                        break;
                    case "dresser":
                        type = "4";
                        break;
                    case "long table":
                        type = "5";
                        break;
                    case "painting":
                        type = "6";
                        break;
                    case "lamp":
                        type = "7";
                        break;
                    case "decor":
                        type = "8";
                        break;
                    case "other":
                        type = "9";
                        break;
                    case "bookcase":
                        type = "10";
                        break;
                    case "table":
                        type = "11";
                        break;
                    case "rug":
                        type = "12";
                        break;
                    case "window":
                        type = "13";
                        break;
                }
                return type;
            }

            /// <summary>
            /// Sets the source rectangle from a per-type size table when the record gives "-1".
            /// "other" (9) and unlisted codes take the 1 × 2 default, and X and Y use the same
            /// sheet-wrapping formula as the constructor.
            /// </summary>
            public void getSize(int type)
            {
                int W,H;
                switch (type)
                {
                    case 0: //"chair
                       W = 1;
                       H = 2;
                       break;
                    case 1: // "bench":
                        W = 2;
                        H = 2;
                        break;
                    case 2: // "couch":
                        W = 3;
                        H = 2;
                        break;
                    case 3: // "armchair":
                        W = 2;
                        H = 2;
                        break;
                    case 4: // "dresser":
                        W = 2;
                        H = 2;
                        break;
                    case 5: // "long table":
                        W = 5;
                        H = 3;
                        break;
                    case 6: // "painting":
                        W = 2;
                        H = 2;
                        break;
                    case 7: //"lamp":
                        W = 1;
                        H = 3;
                        break;
                    case 8: //"decor":
                        W = 1;
                        H = 2;
                        break;
                    case 10: //"bookcase":
                        W = 2;
                        H = 3;
                        break;
                    case 11: // "table":
                        W = 2;
                        H = 3;
                        break;
                    case 12: // "rug":
                        W = 3;
                        H = 2;
                        break;
                    case 13: // "window":
                        W = 1;
                        H = 2;
                        break;
                    default:
                        W = 1;
                        H = 2;
                        break;
                }
                defaultSrc_furniture_width = W * 16;
                defaultSrc_furniture_height = H * 16;
                defaultSrc_X = (SpriteSheetIndex * 16) % Texture;
                defaultSrc_Y = ((SpriteSheetIndex * 16) / Texture) * 16;
            }

            /// <summary>
            /// Sets the footprint from a per-type table when the record gives "-1", scaled by 16 ×
            /// 4 like the record path. Unlisted codes, including 9, get 1 × 1, and couch (2) gives
            /// 192 by 64.
            /// </summary>
            public void GetDefaultBND(int type)
            {
                int W, H;
                switch (type)
                {
                    case 0: //"chair
                        W = 1;
                        H = 1;
                        break;
                    case 1: // "bench":
                        W = 2;
                        H = 1;
                        break;
                    case 2: // "couch":
                        W = 3;
                        H = 1;
                        break;
                    case 3: // "armchair":
                        W = 2;
                        H = 1;
                        break;
                    case 4: // "dresser":
                        W = 2;
                        H = 1;
                        break;
                    case 5: // "long table":
                        W = 5;
                        H = 2;
                        break;
                    case 6: // "painting":
                        W = 2;
                        H = 2;
                        break;
                    case 7: //"lamp":
                        W = 1;
                        H = 1;
                        break;
                    case 8: //"decor":
                        W = 1;
                        H = 1;
                        break;
                    case 10: //"bookcase":
                        W = 2;
                        H = 1;
                        break;
                    case 11: // "table":
                        W = 2;
                        H = 2;
                        break;
                    case 12: // "rug":
                        W = 3;
                        H = 2;
                        break;
                    case 13: // "window":
                        W = 1;
                        H = 2;
                        break;
                    default:
                        W = 1;
                        H = 1;
                         break;
                }
                DefaultBND_X = W * 16 * 4;
                DefaultBND_Y = H * 16 * 4;
            }
        }

        /// <summary>
        /// The base call passes null for editible, so Editble stays null and edibility is written
        /// empty. The two hair flags are written by GetXML's hat branch.
        /// </summary>
        public class Hats : Item
        {
            public string HairDraw { get; set; }
            public string ignoreHairStyle { get; set; }
            public Hats(string TypeOfItem, int SpriteIndex, string name, string price, string catagory, string description, string typeObject, string hairdraw, string ignorehairstyle) 
                : base(TypeOfItem, SpriteIndex, name, price, catagory, description, typeObject, null, null, false)
            {
                Type = TypeOfItem;
                SpriteSheetIndex = SpriteIndex;
                Name = name;
                Price = price;
                Category = catagory;
                Description = description;
                TypeObject = typeObject;
                HairDraw = hairdraw;
                ignoreHairStyle = ignorehairstyle;
            }
        }

        /// <summary>
        /// Editble stays null here as well, so edibility is written empty. Category "-97" makes
        /// boots non-stackable.
        /// </summary>
        public class Boots : Item
        {
            public string Defense { get; set; }
            public string Immunity { get; set; }
            public string Indexcolor { get; set; }
            public Boots(string TypeOfItem, int SpriteIndex, string name, string price, string catagory,string description, string typeObject, string defense, string immunity, string indexcolor) 
                : base(TypeOfItem, SpriteIndex, name, price, catagory, description, typeObject, null, null, false)
            {
                Type = TypeOfItem;
                SpriteSheetIndex = SpriteIndex;
                Name = name;
                Price = price;
                Category = catagory;
                Description = description;
                TypeObject = typeObject;
                Defense = defense;
                Immunity = immunity;
                Indexcolor = indexcolor;
            }
        }

        /// <summary>
        /// The base call passes true for BigCraftable, which is the flag GetXML checks. Editble is
        /// assigned after the base call, so it holds the record's edibility.
        /// </summary>
        public class BigCraftable:Item
        {
            public string SetOutside { get; set; }
            public string SetInside { get; set; }
            public string Lamp { get; set; }
            public BigCraftable(string TypeOfItem, int SpriteIndex, string name, string price, string catagory, string description, string typeObject, string stackable, string editible, string setinside, string setoutside, string lamp)
                : base(TypeOfItem, SpriteIndex, name, price, catagory, description, typeObject, null, null, true)
            {
                Type = TypeOfItem;
                SpriteSheetIndex = SpriteIndex;
                Name = name;
                Price = price;
                Category = catagory;
                Description = description;
                TypeObject = typeObject;
                Editble = editible;
                SetInside = setinside;
                SetOutside = setoutside;
                Lamp = lamp;
            }
        }

        /// <summary>
        /// Level is the upgrade tier as a string from "0" to "4". The base call's category "-99"
        /// makes every tool non-stackable, and the constructor sets Price to "0".
        /// </summary>
        public class Tools : Item
        {
            public string Level { get; set; }
            public string LevelSpriteIndex { get; set; }
            public Tools(string TypeOfItem, int SpriteIndex, string name, string description, string typeObject, string level) 
                : base(TypeOfItem, SpriteIndex, name, "", "-99", description, typeObject, "false", "-300", false)
            {
                Type = TypeOfItem;
                SpriteSheetIndex = SpriteIndex;
                Name = name;
                Price = "0";
                Description = description;
                Level = level;
            }

            /// <summary>
            /// Appends five tiers each of hoe, axe, fishing rod, pickaxe and watering can, then one
            /// pan, one shears and one milk pail, 28 entries in all. Only the fishing rod's sprite
            /// index changes with tier (189 plus the level). VoidMakeItemList calls this before its
            /// sort, so these entries are sorted too.
            /// </summary>
            public static void MakeAllTools()
            {
                foreach (int I in Enumerable.Range(0, 5))
                {
                    GameItems.Add(new ItemStrings.Tools("Hoe", 21, GetName("Hoe",I), "Used to dig and till soil.", "", Convert.ToString(I)));
                }
                foreach (int I in Enumerable.Range(0, 5))
                {
                    GameItems.Add(new ItemStrings.Tools("Axe", 189, GetName("Axe", I), "Used to chop wood.", "", Convert.ToString(I)));
                }
                foreach (int I in Enumerable.Range(0, 5))
                {
                    GameItems.Add(new ItemStrings.Tools("FishingRod", 189+I, GetName("Fishing Rod", I), "Use in the water to catch fish.", "", Convert.ToString(I)));
                }
                foreach (int I in Enumerable.Range(0, 5))
                {
                    GameItems.Add(new ItemStrings.Tools("Pickaxe", 105, GetName("Pickaxe", I), "Used to break stones.", "", Convert.ToString(I)));
                }
                foreach (int I in Enumerable.Range(0, 5))
                {
                    GameItems.Add(new ItemStrings.Tools("WateringCan", 273, GetName("Watering Can", I), "Used to water crops. It can be refilled at any water source.", "", Convert.ToString(I)));
                }
                GameItems.Add(new ItemStrings.Tools("Pan", 12, "Copper Pan", "Use to gather ore from streams.", "", "0"));
                GameItems.Add(new ItemStrings.Tools("Shears", 7, "Shears", "Use this to collect wool from sheep", "", "0"));
                GameItems.Add(new ItemStrings.Tools("MilkPail", 6, "Milk Pail", "Gather milk from your animals.", "", "0"));



            }
            /// <summary>
            /// Level 0 returns the plain name, and levels 1 to 4 add the prefix Copper, Steel, Gold
            /// or Iridium. Any other level leaves the name unchanged. GetXML's tier-stripping regex
            /// removes exactly these prefixes.
            /// </summary>
            static string GetName(string Name, int Level)
            {
                string NewName = Name;
                switch (Level)
                {
                    case 0:
                        NewName = Name;
                        break;
                    case 1:
                        NewName = "Copper " + Name;
                        break;
                    case 2:
                        NewName = "Steel " + Name;
                        break;
                    case 3:
                        NewName = "Gold " + Name;
                        break;
                    case 4:
                        NewName = "Iridium " + Name;
                        break;

                }
                return NewName;
            }
        }
    }
}
