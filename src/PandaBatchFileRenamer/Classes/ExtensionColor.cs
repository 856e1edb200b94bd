/*
 * Colour helpers that shift all three RGB channels by one amount, clamped to the byte range, and
 * measure HSL lightness.
 */
using System;
using System.Drawing;

namespace PandaBatchFileRenamer.Classes
{
    public static class ExtensionColor
    {
        public static Color DarkenRgbValues(Color value, int change)
        {
            // Example: (10, 200, 250) darkened by 20 gives (0, 180, 230), with red clamped at 0.
            return value.AdjustRgbValues(-change, -change, -change);
        }

        public static Color LightenRgbValues(Color value, int change)
        {
            return value.AdjustRgbValues(change, change, change);
        }

        /// <summary>
        /// HSL luminosity, from 0 to 1.
        /// </summary>
        public static double GetLumninosity(this Color value)
        {
            int max = Math.Max(value.R, Math.Max(value.G, value.B));
            int min = Math.Min(value.R, Math.Min(value.G, value.B));
            // 510 is 2 × 255, so this averages max and min and scales to 0..1: white gives 1.0,
            // black 0.
            return (max + min) / 510.0;
        }

        /// <summary>
        /// Adds the changes to each channel, clamped to 0..255. Alpha is kept.
        /// </summary>
        public static Color AdjustRgbValues(this Color value, int red, int green, int blue)
        {
            return Color.FromArgb(value.A, Clamp(value.R + red), Clamp(value.G + green), Clamp(value.B + blue));
        }

        private static int Clamp(int value)
        {
            // Keeps each channel within 0..255 so Color.FromArgb never throws on overflow.
            return Math.Max(0, Math.Min(255, value));
        }
    }
}
