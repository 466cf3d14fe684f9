/*
 * Reads the recipe names the player knows from the save and lists the cooking and crafting recipes
 * from bundled data that the player lacks. LoadRecipes fills the known lists and then calls
 * LoadAvailableRecipes, which needs them filled. Both methods append, so ClearLists must run
 * before another save is loaded, or the lists keep old names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Stardew_Valley_Save_Editor2.Properties;
using System.Windows.Forms;

namespace Stardew_Valley_Save_Editor2
{
    public class RecipeEditor
    {
        public static List<string> PCookingRecipes = new List<string>();
        public static List<string> PCraftingRecipes = new List<string>();
        public static List<string> PAvailCookingRecipes = new List<string>();
        public static List<string> PAvailCraftingRecipes = new List<string>();

        public static void ClearLists()
        {
            PCookingRecipes.Clear();
            PCraftingRecipes.Clear();
            PAvailCookingRecipes.Clear();
            PAvailCraftingRecipes.Clear();
        }

        private static void LoadAvailableRecipes()
        {
           
            // The resource bytes are decoded with Encoding.Default and split on commas only.
            // Whitespace or line breaks around a comma therefore stay part of a name: "Omelet,
            // Pancakes" yields " Pancakes", which never matches the save's text.
            string sCookingRecipes = Encoding.Default.GetString(Resources.CookingRecipes);
            string sCraftingRecipes = Encoding.Default.GetString(Resources.CraftingRecipes);
            List<string> CookingRecipes = sCookingRecipes.Split(',').ToList();
            List<string> CraftingRecipes = sCraftingRecipes.Split(',').ToList();
            foreach (var CRec in CookingRecipes)
            {
                // The comparison ignores case, so "omelet" in the save hides "Omelet".
                if(!PCookingRecipes.Contains(CRec, StringComparer.OrdinalIgnoreCase))
                PAvailCookingRecipes.Add(CRec);
            }
            foreach (var CRec in CraftingRecipes)
            {
                if (!PCraftingRecipes.Contains(CRec, StringComparer.OrdinalIgnoreCase))
                    PAvailCraftingRecipes.Add(CRec);
            }
        }

        public static void LoadRecipes()
        {
            System.Xml.XmlNodeList playerCookingRecipes = Form1.SaveInfo.doc.SelectNodes("/SaveGame/player/cookingRecipes/item/key/string");
            System.Xml.XmlNodeList playerCraftingRecipes = Form1.SaveInfo.doc.SelectNodes("/SaveGame/player/craftingRecipes/item/key/string");
            foreach (System.Xml.XmlNode Crecipe in playerCookingRecipes)
            {
                PCookingRecipes.Add(Crecipe.InnerText);
            }
            foreach (System.Xml.XmlNode Crecipe in playerCraftingRecipes)
            {
                PCraftingRecipes.Add(Crecipe.InnerText);
            }
            LoadAvailableRecipes();
        }
    }
}
