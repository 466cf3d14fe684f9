/*
 * Keeps a palette of 24 colours and one shared cursor into it. MoveRight and MoveLeft step the
 * cursor with wrap-around and return the colour it lands on. Because the cursor is static, every
 * caller moves the same position.
 */
using System;
using System.Linq;
using System.Drawing;

namespace Stardew_Valley_Save_Editor2 {
    public class SkinClass {
        /// <summary>
        /// The current palette index, kept in range only by MoveRight and MoveLeft.
        /// </summary>
        public static int TempSkinID = 0;
        public static Color[] SkinColors = new Color[24] {
            Color.FromArgb(0xff, 0xf9, 0xae, 0x89),
            Color.FromArgb(0xff, 0xe1, 0x8c, 0x66),
            Color.FromArgb(0xff, 0xf0, 0xa0, 0x82),
            Color.FromArgb(0xff, 0xf7, 0xb9, 0x9a),
            Color.FromArgb(0xff, 0xc4, 0x64, 0x47),
            Color.FromArgb(0xff, 0xae, 0x5f, 0x39),
            Color.FromArgb(0xff, 0xa2, 0x46, 0x12),
            Color.FromArgb(0xff, 0xd2, 0x8a, 0x3b),
            Color.FromArgb(0xff, 0xbd, 0x79, 0x44),
            Color.FromArgb(0xff, 0xff, 0xab, 0xb2),
            Color.FromArgb(0xff, 0xd6, 0xb2, 0xa9),
            Color.FromArgb(0xff, 0xe8, 0x8a, 0x5e),
            Color.FromArgb(0xff, 0xe2, 0xe2, 0xb1),
            Color.FromArgb(0xff, 0xef, 0x8c, 0xa0),
            Color.FromArgb(0xff, 0x8c, 0x54, 0x29),
            Color.FromArgb(0xff, 0xda, 0x83, 0x54),
            Color.FromArgb(0xff, 0x68, 0xbf, 0xe8),
            Color.FromArgb(0xff, 0xbd, 0xe8, 0x88),
            Color.FromArgb(0xff, 0xff, 0x8e, 0x8e),
            Color.FromArgb(0xff, 0xb2, 0x91, 0xff),
            Color.FromArgb(0xff, 0xff, 0xdd, 0x8c),
            Color.FromArgb(0xff, 0xdd, 0xd2, 0xd3),
            Color.FromArgb(0xff, 0xff, 0xcd, 0x9e),
            Color.FromArgb(0xff, 0xff, 0xd3, 0xb5)
        };
        /// <summary>
        /// This returns the last valid index, not the count (23 for 24 colours), so it works
        /// directly as the wrap bound.
        /// </summary>
        static int skincount() { return SkinColors.Count() - 1; }
        /// <summary>
        /// With the cursor on the first colour, this yields "0/23".
        /// </summary>
        public static string ReturnIdOn() {return TempSkinID + "/" + skincount(); }
        public static Color MoveRight() {
            TempSkinID = TempSkinID + 1;
            // Stepping past the end wraps around: from 23 the cursor reaches 24, fails the bound
            // check and resets to 0.
            if (TempSkinID > skincount()) {
                TempSkinID = 0;
                return SkinColors[TempSkinID];
            } else {
                return SkinColors[TempSkinID];
            }
        }
        public static Color MoveLeft() {
            TempSkinID = TempSkinID - 1;
            // Stepping before the start wraps around: from 0 the cursor becomes -1 and is set to
            // 23.
            if (TempSkinID < 0) {
                TempSkinID = skincount();
                return SkinColors[TempSkinID];
            } else {
                return SkinColors[TempSkinID];
            }
        }
    }
}
