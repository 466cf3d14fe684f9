/*
 * Cycles through a fixed, wrap-around list of hair preview images using one static index shared by
 * every caller. MoveRight and MoveLeft step that index by one, wrap it at either end and return
 * the image at the new position, and ReturnIdOn reports the position as text.
 */
using System;
using System.Linq;

namespace Stardew_Valley_Save_Editor2
{
    class HairClass
    {
        /// <summary>
        /// Current position in Hairs. It is static, so it is shared process-wide, and it starts at
        /// 0, the first image.
        /// </summary>
        public static int TempHairID = 0;

        /// <summary>
        /// Thirty-two images, so valid indices run from 0 to 31. An image's position in this array
        /// is the number the other methods report.
        /// </summary>
        public static System.Drawing.Image[] Hairs = new System.Drawing.Image[]{Stardew_Valley_Save_Editor2.HairResources.hair0,
              Stardew_Valley_Save_Editor2.HairResources.hair1,
              Stardew_Valley_Save_Editor2.HairResources.hair2,
              Stardew_Valley_Save_Editor2.HairResources.hair3,
              Stardew_Valley_Save_Editor2.HairResources.hair4,
              Stardew_Valley_Save_Editor2.HairResources.hair5,
              Stardew_Valley_Save_Editor2.HairResources.hair6,
              Stardew_Valley_Save_Editor2.HairResources.hair7,
              Stardew_Valley_Save_Editor2.HairResources.hair8,
              Stardew_Valley_Save_Editor2.HairResources.hair9,
              Stardew_Valley_Save_Editor2.HairResources.hair10,
              Stardew_Valley_Save_Editor2.HairResources.hair11,
              Stardew_Valley_Save_Editor2.HairResources.hair12,
              Stardew_Valley_Save_Editor2.HairResources.hair13,
              Stardew_Valley_Save_Editor2.HairResources.hair14,
              Stardew_Valley_Save_Editor2.HairResources.hair15,
              Stardew_Valley_Save_Editor2.HairResources.hair16,
              Stardew_Valley_Save_Editor2.HairResources.hair17,
              Stardew_Valley_Save_Editor2.HairResources.hair18,
              Stardew_Valley_Save_Editor2.HairResources.hair19,
              Stardew_Valley_Save_Editor2.HairResources.hair20,
              Stardew_Valley_Save_Editor2.HairResources.hair21,
              Stardew_Valley_Save_Editor2.HairResources.hair22,
              Stardew_Valley_Save_Editor2.HairResources.hair23,
              Stardew_Valley_Save_Editor2.HairResources.hair24,
              Stardew_Valley_Save_Editor2.HairResources.hair25,
              Stardew_Valley_Save_Editor2.HairResources.hair26,
              Stardew_Valley_Save_Editor2.HairResources.hair27,
              Stardew_Valley_Save_Editor2.HairResources.hair28,
              Stardew_Valley_Save_Editor2.HairResources.hair29,
              Stardew_Valley_Save_Editor2.HairResources.hair30,
              Stardew_Valley_Save_Editor2.HairResources.hair31};

        /// <summary>
        /// Returns the last valid index, not the count: 32 images give 31.
        /// </summary>
        private static int haircount()
        {
            return Hairs.Count() - 1;
        }

        /// <summary>
        /// Formats the position and the last index, for example "0/31" before any move.
        /// </summary>
        public static string ReturnIdOn()
        {
            return TempHairID + "/" + haircount();
        }

        /// <summary>
        /// Advances by one. From 31 the index becomes 32, exceeds the last index and wraps to 0.
        /// </summary>
        public static System.Drawing.Image MoveRight()
        {
            TempHairID = TempHairID + 1;
            if (TempHairID > haircount())
            {
                TempHairID = 0;
                return Hairs[TempHairID];
            }
            else
            {
                return Hairs[TempHairID];
            }
        }

        /// <summary>
        /// Steps back by one. From 0 the index becomes -1 and wraps to 31. Only values below zero
        /// are wrapped, so the index must already lie in 0..31 when this is called.
        /// </summary>
        public static System.Drawing.Image MoveLeft()
        {
            TempHairID = TempHairID - 1;
            if (TempHairID < 0)
            {
                TempHairID = haircount();
                return Hairs[TempHairID];
            }
            else
            {
                return Hairs[TempHairID];
            }
        }
    }
}
