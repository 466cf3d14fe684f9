/*
 * Cycles through a fixed list of 112 shirt preview images using one static index shared by every
 * caller. MoveRight and MoveLeft each change the index by one, wrap it around at either end, and
 * then return the image at the new index. ReturnIdOn reports the current index against the last
 * one for display. The index is separate from the hair preview's counter, so moving through shirts
 * does not move the hair position. Nothing in this class writes the index anywhere else.
 */
using System;
using System.Linq;

namespace Stardew_Valley_Save_Editor2
{
    class ShirtClass
    {
        /// <summary>
        /// Current position in Shirt. It is static, so every caller sees and moves the same value,
        /// and it starts at 0, the first image. The move methods keep it in 0..111 as long as it
        /// starts in that range.
        /// </summary>
        public static int TempShirtID = 0;

        /// <summary>
        /// One hundred and twelve images, so valid indices run from 0 to 111. The static
        /// initializer builds the array once per process, before the class is first used, and the
        /// order of entries defines the numbers reported.
        /// </summary>
        public static System.Drawing.Image[] Shirt = new System.Drawing.Image[]{Stardew_Valley_Save_Editor2.ShirtResource.shirts0,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts1,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts2,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts3,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts4,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts5,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts6,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts7,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts8,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts9,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts10,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts11,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts12,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts13,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts14,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts15,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts16,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts17,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts18,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts19,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts20,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts21,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts22,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts23,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts24,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts25,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts26,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts27,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts28,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts29,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts30,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts31,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts32,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts33,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts34,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts35,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts36,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts37,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts38,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts39,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts40,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts41,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts42,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts43,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts44,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts45,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts46,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts47,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts48,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts49,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts50,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts51,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts52,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts53,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts54,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts55,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts56,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts57,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts58,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts59,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts60,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts61,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts62,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts63,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts64,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts65,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts66,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts67,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts68,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts69,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts70,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts71,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts72,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts73,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts74,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts75,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts76,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts77,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts78,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts79,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts80,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts81,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts82,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts83,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts84,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts85,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts86,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts87,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts88,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts89,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts90,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts91,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts92,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts93,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts94,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts95,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts96,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts97,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts98,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts99,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts100,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts101,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts102,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts103,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts104,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts105,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts106,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts107,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts108,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts109,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts110,
              Stardew_Valley_Save_Editor2.ShirtResource.shirts111};
        /// <summary>
        /// Last valid index rather than the count. The array holds 112 images, so this returns 111,
        /// and both wrap checks and the displayed total use it.
        /// </summary>
        private static int shirtcount()
        {
            return Shirt.Count() - 1;
        }

        /// <summary>
        /// Position over last index, so the first image shows as "0/111" and the last as "111/111".
        /// The right-hand number is one less than the number of shirts.
        /// </summary>
        public static string ReturnIdOn()
        {
            return TempShirtID + "/" + shirtcount();
        }

        /// <summary>
        /// Increments first, then checks. From 110 the index becomes 111, which is not above the
        /// last index, so the last image is returned. From 111 it becomes 112 and wraps.
        /// </summary>
        public static System.Drawing.Image MoveRight()
        {
            TempShirtID = TempShirtID + 1;
            // Past the end of the list the index starts over at the first image, so repeated calls
            // cycle without end.
            if (TempShirtID > shirtcount())
            {
                // Resetting before indexing keeps the array access in range. Both branches return
                // the image at the updated index.
                TempShirtID = 0;
                return Shirt[TempShirtID];
            }
            else
            {
                return Shirt[TempShirtID];
            }
        }

        /// <summary>
        /// Decrements first, then checks. From 5 the index becomes 4 and that image is returned.
        /// From 0 it becomes -1 and wraps to 111. Only values below zero are wrapped, so the index
        /// must already lie in 0..111 when this is called.
        /// </summary>
        public static System.Drawing.Image MoveLeft()
        {
            TempShirtID = TempShirtID - 1;
            if (TempShirtID < 0)
            {
                // Below zero the index jumps to the last image, so stepping left from the first
                // shirt shows shirt 111.
                TempShirtID = shirtcount();
                return Shirt[TempShirtID];
            }
            else
            {
                return Shirt[TempShirtID];
            }
        }
    }
}
