using System.Drawing;

namespace ObdeVik
{
    public static class IconExtractor
    {
        /// <summary>
        /// The icon the system shows for the file; when it cannot be read (network path, no
        /// association, or a platform without it) the generic application icon.
        /// </summary>
        public static Icon ExtractAssociatedIcon(string path)
        {
            try
            {
                Icon icon = Icon.ExtractAssociatedIcon(path);
                if (icon != null) return icon;
            }
            catch { }
            return SystemIcons.Application;
        }
    }
}
