using System.Drawing;

namespace ObdeVik
{
    public static class ExtFont
    {
        /// <summary>
        /// Description of the font, e.g. "Arial, 9pt, style=Bold".
        /// </summary>
        public static string AsString(this Font f)
        {
            return f == null ? "" : new FontConverter().ConvertToInvariantString(f);
        }
    }
}
