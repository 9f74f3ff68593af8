/*
 * Two Button extensions that open a standard Windows Forms dialog, write the user's choice back
 * onto the button and dispose the dialog afterwards; a null button returns at once.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ObdeVik
{
    public static class ExtButton
    {
        public static Color ShowColorDialog(this Button b, Color customColor)
        {
            if (b == null)
                return Color.White;
            using (ColorDialog cd = new ColorDialog())
            {
                // Custom slot 0 is seeded with the current back colour and slot 1 with
                // customColor. The value returned is whatever slot 0 holds when the dialog closes,
                // so it is the old back colour unless the user changed that slot.
                cd.CustomColors = new int[] { ColorTranslator.ToOle(b.BackColor), ColorTranslator.ToOle(customColor) };
                cd.Color = b.BackColor;
                if (cd.ShowDialog() == DialogResult.OK)
                    b.BackColor = cd.Color;
                if (cd.CustomColors.Length != 0)
                    customColor = ColorTranslator.FromOle(cd.CustomColors[0]);
            }
            return customColor;
        }

        public static void ShowFontDialog(this Button b)
        {
            if (b == null)
                return;
            using (FontDialog fd = new FontDialog())
            {
                fd.Font = b.Font;
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    b.Font = fd.Font;
                    b.Text = fd.Font.AsString();
                }
            }
        }
    }
}
