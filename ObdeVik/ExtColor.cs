/*
 * Random colour helpers built on ExtInt.GetRandomValue. One picks an entry of the KnownColor
 * enumeration; the others build RGB colours and can keep drawing until one is dark enough.
 */
using System.Drawing;

namespace ObdeVik
{
    public static class ExtColor
    {
        public static Color GetRandomKnownColor()
        {
            var vals = System.Enum.GetValues(typeof(KnownColor));
            var i = ExtInt.GetRandomValue(vals.Length, 0);
            return Color.FromKnownColor((KnownColor)(vals.GetValue(i)));
        }

        public static Color GetRandomColor()
        {
            int maxByteValue = byte.MaxValue;
            return Color.FromArgb(ExtInt.GetRandomValue(maxByteValue), ExtInt.GetRandomValue(maxByteValue), ExtInt.GetRandomValue(maxByteValue));
        }

        public static Color GetRandomColor(float maxBrightness)
        {
            Color color;
            // GetBrightness is HSL lightness from 0 to 1, so a maxBrightness of 1 or more accepts
            // the first draw.
            do
            {
                color = GetRandomColor();
            } while (color.GetBrightness() > maxBrightness);
            return color;
        }
    }
}
