/*
 * Holds the editable values of a save file, which are read from and written back to one loaded XML
 * document. LoadSaveFile parses the file into doc and copies values from the player element's
 * children into the public fields, and the caller then changes those fields. DoDocUpdates copies
 * the fields back into the same doc by XPath, BackupFile can copy the file on disk, and SaveFile
 * writes doc out. Edits reach disk only in the order load, edit, DoDocUpdates, SaveFile, because
 * doc is the state that ties these calls together.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;

namespace Stardew_Valley_Save_Editor2
{
    public class SaveInfo
    {
        /// <summary>
        /// Path last passed to LoadSaveFile. It is set before loading, so the error log in the
        /// catch receives it even when the load fails.
        /// </summary>
        public string filePath;

        /// <summary>
        /// Saves folder under the current user's roaming application data folder, built when the
        /// instance is created.
        /// </summary>
        public string stardewSavePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\StardewValley\\Saves";

        public string characterName;
        public string farmName;
        /// <summary>
        /// Declared decimal for all numeric stats. Money, stamina, health, resilience, immunity,
        /// attack, speed and mine level are read as whole numbers, and the rest are read as
        /// decimals. DoDocUpdates writes each one back with en-US formatting.
        /// </summary>
        public decimal money;
        public decimal moneyEarned;
        public decimal clubCoins;
        public decimal maxMineLevelReached;
        public decimal resilience;
        public decimal immunity;
        public decimal attack;
        public decimal speed;
        public decimal maxStamina;
        public decimal maxHealth;
        public decimal addedKnockback;
        public decimal addedAttack;
        public decimal addedWeaponSpeed;
        public decimal addedCriticalChance;
        public decimal addedCriticalPower;
        public decimal addedMagneticRadius;
        public decimal tempInvincibilityTime;
        public decimal addedWeaponPrecision;
        /// <summary>
        /// Flags start false and are only ever set to true while loading, so a second load into the
        /// same instance cannot clear one.
        /// </summary>
        public bool hasSkullKey;
        public bool hasRustyKey;
        public bool hasUnlockedSkullDoor;
        public bool isStardewHero;
        public bool hasClubCard;
        public bool hasBusTicket;
        public bool hasSpecialCharm;
        public bool canUnderstandDwarves;
        public int hairType;
        public int shirtType;
        public int skinType;
        public int accessoryType;
        public int facialHairType;
        /// <summary>
        /// Colour channels default to 0. These are the values used to build a packed value when a
        /// save leaves PackedValue empty.
        /// </summary>
        public int redPants = 0;
        public int greenPants = 0;
        public int bluePants = 0;
        public int redEyes = 0;
        public int greenEyes = 0;
        public int blueEyes = 0;
        public int redHair = 0;
        public int greenHair = 0;
        public int blueHair = 0;
        /// <summary>
        /// Packed colour text that DoDocUpdates writes back as stored. It is not recomputed here
        /// from the channel fields, so a changed channel and this value are written independently.
        /// </summary>
        public string PackedHair;
        public string PackedEyes;
        public string PackedPants;

        /// <summary>
        /// Profession numbers in document order, filled by LoadSaveFile and written back as int
        /// elements by DoDocUpdates. LoadSaveFile only appends, so loading twice into one instance
        /// repeats the entries.
        /// </summary>
        public List<int> ProfessionID = new List<int>();

        /// <summary>
        /// The loaded document. DoDocUpdates edits it in place and SaveFile serializes it, so it
        /// must come from a successful LoadSaveFile first.
        /// </summary>
        public XmlDocument doc = new XmlDocument();

        /// <summary>
        /// Static, so every instance shares it. Each load replaces it with one bound to the latest
        /// document's name table.
        /// </summary>
        public static XmlNamespaceManager nsmgr;

        /// <summary>
        /// Returns true once the whole player section has been read and false on any exception.
        /// Only direct children of the root named player are visited, and within them only exact,
        /// case-sensitive element names match, so "Speed" must keep its capital. If the root has
        /// several player children, the fields end up holding the last one's values. Unmatched
        /// elements are ignored.
        /// </summary>
        public bool LoadSaveFile(string path)
        {
            try
            {
                filePath = path;
                // With no resolver, external DTDs or entities referenced by the file are not
                // fetched while loading.
                doc.XmlResolver = null;
                doc.Load(path);
                XmlNode root = doc.DocumentElement;
                // Built on the document's name table so prefixes resolve against the names used in
                // this doc.
                nsmgr = new XmlNamespaceManager(doc.NameTable);
                nsmgr.AddNamespace("xsi", "https://www.w3.org/2001/XMLSchema-instance");
                nsmgr.AddNamespace("xsd", "http://www.w3.org/2001/XMLSchema");
                foreach (XmlNode node in root.ChildNodes)
                {
                    if (node.Name == "player")
                    {
                        foreach (XmlNode playerChildNode in node.ChildNodes)
                        {
                            if (playerChildNode.Name == "money")
                            {
                                // Whole numbers are parsed with the current culture. Text with a
                                // fraction, such as "1.5", or an empty element throws
                                // FormatException, which ends the whole load at the catch below
                                // and makes it return false.
                                money = Convert.ToInt64(playerChildNode.InnerText);
                            }
                            // Whole-number parse. A value such as "270.5" fails and aborts the
                            // load, even though the decimal field could hold the fraction.
                            if (playerChildNode.Name == "maxStamina")
                            {
                                maxStamina = Convert.ToInt32(playerChildNode.InnerText);
                            }
                            if (playerChildNode.Name == "maxHealth")
                            {
                                maxHealth = Convert.ToInt32(playerChildNode.InnerText);
                            }
                            if (playerChildNode.Name == "name")
                            {
                                characterName = playerChildNode.InnerText;
                            }
                            if (playerChildNode.Name == "farmName")
                            {
                                farmName = playerChildNode.InnerText;
                            }
                            if (playerChildNode.Name == "totalMoneyEarned")
                            {
                                // Decimal parse with the current culture, unlike the modifiers
                                // below, which fix en-US. The decimal separator accepted here
                                // therefore depends on the machine's culture.
                                moneyEarned = Convert.ToDecimal(playerChildNode.InnerText);
                            }
                            if (playerChildNode.Name == "clubCoins")
                            {
                                clubCoins = Convert.ToDecimal(playerChildNode.InnerText);
                            }
                            if (playerChildNode.Name == "resilience")
                            {
                                resilience = Convert.ToInt32(playerChildNode.InnerText);
                            }
                            if (playerChildNode.Name == "immunity")
                            {
                                immunity = Convert.ToInt32(playerChildNode.InnerText);
                            }
                            if (playerChildNode.Name == "attack")
                            {
                                attack = Convert.ToInt32(playerChildNode.InnerText);
                            }
                            if (playerChildNode.Name == "Speed")
                            {
                                speed = Convert.ToInt32(playerChildNode.InnerText);
                            }
                            if (playerChildNode.Name == "knockbackModifier")
                            {
                                // The fixed en-US culture makes a fraction such as "0.25" read as
                                // 0.25 whatever the machine's culture. This matches the en-US
                                // formatting that DoDocUpdates writes back.
                                addedKnockback = Convert.ToDecimal(playerChildNode.InnerText, new System.Globalization.CultureInfo("en-US"));
                            }
                            if (playerChildNode.Name == "attackIncreaseModifier")
                            {
                                addedAttack = Convert.ToDecimal(playerChildNode.InnerText, new System.Globalization.CultureInfo("en-US"));
                            }
                            if (playerChildNode.Name == "weaponSpeedModifier")
                            {
                                addedWeaponSpeed = Convert.ToDecimal(playerChildNode.InnerText, new System.Globalization.CultureInfo("en-US"));
                            }
                            if (playerChildNode.Name == "critChanceModifier")
                            {
                                addedCriticalChance = Convert.ToDecimal(playerChildNode.InnerText, new System.Globalization.CultureInfo("en-US"));
                            }
                            if (playerChildNode.Name == "critPowerModifier")
                            {
                                addedCriticalPower = Convert.ToDecimal(playerChildNode.InnerText, new System.Globalization.CultureInfo("en-US"));
                            }
                            if (playerChildNode.Name == "magneticRadius")
                            {
                                addedMagneticRadius = Convert.ToDecimal(playerChildNode.InnerText, new System.Globalization.CultureInfo("en-US"));
                            }
                            if (playerChildNode.Name == "temporaryInvincibilityTimer")
                            {
                                tempInvincibilityTime = Convert.ToDecimal(playerChildNode.InnerText, new System.Globalization.CultureInfo("en-US"));
                            }
                            if (playerChildNode.Name == "weaponPrecisionModifier")
                            {
                                addedWeaponPrecision = Convert.ToDecimal(playerChildNode.InnerText, new System.Globalization.CultureInfo("en-US"));
                            }
                            if (playerChildNode.Name == "deepestMineLevel")
                            {
                                maxMineLevelReached = Convert.ToInt32(playerChildNode.InnerText);
                            }
                            if (playerChildNode.Name == "hasSkullKey")
                            {
                                // Only the exact lowercase text "true" matches, so "True" or "1"
                                // leaves the flag unchanged. DoDocUpdates writes lowercase, so a
                                // round trip matches.
                                if (playerChildNode.InnerText == "true")
                                {
                                    hasSkullKey = true;
                                }
                            }
                            if (playerChildNode.Name == "hasRustyKey")
                            {
                                if (playerChildNode.InnerText == "true")
                                {
                                    hasRustyKey = true;
                                }
                            }
                            if (playerChildNode.Name == "hasUnlockedSkullDoor")
                            {
                                if (playerChildNode.InnerText == "true")
                                {
                                    hasUnlockedSkullDoor = true;
                                }
                            }
                            if (playerChildNode.Name == "stardewHero")
                            {
                                if (playerChildNode.InnerText == "true")
                                {
                                    isStardewHero = true;
                                }
                            }
                            if (playerChildNode.Name == "hasClubCard")
                            {
                                if (playerChildNode.InnerText == "true")
                                {
                                    hasClubCard = true;
                                }
                            }
                            if (playerChildNode.Name == "hasBusTicket")
                            {
                                if (playerChildNode.InnerText == "true")
                                {
                                    hasBusTicket = true;
                                }
                            }
                            if (playerChildNode.Name == "hasSpecialCharm")
                            {
                                if (playerChildNode.InnerText == "true")
                                {
                                    hasSpecialCharm = true;
                                }
                            }
                            if (playerChildNode.Name == "canUnderstandDwarves")
                            {
                                if (playerChildNode.InnerText == "true")
                                {
                                    canUnderstandDwarves = true;
                                }
                            }
                            // Hair, shirt and skin are parsed as whole numbers with the current
                            // culture. DoDocUpdates writes them back with plain ToString.
                            if (playerChildNode.Name == "hair")
                            {
                                hairType = Convert.ToInt32(playerChildNode.InnerText);
                            }
                            if (playerChildNode.Name == "shirt")
                            {
                                shirtType = Convert.ToInt32(playerChildNode.InnerText);
                            }
                            if (playerChildNode.Name == "skin")
                            {
                                skinType = Convert.ToInt32(playerChildNode.InnerText);
                            }
                            // The R, G, B and PackedValue children are handled in document order,
                            // so the empty-PackedValue fallback uses the channels already read.
                            // With R 255, G 128 and B 0 before an empty PackedValue, PackedColor
                            // receives "255,128,0". If PackedValue came first, it would receive
                            // the previous values, 0 by default.
                            if (playerChildNode.Name == "hairstyleColor")
                            {
                                foreach (XmlNode hairNode in playerChildNode.ChildNodes)
                                {
                                    if (hairNode.Name == "R")
                                    {
                                        redHair = Convert.ToInt32(hairNode.InnerText);
                                    }
                                    if (hairNode.Name == "G")
                                    {
                                        greenHair = Convert.ToInt32(hairNode.InnerText);
                                    }
                                    if (hairNode.Name == "B")
                                    {
                                        blueHair = Convert.ToInt32(hairNode.InnerText);
                                    }
                                    if (hairNode.Name == "PackedValue")
                                    {
                                        PackedHair = hairNode.InnerText;
                                        // Only an exactly empty value triggers the fallback. A
                                        // missing PackedValue element leaves PackedHair null.
                                        if (PackedHair == "")
                                        {
                                            PackedHair = ColorSystem.PackedColor(redHair + "," + greenHair + "," + blueHair);
                                        }
                                    }
                                }
                            }

                            // Same order rule as the hair colour: the channels must come before
                            // PackedValue for the fallback to use them.
                            if (playerChildNode.Name == "pantsColor")
                            {
                                foreach (XmlNode pantsNode in playerChildNode.ChildNodes)
                                {
                                    if (pantsNode.Name == "R")
                                    {
                                        redPants = Convert.ToInt32(pantsNode.InnerText);
                                    }
                                    if (pantsNode.Name == "G")
                                    {
                                        greenPants = Convert.ToInt32(pantsNode.InnerText);
                                    }
                                    if (pantsNode.Name == "B")
                                    {
                                        bluePants = Convert.ToInt32(pantsNode.InnerText);
                                    }
                                    if (pantsNode.Name == "PackedValue")
                                    {
                                        PackedPants = pantsNode.InnerText;
                                        if (PackedPants == "")
                                        {
                                            PackedPants = ColorSystem.PackedColor(redPants + "," + greenPants + "," + bluePants);
                                        }
                                    }
                                }
                            }
                            // Eye colour is read from newEyeColor, the same element name that
                            // DoDocUpdates selects when writing back.
                            if (playerChildNode.Name == "newEyeColor")
                            {
                                foreach (XmlNode eyesNode in playerChildNode.ChildNodes)
                                {
                                    if (eyesNode.Name == "R")
                                    {
                                        redEyes = Convert.ToInt32(eyesNode.InnerText);
                                    }
                                    if (eyesNode.Name == "G")
                                    {
                                        greenEyes = Convert.ToInt32(eyesNode.InnerText);
                                    }
                                    if (eyesNode.Name == "B")
                                    {
                                        blueEyes = Convert.ToInt32(eyesNode.InnerText);
                                    }
                                    if (eyesNode.Name == "PackedValue")
                                    {
                                        PackedEyes = eyesNode.InnerText;
                                        if (PackedEyes == "")
                                        {
                                            PackedEyes = ColorSystem.PackedColor(redEyes + "," + greenEyes + "," + blueEyes);
                                        }
                                    }
                                }
                            }
                            // Only children named int are taken. Each is parsed and appended, so
                            // two ints 0 and 5 give ProfessionID [0, 5] in that order.
                            if (playerChildNode.Name == "professions")
                            {
                                foreach (XmlNode professionsNodes in playerChildNode.ChildNodes)
                                {
                                    if (professionsNodes.Name == "int")
                                    {
                                        int professionID = Convert.ToInt32(professionsNodes.InnerText);
                                        ProfessionID.Add(professionID);
                                    }
                                }
                            }
                        }
                    }
                }
                // Reached only when every matched element parsed. A file with no player element
                // still returns true, with all fields at their defaults.
                return true;
            }
            catch (Exception exc)
            {
                // Any failure, whether a missing file, malformed XML or a bad number, is logged.
                // Fields read before the failure keep their new values and the rest keep their
                // defaults, so false tells the caller not to use them.
                ErrorLogging.GenerateLog(exc, filePath);
                return false;
            }
        }

        /// <summary>
        /// Writes the fields back into doc without saving to disk. SelectSingleNode returns null
        /// for an absent element, so a missing one throws NullReferenceException here. This method
        /// does not catch it, so it reaches the caller, and elements written before it stay
        /// changed. The root must be named SaveGame for any path to match.
        /// </summary>
        internal void DoDocUpdates()
        {
            // Every player directly under SaveGame receives the same values. The professions step
            // at the end touches only the first player.
            XmlNodeList playernodes = doc.SelectNodes("/SaveGame/player");
            foreach (XmlElement playernode in playernodes)
            {
                // Fields read as whole numbers carry no fraction after loading, so money loaded as
                // 500 is written as "500". LoadSaveFile reads these back as whole numbers, so only
                // whole values load again.
                playernode.SelectSingleNode("money").InnerText = money.ToString(new System.Globalization.CultureInfo("en-US"));
                playernode.SelectSingleNode("maxStamina").InnerText = maxStamina.ToString(new System.Globalization.CultureInfo("en-US"));
                playernode.SelectSingleNode("maxHealth").InnerText = maxHealth.ToString(new System.Globalization.CultureInfo("en-US"));
                playernode.SelectSingleNode("name").InnerText = characterName;
                playernode.SelectSingleNode("farmName").InnerText = farmName;
                playernode.SelectSingleNode("clubCoins").InnerText = clubCoins.ToString(new System.Globalization.CultureInfo("en-US"));
                playernode.SelectSingleNode("resilience").InnerText = resilience.ToString(new System.Globalization.CultureInfo("en-US"));
                playernode.SelectSingleNode("immunity").InnerText = immunity.ToString(new System.Globalization.CultureInfo("en-US"));
                playernode.SelectSingleNode("attack").InnerText = attack.ToString(new System.Globalization.CultureInfo("en-US"));
                playernode.SelectSingleNode("Speed").InnerText = speed.ToString(new System.Globalization.CultureInfo("en-US"));
                // Decimal.ToString keeps the scale from parsing, so text loaded as "0.10" goes
                // back as "0.10", not "0.1". en-US keeps '.' as the separator for the loader's
                // en-US parse.
                playernode.SelectSingleNode("knockbackModifier").InnerText = addedKnockback.ToString(new System.Globalization.CultureInfo("en-US"));
                playernode.SelectSingleNode("attackIncreaseModifier").InnerText = addedAttack.ToString(new System.Globalization.CultureInfo("en-US"));
                playernode.SelectSingleNode("weaponSpeedModifier").InnerText = addedWeaponSpeed.ToString(new System.Globalization.CultureInfo("en-US"));
                playernode.SelectSingleNode("critChanceModifier").InnerText = addedCriticalChance.ToString(new System.Globalization.CultureInfo("en-US"));
                playernode.SelectSingleNode("critPowerModifier").InnerText = addedCriticalPower.ToString(new System.Globalization.CultureInfo("en-US"));
                playernode.SelectSingleNode("magneticRadius").InnerText = addedMagneticRadius.ToString(new System.Globalization.CultureInfo("en-US"));
                playernode.SelectSingleNode("temporaryInvincibilityTimer").InnerText = tempInvincibilityTime.ToString(new System.Globalization.CultureInfo("en-US"));
                playernode.SelectSingleNode("weaponPrecisionModifier").InnerText = addedWeaponPrecision.ToString(new System.Globalization.CultureInfo("en-US"));
                // These are ints, so the current culture's ToString adds no separators.
                playernode.SelectSingleNode("hair").InnerText = hairType.ToString();
                playernode.SelectSingleNode("shirt").InnerText = shirtType.ToString();
                playernode.SelectSingleNode("skin").InnerText = skinType.ToString();
                playernode.SelectSingleNode("deepestMineLevel").InnerText = maxMineLevelReached.ToString(new System.Globalization.CultureInfo("en-US"));
                // bool.ToString gives "True" or "False", and lowering it yields the "true" text
                // the loader compares against.
                playernode.SelectSingleNode("hasSkullKey").InnerText = hasSkullKey.ToString().ToLower();
                playernode.SelectSingleNode("hasRustyKey").InnerText = hasRustyKey.ToString().ToLower();
                playernode.SelectSingleNode("hasUnlockedSkullDoor").InnerText = hasUnlockedSkullDoor.ToString().ToLower();
                playernode.SelectSingleNode("stardewHero").InnerText = isStardewHero.ToString().ToLower();
                playernode.SelectSingleNode("hasClubCard").InnerText = hasClubCard.ToString().ToLower();
                playernode.SelectSingleNode("hasBusTicket").InnerText = hasBusTicket.ToString().ToLower();
                playernode.SelectSingleNode("hasSpecialCharm").InnerText = hasSpecialCharm.ToString().ToLower();
                playernode.SelectSingleNode("canUnderstandDwarves").InnerText = canUnderstandDwarves.ToString().ToLower();
            }
            // Colour elements under every player are updated. Each must contain R, G, B and
            // PackedValue children, or SelectSingleNode returns null and the assignment throws.
            XmlNodeList hairnodes = doc.SelectNodes("/SaveGame/player/hairstyleColor");
            foreach (XmlElement hairnode in hairnodes)
            {
                hairnode.SelectSingleNode("R").InnerText = redHair.ToString();
                hairnode.SelectSingleNode("G").InnerText = greenHair.ToString();
                hairnode.SelectSingleNode("B").InnerText = blueHair.ToString();
                // PackedHair is written as stored, independent of the three channels written
                // above.
                hairnode.SelectSingleNode("PackedValue").InnerText = PackedHair;
            }
            XmlNodeList pantsnodes = doc.SelectNodes("/SaveGame/player/pantsColor");
            foreach (XmlElement pantsnode in pantsnodes)
            {
                pantsnode.SelectSingleNode("R").InnerText = redPants.ToString();
                pantsnode.SelectSingleNode("G").InnerText = greenPants.ToString();
                pantsnode.SelectSingleNode("B").InnerText = bluePants.ToString();
                pantsnode.SelectSingleNode("PackedValue").InnerText = PackedPants;
            }
            XmlNodeList eyesnodes = doc.SelectNodes("/SaveGame/player/newEyeColor");
            foreach (XmlElement eyesnode in eyesnodes)
            {
                eyesnode.SelectSingleNode("R").InnerText = redEyes.ToString();
                eyesnode.SelectSingleNode("G").InnerText = greenEyes.ToString();
                eyesnode.SelectSingleNode("B").InnerText = blueEyes.ToString();
                eyesnode.SelectSingleNode("PackedValue").InnerText = PackedEyes;
            }
            // Only the first professions element of the first player is rewritten. If it is
            // absent, professionNode is null and the next line throws.
            XmlNode professionNode = doc.SelectSingleNode("/SaveGame/player[1]/professions[1]");
            // Setting InnerText removes the existing int children, so the list below replaces them
            // instead of adding to them.
            professionNode.InnerText = null;
            // One int element per list entry, appended in list order. An empty list leaves
            // professions without int children.
            foreach (int professionID in ProfessionID)
            {
                // Its Name is int, the same name LoadSaveFile matches, so a reload reads these
                // entries back.
                XmlElement pNode = doc.CreateElement("int");
                pNode.InnerText = professionID.ToString();
                professionNode.AppendChild(pNode);
            }
        }

        /// <summary>
        /// Copies the file at the given path, not the stored filePath field, to a sibling named
        /// path + ".bak." + a day-month-year_hour-minute-second timestamp. File.Copy does not
        /// overwrite, so two backups of one file within the same second throw IOException. Call it
        /// before SaveFile to keep the unedited file.
        /// </summary>
        internal void BackupFile(string filePath)
        {
            System.IO.File.Copy(filePath, filePath + ".bak." + System.DateTime.Now.ToString("dd-MM-yyyy_HH-mm-ss"));
        }

        /// <summary>
        /// Serializes doc to the path, replacing any file there. Edits held in the fields appear
        /// only if DoDocUpdates ran first.
        /// </summary>
        internal void SaveFile(string filePath)
        {
            doc.Save(filePath);
        }
    }
}
