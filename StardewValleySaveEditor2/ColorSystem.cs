/*
 * Keeps the current red, green and blue values for hair, eyes and pants in shared static fields,
 * and turns "r,g,b" strings into packed color numbers written as decimal strings. ParseInput sets
 * one triple from given values, while ReturnRGB sets it from a PictureBox's BackColor and returns
 * the matching "r,g,b" text. Both choose the triple with the exact, case-sensitive words "Hair",
 * "Eyes" or "Pants", and any other word leaves the fields untouched.
 */
using System;
using System.Linq;

namespace Stardew_Valley_Save_Editor2
{
    class ColorSystem
    {
        /// <summary>
        /// Each component is meant to be 0 to 255 and starts at 0 until one of the setters runs.
        /// </summary>
        public static int hair_R = 0;
        public static int hair_G = 0;
        public static int hair_B = 0;
        public static int eye_R = 0;
        public static int eye_G = 0;
        public static int eye_B = 0;
        public static int pant_R = 0;
        public static int pant_G = 0;
        public static int pant_B = 0;
        #region Color Logic
        public static string packedPantsColor;
        public static string packedHairColor;
        public static string packedEyeColor;
        /// <summary>
        /// Needs at least three comma-separated integers: fewer throws IndexOutOfRangeException,
        /// extra parts are ignored, and a negative part makes Convert.ToUInt64 throw
        /// OverflowException.
        /// </summary>
        public static string PackedColor(string RGB)
        {
            //Split from saved string, convert to array of numbers 0-255, pass to r g b
            string[] str = RGB.Split(',');
            int[] numbers = Array.ConvertAll(str, int.Parse);
            var r = numbers[0];
            var g = numbers[1];
            var b = numbers[2];
            //32 bit Little Endian (XNA) Packed Color: (Alpha << 24) | (Blue << 16) | (Green << 8) | Red
            UInt64 multiplier = 16777216; // this part equals 256^3
            // Alpha is fixed at 255, so "10,20,30" gives 4278190080 + 30*65536 + 20*256 + 10 =
            // 4280161290.
            return (255 * multiplier + Convert.ToUInt64(b) * 65536 + Convert.ToUInt64(g) * 256 + Convert.ToUInt64(r)).ToString();
        }


        /// <summary>
        /// The three checks are separate ifs, but only one can match a given Item.
        /// </summary>
        public static void ParseInput(int R, int G, int B, string Item)
        {
            if (Item == "Eyes")
            {
                eye_R = R;
                eye_G = G;
                eye_B = B;
            }

            if (Item == "Pants")
            {
                pant_R = R;
                pant_G = G;
                pant_B = B;
            }

            if (Item == "Hair")
            {
                hair_R = R;
                hair_G = G;
                hair_B = B;
            }


        }

        //Converts a Pictured BackColor back to a usable RGB String
        public static string ReturnRGB(System.Windows.Forms.PictureBox Backcolor, string Type)
        {
            // Returned unchanged when Type matches none of the three names.
            string FinalRGB="0,0,0";
            if (Type == "Hair")
            {
                hair_R = Backcolor.BackColor.R;
                hair_G = Backcolor.BackColor.G;
                hair_B = Backcolor.BackColor.B;
                // Produces text such as "255,128,0", the same form PackedColor splits.
                FinalRGB = Backcolor.BackColor.R.ToString() + "," + Backcolor.BackColor.G.ToString() + "," + Backcolor.BackColor.B.ToString();

            }

            if (Type == "Pants")
            {
                pant_R = Backcolor.BackColor.R;
                pant_G = Backcolor.BackColor.G;
                pant_B = Backcolor.BackColor.B;
                FinalRGB = Backcolor.BackColor.R.ToString() + "," + Backcolor.BackColor.G.ToString() + "," + Backcolor.BackColor.B.ToString();

            }

             if (Type == "Eyes")
            {
                eye_R = Backcolor.BackColor.R;
                eye_G = Backcolor.BackColor.G;
                eye_B = Backcolor.BackColor.B;
                FinalRGB = Backcolor.BackColor.R.ToString() + "," + Backcolor.BackColor.G.ToString() + "," + Backcolor.BackColor.B.ToString();

            }
            return FinalRGB;
        }

        #endregion
    }
}
