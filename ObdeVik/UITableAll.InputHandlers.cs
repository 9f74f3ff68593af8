/*
 * Handles the input events of a settings view that collects values from many text boxes, combo
 * boxes and numeric fields. Ten numeric fields, nud7800 to nud7809, are kept in step with one
 * 40-character text box, tb7810: UpdateDelay writes the fields into the text and
 * Tb7810_TextChanged reads them back, with the shared onChanging flag stopping each direction from
 * re-triggering the other. Most text handlers mark placeholder text and check the allowed
 * characters, and the address-like ones also call StartTimerCheck. RequestEnd parses a device
 * reply, shows it, offers to pass it to other table views and then saves. The APN boxes and the
 * PDP context strings are converted into each other in both directions.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;



namespace ObdeVik
{
    public partial class UITableAll : UIview
    {
        /// <summary>
        /// 7800 f├╝r Zentrale aktivieren
        /// </summary>
        private void Nud00_ValueChanged(object sender, EventArgs e)
        {
            // Every ValueChanged handler in this group does only one thing, which is to rebuild
            // tb7810 from all ten numeric fields through UpdateDelay, so the combined text follows
            // any single change.
            UpdateDelay();
        }

        /// <summary>
        /// 7801 f├╝r QZ Zentrale aktivieren
        /// </summary>
        private void Nud01_ValueChanged(object sender, EventArgs e)
        {
            UpdateDelay();
        }

        /// <summary>
        /// 1 Lage
        /// </summary>
        private void Nud02_ValueChanged(object sender, EventArgs e)
        {
            UpdateDelay();
        }

        /// <summary>
        /// 2 Lage
        /// </summary>
        private void Nud03_ValueChanged(object sender, EventArgs e)
        {
            UpdateDelay();
        }

        private void Nud04_ValueChanged(object sender, EventArgs e)
        {
            UpdateDelay();
        }

        /// <summary>
        /// Minus-zeitversatz
        /// </summary>
        private void Nud05_ValueChanged(object sender, EventArgs e)
        {
            UpdateDelay();
        }

        /// <summary>
        /// Minus-Zeit
        /// </summary>
        private void Nud06_ValueChanged(object sender, EventArgs e)
        {
            UpdateDelay();
        }

        /// <summary>
        /// ZDUE Urzeit anfordern
        /// </summary>
        private void Nud07_ValueChanged(object sender, EventArgs e)
        {
            UpdateDelay();
        }

        /// <summary>
        /// Zustandstelegramm Senden nach
        ///  Meldung und sp├Ąter
        /// </summary>
        private void Nud08_ValueChanged(object sender, EventArgs e)
        {
            UpdateDelay();
        }

        /// <summary>
        /// Zustandstelegramm Senden nach
        ///  Watchdog und sp├Ąter
        /// </summary>
        private void Nud09_ValueChanged(object sender, EventArgs e)
        {
            UpdateDelay();
        }

        /// <summary>
        /// Text-Box 7810 [aus 7800 bis 7809 mit je 4 Stellen erstellt]
        /// </summary>
        private void Tb7810_TextChanged(object sender, EventArgs e)
        {
            // Reads tb7810 as ten fixed 4-character slices in the same order UpdateDelay writes
            // them: characters 0–3 go to nud7800, 4–7 to nud7801, and so on up to 36–39 for
            // nud7809.
            string text = tb7810.Text;
            // Text shorter than 40 characters is ignored, so a half-typed value leaves the numeric
            // fields unchanged. Characters after position 39 are never read.
            if (text.Length >= 40)
            {
                // Setting each Value raises that field's ValueChanged event, which calls
                // UpdateDelay. The flag makes UpdateDelay return at once, so tb7810 is not
                // overwritten while the user is still editing it.
                onChanging = true;
                try
                {
                    // For example, text starting with "0012" gives a first slice of "0012", which
                    // goes through AsInt into nud7800. Assigning a Value outside a NumericUpDown's
                    // Minimum–Maximum range throws, which is why the flag is reset in a finally
                    // block.
                    nud7800.Value = text.Substring(0, 4).AsInt();
                    nud7801.Value = text.Substring(4, 4).AsInt();
                    nud7802.Value = text.Substring(8, 4).AsInt();
                    nud7803.Value = text.Substring(12, 4).AsInt();
                    nud7804.Value = text.Substring(16, 4).AsInt();
                    nud7805.Value = text.Substring(20, 4).AsInt();
                    nud7806.Value = text.Substring(24, 4).AsInt();
                    nud7807.Value = text.Substring(28, 4).AsInt();
                    nud7808.Value = text.Substring(32, 4).AsInt();
                    nud7809.Value = text.Substring(36, 4).AsInt();
                }
                finally
                {
                    // Resets the flag even if one of the assignments above throws, so later field
                    // edits still reach UpdateDelay.
                    onChanging = false;
                }
            }
        }

        /// <summary>
        /// Synchronisiert '7800-7809' mit Tb7810 
        /// </summary>
        private void UpdateDelay()
        {
            // Set only while Tb7810_TextChanged is copying slices into the fields. Returning here
            // keeps the partly updated fields from being written back into tb7810 one at a time.
            if (onChanging)
                return;

            // Builds the 40-character layout that Tb7810_TextChanged expects. Each value is cast
            // to int, which drops any fraction, and formatted with D4, so 12 becomes "0012". The
            // fixed offsets hold only while every value fits in four digits.
            StringBuilder sb = new StringBuilder();
            sb.Append(((int)nud7800.Value).ToString("D4"));
            sb.Append(((int)nud7801.Value).ToString("D4"));
            sb.Append(((int)nud7802.Value).ToString("D4"));
            sb.Append(((int)nud7803.Value).ToString("D4"));
            sb.Append(((int)nud7804.Value).ToString("D4"));
            sb.Append(((int)nud7805.Value).ToString("D4"));
            sb.Append(((int)nud7806.Value).ToString("D4"));
            sb.Append(((int)nud7807.Value).ToString("D4"));
            sb.Append(((int)nud7808.Value).ToString("D4"));
            sb.Append(((int)nud7809.Value).ToString("D4"));

            // Raising the flag around this assignment stops Tb7810_TextChanged from parsing the
            // new text straight back into the same fields.
            onChanging = true;
            tb7810.Text = sb.ToString();
            onChanging = false;
        }

        /// <summary>
        /// Plausibilität prüfen und ggf. Speichern anbieten
        /// </summary>
        /// 
        /// <param name="input">Daten</param>
        public override void RequestEnd(string input = "")
        {
            // Parses the reply passed in as input, using the "<SOH>R3<STX>" marker, into a
            // dictionary of dictionaries. That result is then shown in this view, and the APN
            // boxes are refilled from the PDP strings that Visualize may just have set.
            Dictionary<string, Dictionary<string, string>> dict = Main.parser1107.ParseClassdata(input, "<SOH>R3<STX>");
            Visualize(dict);
            LoadPDPContext();

            // A non-empty result counts as a successful read. The user is asked whether to pass
            // the values on to the other table views.
            if (!dict.IsNullOrEmpty())
            {
                DialogResult result = MessageBox.Show(Main.Get(Language.Label.TRANSFER_READED_VALUES), Main.Get(Language.Label.TRANSFER_READED), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // Only views for Table6061, Table7076, Table78, Table79 and Table82 receive
                    // the data. A Table6061 view also refreshes its own APN boxes, because those
                    // are derived from its PDP strings.
                    foreach (UIview uiview in Main.ListOfUITables)
                    {
                        if (uiview.Table == DBTables.Table6061 || uiview.Table == DBTables.Table7076 || uiview.Table == DBTables.Table78 || uiview.Table == DBTables.Table79 || uiview.Table == DBTables.Table82)
                            uiview.Visualize(dict);
                        if (uiview.Table == DBTables.Table6061)
                            ((UITable6061)uiview).LoadPDPContext();
                    }
                }
                // Runs whether the user answered Yes or No, as long as the parsed result was not
                // empty.
                Main.DoSave(false);

            }
            else if (Main.parser1107.In.Contains("<SOH>W1<STX>") && Main.parser1107.In.Contains("<ACK>")) //bei ZDÜ ist bei erfolgreichem Schreiben kein Text im SCOO-Telegramm, also wird hier abgefangen, damit die Rückmeldung aus dem Log gelesen werden kann
            {
                // Here the data is parsed from the parser's In buffer with the "<SOH>W1<STX>"
                // marker, not from input. Unlike the read branch, this branch neither shows the
                // data in this view nor saves.
                Dictionary<string, Dictionary<string, string>> dict2 = Main.parser1107.ParseClassdata(Main.parser1107.In, "<SOH>W1<STX>");
                DialogResult result = MessageBox.Show(Main.Get(Language.Label.TRANSFER_WRITTEN_VALUES), Main.Get(Language.Label.TRANSFER_WRITTEN), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    foreach (UIview uiview in Main.ListOfUITables)
                    {
                        if (uiview.Table == DBTables.Table6061 || uiview.Table == DBTables.Table7076 || uiview.Table == DBTables.Table78 || uiview.Table == DBTables.Table79 || uiview.Table == DBTables.Table82)
                            uiview.Visualize(dict2);
                        if (uiview.Table == DBTables.Table6061)
                            ((UITable6061)uiview).LoadPDPContext();
                    }
                }
            }
        }

        /// <summary>
        /// Daten aus der DB visualisieren
        /// </summary>
        /// 
        /// <param name="dataDic">Datendictionary</param>
        public override void VisualizeFromDB(Dictionary<string, string> dataDic)
        {
            // The base class fills the controls from dataDic first. LoadPDPContext has to run
            // afterwards because it reads the PDP text that the base call has just set.
            base.VisualizeFromDB(dataDic);
            LoadPDPContext();
        }

        /// <summary>
        /// Derives the APN box of each of the two pairs, tb6002real/tb6002 and tb6102real/tb6102,
        /// from its PDP string.
        /// </summary>
        private void LoadPDPContext()
        {
            LoadPDPContext(tb6002real, tb6002);
            LoadPDPContext(tb6102real, tb6102);
        }

        #region tb79

        /// <summary>
        /// Each tb79 handler marks placeholder text and then checks the content. 0x20 to 0x7E is
        /// the printable ASCII range, and some fields use a named Validator set instead.
        /// </summary>
        private void Tb79L100_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb79L100);
            Validator.CheckValue(tb79L100, 0x20, 0x7E);
        }

        private void Tb79L101_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb79L101);
            Validator.CheckValue(tb79L101, 0x20, 0x7E);
        }

        private void Tb79L102_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb79L102);
            Validator.CheckValue(tb79L102, Validator.ABC09);
        }

        private void Tb79L103_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb79L103);
            // Same printable range as the other fields, with listEXCEPT1 passed as an extra
            // argument.
            Validator.CheckValue(tb79L103, 0x20, 0x7E, listEXCEPT1);
        }

        private void Tb79L104_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb79L104);
            Validator.CheckValue(tb79L104, 0x20, 0x7E);
        }

        private void Tb79L302_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb79L302);
            Validator.CheckValue(tb79L302, Validator.NUM09);
        }

        private void Tb79R100_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb79R100);
            Validator.CheckValue(tb79R100, Validator.NUM09);
        }

        #endregion

        #region tb6002

        /// <summary>
        /// No character check is done on tb6002. Its text is normally written by ReplacePDPContext
        /// from tb6002real, which is checked instead.
        /// </summary>
        private void Tb6002_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb6002);
        }

        private void Tb6003_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb6003);
            Validator.CheckValue(tb6003, 0x20, 0x7E);
        }

        private void Tb6004_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb6004);
            Validator.CheckValue(tb6004, 0x20, 0x7E);
        }

        private void Tb6005_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb6005);
            Validator.CheckValue(tb6005, 0x20, 0x7E);
        }

        /// <summary>
        /// The two IPV4-checked fields in this group also call StartTimerCheck after validation, as
        /// all IPV4 fields in this view do.
        /// </summary>
        private void Tb6006_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb6006);
            Validator.CheckValue(tb6006, Validator.IPV4);
            StartTimerCheck();
        }

        private void Tb6007_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb6007);
            Validator.CheckValue(tb6007, Validator.IPV4);
            StartTimerCheck();
        }

        private void Tb6008_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb6008);
        }

        /// <summary>
        /// The combo boxes get only a character check, with no placeholder colouring.
        /// </summary>
        private void CB6000_TextChanged(object sender, EventArgs e)
        {
            Validator.CheckValue(CB6000, Validator.ABC09_SPACEMINUS);
        }

        private void CB6001_TextChanged(object sender, EventArgs e)
        {
            Validator.CheckValue(CB6001, Validator.NUM09);
        }

        #endregion

        #region tb6102

        /// <summary>
        /// Mirrors tb6002 for the second pair. Its text comes from tb6102real through
        /// ReplacePDPContext.
        /// </summary>
        private void Tb6102_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb6102);
        }

        private void Tb6103_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb6103);
            Validator.CheckValue(tb6103, 0x20, 0x7E);
        }

        private void Tb6104_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb6104);
            Validator.CheckValue(tb6104, 0x20, 0x7E);
        }

        private void Tb6105_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb6105);
            Validator.CheckValue(tb6105, 0x20, 0x7E);
        }

        private void Tb6106_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb6106);
            Validator.CheckValue(tb6106, Validator.IPV4);
            StartTimerCheck();
        }

        private void Tb6107_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb6107);
            Validator.CheckValue(tb6107, Validator.IPV4);
            StartTimerCheck();
        }

        private void Tb6108_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb6108);
        }

        private void CB6100_TextChanged(object sender, EventArgs e)
        {
            Validator.CheckValue(CB6100, Validator.ABC09_SPACEMINUS);
        }

        private void CB6101_TextChanged(object sender, EventArgs e)
        {
            Validator.CheckValue(CB6101, Validator.NUM09);
        }

        #endregion

        #region tb7000

        /// <summary>
        /// Of the three tb70 fields, only tb7000 also calls StartTimerCheck.
        /// </summary>
        private void Tb7000_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb7000);
            Validator.CheckValue(tb7000, 0x20, 0x7E);
            StartTimerCheck();
        }

        private void Tb7001_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb7001);
            Validator.CheckValue(tb7001, 0x20, 0x7E);
        }

        private void Tb7002_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb7002);
            Validator.CheckValue(tb7002, 0x20, 0x7E);
        }

        #endregion

        #region tb7600

        /// <summary>
        /// Same pattern as the tb7000 group: only the first field, tb7600, calls StartTimerCheck.
        /// </summary>
        private void Tb7600_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb7600);
            Validator.CheckValue(tb7600, 0x20, 0x7E);
            StartTimerCheck();
        }

        private void Tb7601_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb7601);
            Validator.CheckValue(tb7601, 0x20, 0x7E);
        }

        private void Tb7602_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb7602);
            Validator.CheckValue(tb7602, 0x20, 0x7E);
        }

        #endregion

        #region tb82

        /// <summary>
        /// Each of the ten tb82 address fields, left (l) and right (R), is checked as IPV4 and
        /// calls StartTimerCheck on every text change.
        /// </summary>
        private void Tb82l202_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb82l202);
            Validator.CheckValue(tb82l202, Validator.IPV4);
            StartTimerCheck();
        }

        private void Tb82l203_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb82l203);
            Validator.CheckValue(tb82l203, Validator.IPV4);
            StartTimerCheck();
        }

        private void Tb82l204_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb82l204);
            Validator.CheckValue(tb82l204, Validator.IPV4);
            StartTimerCheck();
        }

        private void Tb82l205_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb82l205);
            Validator.CheckValue(tb82l205, Validator.IPV4);
            StartTimerCheck();
        }

        private void Tb82l206_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb82l206);
            Validator.CheckValue(tb82l206, Validator.IPV4);
            StartTimerCheck();
        }

        private void Tb82R202_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb82R202);
            Validator.CheckValue(tb82R202, Validator.IPV4);
            StartTimerCheck();
        }

        private void Tb82R203_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb82R203);
            Validator.CheckValue(tb82R203, Validator.IPV4);
            StartTimerCheck();
        }

        private void Tb82R204_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb82R204);
            Validator.CheckValue(tb82R204, Validator.IPV4);
            StartTimerCheck();
        }

        private void Tb82R205_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb82R205);
            Validator.CheckValue(tb82R205, Validator.IPV4);
            StartTimerCheck();
        }

        private void Tb82R206_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb82R206);
            Validator.CheckValue(tb82R206, Validator.IPV4);
            StartTimerCheck();
        }

        #endregion

        /// <summary>
        /// Checks the APN with the printable range plus listEXCEPT2, then rebuilds tb6002 from it.
        /// The rebuild happens even if the check finds a problem.
        /// </summary>
        private void Tb6002real_TextChanged(object sender, EventArgs e)
        {
            Validator.CheckValue(tb6002real, 0x20, 0x7E, listEXCEPT2);
            ReplacePDPContext(tb6002real, tb6002);
        }

        /// <summary>
        /// Second APN box: the same check with listEXCEPT2, and the same rebuild into tb6102.
        /// </summary>
        private void Tb6102real_TextChanged(object sender, EventArgs e)
        {
            Validator.CheckValue(tb6102real, 0x20, 0x7E, listEXCEPT2);
            ReplacePDPContext(tb6102real, tb6102);
        }

        private void ReplacePDPContext(TextBox tbAPN, TextBox tbPDP)
        {
            tbPDP.Text = "1,\"IP\",\"" + tbAPN.Text + "\",\"0.0.0.0\",0,0";
        }

        private void LoadPDPContext(TextBox tbAPN, TextBox tbPDP)
        {
            // Slices tbPDP after the prefix 1,"IP"," that ReplacePDPContext writes, and stops at
            // the next quote. Assigning tbAPN.Text raises its TextChanged event; where
            // Tb6002real_TextChanged or Tb6102real_TextChanged handles it, tbPDP is rewritten in
            // the fixed form above.
            tbAPN.Text = tbPDP.Text.SubstringFrom("1,\"IP\",\"", true).SubstringTo("\"", true);
        }

        #region NUD_CheckDefaultValue

        /// <summary>
        /// When the user clears a NumericUpDown's text, the control can stay blank. Each KeyUp
        /// handler in this region writes the field's Minimum back as text, so an empty entry
        /// becomes the lowest allowed value.
        /// </summary>
        private void Nud79L202_KeyUp(object sender, KeyEventArgs e)
        {
            if (nud79L202.Text.IsNullOrEmpty())
                nud79L202.Text = nud79L202.Minimum.ToString();
        }

        private void Nud79R102_KeyUp(object sender, KeyEventArgs e)
        {
            if (nud79R102.Text.IsNullOrEmpty())
                nud79R102.Text = nud79R102.Minimum.ToString();
        }

        private void Nud79R103_KeyUp(object sender, KeyEventArgs e)
        {
            if (nud79R103.Text.IsNullOrEmpty())
                nud79R103.Text = nud79R103.Minimum.ToString();
        }

        private void Nud7000_KeyUp(object sender, KeyEventArgs e)
        {
            if (nud7000.Text.IsNullOrEmpty())
                nud7000.Text = nud7000.Minimum.ToString();
        }

        private void Nud7600_KeyUp(object sender, KeyEventArgs e)
        {
            if (nud7600.Text.IsNullOrEmpty())
                nud7600.Text = nud7600.Minimum.ToString();
        }

        /// <summary>
        /// The ten nud7800–nud7809 fields follow the same pattern. A refilled value also raises
        /// ValueChanged, which rebuilds tb7810 through UpdateDelay.
        /// </summary>
        private void Nud7800_KeyUp(object sender, KeyEventArgs e)
        {
            if (nud7800.Text.IsNullOrEmpty())
                nud7800.Text = nud7800.Minimum.ToString();
        }

        private void Nud7801_KeyUp(object sender, KeyEventArgs e)
        {
            if (nud7801.Text.IsNullOrEmpty())
                nud7801.Text = nud7801.Minimum.ToString();
        }

        private void Nud7802_KeyUp(object sender, KeyEventArgs e)
        {
            if (nud7802.Text.IsNullOrEmpty())
                nud7802.Text = nud7802.Minimum.ToString();
        }

        private void Nud7803_KeyUp(object sender, KeyEventArgs e)
        {
            if (nud7803.Text.IsNullOrEmpty())
                nud7803.Text = nud7803.Minimum.ToString();
        }

        private void Nud7804_KeyUp(object sender, KeyEventArgs e)
        {
            if (nud7804.Text.IsNullOrEmpty())
                nud7804.Text = nud7804.Minimum.ToString();
        }

        private void Nud7805_KeyUp(object sender, KeyEventArgs e)
        {
            if (nud7805.Text.IsNullOrEmpty())
                nud7805.Text = nud7805.Minimum.ToString();
        }

        private void Nud7806_KeyUp(object sender, KeyEventArgs e)
        {
            if (nud7806.Text.IsNullOrEmpty())
                nud7806.Text = nud7806.Minimum.ToString();
        }

        private void Nud7807_KeyUp(object sender, KeyEventArgs e)
        {
            if (nud7807.Text.IsNullOrEmpty())
                nud7807.Text = nud7807.Minimum.ToString();
        }

        private void Nud7808_KeyUp(object sender, KeyEventArgs e)
        {
            if (nud7808.Text.IsNullOrEmpty())
                nud7808.Text = nud7808.Minimum.ToString();
        }

        private void Nud7809_KeyUp(object sender, KeyEventArgs e)
        {
            if (nud7809.Text.IsNullOrEmpty())
                nud7809.Text = nud7809.Minimum.ToString();
        }

        private void Nud82l101_KeyUp(object sender, KeyEventArgs e)
        {
            if (nud82l101.Text.IsNullOrEmpty())
                nud82l101.Text = nud82l101.Minimum.ToString();
        }

        private void Nud82l102_KeyUp(object sender, KeyEventArgs e)
        {
            if (nud82l102.Text.IsNullOrEmpty())
                nud82l102.Text = nud82l102.Minimum.ToString();
        }

        private void Nud82l202_KeyUp(object sender, KeyEventArgs e)
        {
            if (nud82l202.Text.IsNullOrEmpty())
                nud82l202.Text = nud82l202.Minimum.ToString();
        }

        private void Nud82l203_KeyUp(object sender, KeyEventArgs e)
        {
            if (nud82l203.Text.IsNullOrEmpty())
                nud82l203.Text = nud82l203.Minimum.ToString();
        }

        private void Nud82l204_KeyUp(object sender, KeyEventArgs e)
        {
            if (nud82l204.Text.IsNullOrEmpty())
                nud82l204.Text = nud82l204.Minimum.ToString();
        }

        private void Nud82l205_KeyUp(object sender, KeyEventArgs e)
        {
            if (nud82l205.Text.IsNullOrEmpty())
                nud82l205.Text = nud82l205.Minimum.ToString();
        }

        private void Nud82l206_KeyUp(object sender, KeyEventArgs e)
        {
            if (nud82l206.Text.IsNullOrEmpty())
                nud82l206.Text = nud82l206.Minimum.ToString();
        }

        private void Nud82R100_KeyUp(object sender, KeyEventArgs e)
        {
            if (nud82R100.Text.IsNullOrEmpty())
                nud82R100.Text = nud82R100.Minimum.ToString();
        }

        private void Nud82R101_KeyUp(object sender, KeyEventArgs e)
        {
            if (nud82R101.Text.IsNullOrEmpty())
                nud82R101.Text = nud82R101.Minimum.ToString();
        }

        private void Nud82R102_KeyUp(object sender, KeyEventArgs e)
        {
            if (nud82R102.Text.IsNullOrEmpty())
                nud82R102.Text = nud82R102.Minimum.ToString();
        }

        private void Nud82R103_KeyUp(object sender, KeyEventArgs e)
        {
            if (nud82R103.Text.IsNullOrEmpty())
                nud82R103.Text = nud82R103.Minimum.ToString();
        }

        private void Nud82R201_KeyUp(object sender, KeyEventArgs e)
        {
            if (nud82R201.Text.IsNullOrEmpty())
                nud82R201.Text = nud82R201.Minimum.ToString();
        }

        /// <summary>
        /// Last field of the group, handled exactly like the others: empty text is replaced by the
        /// field's Minimum.
        /// </summary>
        private void Nud82R207_KeyUp(object sender, KeyEventArgs e)
        {
            if (nud82R207.Text.IsNullOrEmpty())
                nud82R207.Text = nud82R207.Minimum.ToString();
        }

        #endregion

        private void B_TogglePing_Click(object sender, EventArgs e)
        {
            // The group box counts as expanded only at exactly H_BIG82. Any other height,
            // including a height set elsewhere, is treated as collapsed and switches to H_BIG82.
            bool isBig = GB82R2.Size.Height == H_BIG82;
            GB82R2.Size = new Size(GB82R2.Size.Width, isBig ? H_SMALL82 : H_BIG82);
            // The arrow is toggled on its own, not derived from the height. Any text other than
            // the down arrow becomes the down arrow.
            B_TogglePing.Text = B_TogglePing.Text == "▼" ? "▲" : "▼";
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components. They are disposed only on an
            // explicit Dispose call (disposing true), and the base class always runs afterwards.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
