/*
 * Dialog form that asks for a line count and hands it back in numLines. The OK click copies the
 * spinner value before the button's DialogResult ends ShowDialog, so a caller reads numLines once
 * ShowDialog returns OK. DE picks German or English texts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObdeVik
{
    /// <summary>
    /// Dialog asking how many lines to add to a table. numLines stays 0 unless closed with OK.
    /// </summary>
    public class FAddLines : Form
    {
        public int numLines = 0;
        NumericUpDown NUD_Lines;

        public FAddLines(bool DE = true)
        {
            Text = DE ? "Zeilen hinzufügen" : "Add lines";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(260, 90);

            Label L_Lines = new Label();
            L_Lines.Text = DE ? "Anzahl Zeilen" : "Number of lines";
            L_Lines.Location = new Point(12, 15);
            L_Lines.AutoSize = true;

            NUD_Lines = new NumericUpDown();
            NUD_Lines.Location = new Point(130, 12);
            NUD_Lines.Width = 115;
            // A minimum of 1 means an OK result is never 0, so 0 only stands for a dialog closed
            // without OK.
            NUD_Lines.Minimum = 1;
            NUD_Lines.Maximum = 10000;
            NUD_Lines.Value = 1;

            Button B_OK = new Button();
            B_OK.Text = "OK";
            B_OK.Location = new Point(89, 52);
            B_OK.DialogResult = DialogResult.OK;
            // Enter also lands here, since AcceptButton performs this button's click; that is how
            // the count gets stored before the dialog closes.
            B_OK.Click += (s, e) => numLines = (int)NUD_Lines.Value;

            Button B_Cancel = new Button();
            B_Cancel.Text = DE ? "Abbrechen" : "Cancel";
            B_Cancel.Location = new Point(170, 52);
            B_Cancel.DialogResult = DialogResult.Cancel;

            Controls.AddRange(new Control[] { L_Lines, NUD_Lines, B_OK, B_Cancel });
            AcceptButton = B_OK;
            CancelButton = B_Cancel;
        }
    }
}
