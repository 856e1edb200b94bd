using System;
using System.Drawing;

namespace PandaBatchFileRenamer.Classes
{
    /// <summary>
    /// Hsl Methods Class
    /// </summary>
    public static class HslMethods
    {

        #region[Methods]

        /// <summary>
        /// Define the AdjustLuminosity method on Color
        /// </summary>
        /// <param name="value"></param>
        /// <param name="percentage"></param>
        /// <returns></returns>
        public static Color AdjustLuminosity(this Color value, double percentage)
        {
            //Convert to Hsl 
            Hsl hsl = ToHsl(value);

            //Set a new luminosity
            hsl.Luminosity = (hsl.Luminosity * percentage) / 100;

            //Convert back to Rgb
            return HslToRgb(hsl);
        }

        /// <summary>
        /// Define the SetHue method on Color
        /// </summary>
        /// <param name="value"></param>
        /// <param name="Hue"></param>
        /// <returns></returns>
        public static Color SetHue(this Color value, double Hue)
        {
            //Convert to Hsl 
            Hsl hsl = ToHsl(value);

            //Set a new hue
            hsl.Hue = Hue;

            //Convert back to Rgb
            return HslToRgb(hsl);
        }

        /// <summary>
        /// Create an Hsl Class from the current working Color
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static Hsl ToHsl(this Color value)
        {
            //Create Hsl Class
            Hsl hsl = new Hsl();

            //Set the Hsl Properties
            hsl.Hue = value.GetHue() / 360;
            // Hue above was scaled from degrees to 0..1, e.g. 180 becomes 0.5; each setter then
            // clamps its value.
            hsl.Luminosity = value.GetLumninosity();
            hsl.Saturation = value.GetSaturation();

            //Return Hsl
            return hsl;
        }

        /// <summary>
        /// Convert 3 values to an Rgb Struct
        /// </summary>
        /// <param name="hue"></param>
        /// <param name="saturation"></param>
        /// <param name="luminosity"></param>
        /// <returns></returns>
        public static Color HslToRgb(double hue, double saturation, double luminosity)
        {
            //Create Hsl Struct
            Hsl hsl = new Hsl(hue, saturation, luminosity);

            //Return Rgb Struct
            return HslToRgb(hsl);
        }

        /// <summary>
        /// Convert a Hsl Struct to an Rgb Struct
        /// </summary>
        /// <param name="hsl"></param>
        /// <returns></returns>
        public static Color HslToRgb(Hsl hsl)
        {
            double Temp1, Temp2;
            double[] Temp3;

            //If luminosity is 0
            if (hsl.Luminosity == 0)
            {
                //Set to black
                // Zero luminosity is black whatever the hue or saturation.
                return Color.FromArgb(0, 0, 0);
            }

            //If saturation is 0
            if (hsl.Saturation == 0)
            {
                //Set up a greyscale
                int greyVal = (int)(hsl.Luminosity * 255);
                // With no saturation the hue has no effect; the cast truncates, so luminosity 0.5
                // gives grey 127 on every channel.
                return Color.FromArgb(greyVal, greyVal, greyVal);
            }

            //Set Temp2
            if (hsl.Luminosity <= 0.5)
            {
                // Temp2 is the top of the channel range and Temp1 the bottom; e.g. L 0.25, S 0.5
                // gives Temp2 0.375 and Temp1 0.125.
                Temp2 = hsl.Luminosity * (1 + hsl.Saturation);
            }
            else
            {
                // Above half luminosity, e.g. L 0.75, S 0.5 gives 1.25 - 0.375 = 0.875, so Temp1
                // is 0.625.
                Temp2 = (hsl.Luminosity + hsl.Saturation) - (hsl.Luminosity * hsl.Saturation);
            }

            //Set Temp1
            Temp1 = 2 * hsl.Luminosity - Temp2;

            //Set the other helper
            Temp3 = new double[] { (hsl.Hue + 0.3333333333333333333), hsl.Hue, (hsl.Hue - 0.3333333333333333333) };

            //Set temporary 
            double[] colorValues = new double[3];

            //Loop through the Rgb values
            for (int i = 0; i < 3; i++)
            {
                //Check bounds
                if (Temp3[i] < 0)
                {
                    // Red uses hue plus a third and blue hue minus a third; one wrap back into
                    // 0..1 is enough because hue is clamped, e.g. -0.2 becomes 0.8.
                    Temp3[i]++;
                }

                if (Temp3[i] > 1)
                {
                    Temp3[i]--;
                }

                //Rgb Check
                if (6 * Temp3[i] < 1)
                {
                    // First sixth of the turn ramps from Temp1 up toward Temp2.
                    colorValues[i] = Temp1 + (Temp2 - Temp1) * Temp3[i] * 6;
                    // Each continue stops at the first matching band, so the later tests only see
                    // larger values.
                    continue;
                }

                if (2 * Temp3[i] < 1)
                {
                    // From a sixth to a half the channel stays at its maximum.
                    colorValues[i] = Temp2;
                    continue;
                }

                if (3 * Temp3[i] < 2)
                {
                    // From a half to two thirds the channel ramps back down; beyond that it falls
                    // through to Temp1.
                    colorValues[i] = Temp1 + (Temp2 - Temp1) * (0.6666666666666666666 - Temp3[i]) * 6;
                    continue;
                }

                //Set value
                colorValues[i] = Temp1;
            }

            //Set using Rgb
            return Color.FromArgb((int)(255 * colorValues[0]), (int)(255 * colorValues[1]), (int)(255 * colorValues[2]));
        }

        #endregion
    }
}
