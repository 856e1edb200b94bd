using System;

namespace PandaBatchFileRenamer.Classes
{
    /// <summary>
    /// Hue Saturation Luminosity Class
    /// Used to set properties
    /// of HSL Color
    /// </summary>
    public class Hsl
    {

        /// <summary>
        /// Private Fields
        /// </summary>
        private double fHue;

        private double fSaturation;
        private double fLuminosity;

        /// <summary>
        /// Public Constructor
        /// </summary>
        public Hsl()
        {
            //Initialize fields
            fHue = 0;
            fSaturation = 0;
            fLuminosity = 0;
        }

        /// <summary>
        /// Public Constructor
        /// </summary>
        public Hsl(double hue, double saturation, double luminosity)
        {
            //Initialize the fields
            fHue = hue;
            // Unlike the property setters, this constructor stores the values without clamping
            // them to 0..1, so out-of-range inputs are kept as given.
            fSaturation = saturation;
            fLuminosity = luminosity;
        }

        /// <summary>
        /// Properties
        /// </summary>
        public double Hue
        {
            get
            {
                return fHue;
            }
            set
            {
                // Every setter clamps to 0..1, e.g. 1.2 becomes 1 and -0.3 becomes 0, so hue here
                // is a fraction of a full turn rather than degrees.
                fHue = CheckRange(value);
            }
        }

        public double Saturation
        {
            get
            {
                return fSaturation;
            }
            set
            {
                fSaturation = CheckRange(value);
            }
        }

        public double Luminosity
        {
            get
            {
                return fLuminosity;
            }
            set
            {
                fLuminosity = CheckRange(value);
            }
        }

        /// <summary>
        /// Helper functions
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private double CheckRange(double value)
        {
            //Check if value exceeds maximum
            value = Math.Min(1, value);

            //Check if value exceeds minimum
            value = Math.Max(0, value);

            //Return value;
            return value;
        }

    }
}
