using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace ObdeVik
{
    public partial class UITableAll : UIview
    {
        private const int H_BIG82 = 318;
        private const int H_SMALL82 = 17;
        /// <summary>
        /// Group box heights for the reserved-row toggles. A box counts as expanded only when its
        /// current height equals its BIG constant, and that comparison decides which way each
        /// toggle goes.
        /// </summary>
        private const int H_BIG70 = 579;
        private const int H_BIG78 = 525;
        private const int H_SMALL70 = 168;
        private const int H_SMALL78 = 417;

        private List<byte> listEXCEPT1;
        private List<byte> listEXCEPT2;

        /// <summary>
        /// hardcoded mapping to be able to change table values without messing things up
        /// </summary>
        private Dictionary<int, int> mapBearerService = new Dictionary<int, int>() { { 0, 0 }, { 7, 1 }, { 8, 2 }, { 9, 3 }, { 10, 4 } };
        /// <summary>
        /// This map and mapBearerService above translate between the numeric code kept in a textbox
        /// (the key) and the combo box index (the value). For example, text "4" selects index 2
        /// here, and choosing index 2 writes "4" back through KeyByValue; for bearer service, text
        /// "9" maps to index 3.
        /// </summary>
        private Dictionary<int, int> mapOperatorSetMode = new Dictionary<int, int>() { { 0, 0 }, { 1, 1 }, { 4, 2 } };

        public UITableAll()
        {
            InitializeComponent();
            
            this.DoubleBufferRecursive(true);
            listEXCEPT1 = new List<byte>() { 0x2C };
            listEXCEPT2 = new List<byte>() { 0x2C, 0x22 };

            // Keys are the column names of the seven classes 60, 61, 70, 76, 78, 79 and 82, each
            // paired with the panel holding that class's value controls, and the whole set is
            // handed to the base Init.
            Dictionary<string, Control> dicTableControls = new Dictionary<string, Control>();

            dicTableControls.Add(Setting.ColumnName(TableAll.C60), P60Values);      // 60
            dicTableControls.Add(Setting.ColumnName(TableAll.C61), P61Values);      // 61
            dicTableControls.Add(Setting.ColumnName(TableAll.C70), P70Values);      // 70
            dicTableControls.Add(Setting.ColumnName(TableAll.C76), P76Values);      // 76
            dicTableControls.Add(Setting.ColumnName(TableAll.C78), P78Values);      // 78
            dicTableControls.Add(Setting.ColumnName(TableAll.C79), P79Values);      // 79
            dicTableControls.Add(Setting.ColumnName(TableAll.C82), P82Values);      // 82

            Init(null, dicTableControls);

            // B_Toggle_Click uses neither argument and inverts P_Left's designer visibility and
            // the arrow text, so the left panel starts opposite to how the designer left it.
            B_Toggle_Click(null, null);
            B_TogglePing_Click(null, null);

            // Autocomplete is attached only to these listed textboxes of classes 79, 60, 61, 70
            // and 76.
            SetAutocomplete(tb79L100);
            SetAutocomplete(tb79L101);
            SetAutocomplete(tb79L102);
            SetAutocomplete(tb79L103);
            SetAutocomplete(tb79L104);

            SetAutocomplete(tb6003);
            SetAutocomplete(tb6004);
            SetAutocomplete(tb6005);

            SetAutocomplete(tb6103);
            SetAutocomplete(tb6104);
            SetAutocomplete(tb6105);

            SetAutocomplete(tb7001);
            SetAutocomplete(tb7002);

            SetAutocomplete(tb7601);
            SetAutocomplete(tb7602);
        }

        /// <summary>
        /// Each call passes every listed textbox of classes 60, 61 and 82 (both the l and R columns
        /// of 82) to Validator.FormatIPAdress with true, so their text is reformatted in place; the
        /// calls are independent of each other.
        /// </summary>
        public override void OnTimerCheck()
        {
            Validator.FormatIPAdress(this.tb6006, true);
            Validator.FormatIPAdress(this.tb6007, true);

            Validator.FormatIPAdress(this.tb6106, true);
            Validator.FormatIPAdress(this.tb6107, true);

            Validator.FormatIPAdress(this.tb82l202, true);
            Validator.FormatIPAdress(this.tb82l203, true);
            Validator.FormatIPAdress(this.tb82l204, true);
            Validator.FormatIPAdress(this.tb82l205, true);
            Validator.FormatIPAdress(this.tb82l206, true);

            Validator.FormatIPAdress(this.tb82R202, true);
            Validator.FormatIPAdress(this.tb82R203, true);
            Validator.FormatIPAdress(this.tb82R204, true);
            Validator.FormatIPAdress(this.tb82R205, true);
            Validator.FormatIPAdress(this.tb82R206, true);
        }

        /// <summary>
        /// Refreshes the label names on each class panel from its class ID, then hands toolTip1
        /// back to the caller.
        /// </summary>
        public override ToolTip UpdateLabels()
        {
            ZDUE.UpdateLabelNames(P60Values, ZDUE.ClassID.C60);        // 60 
            ZDUE.UpdateLabelNames(P61Values, ZDUE.ClassID.C61);        // 61 

            ZDUE.UpdateLabelNames(P70Values, ZDUE.ClassID.C70);        // 70 
            ZDUE.UpdateLabelNames(P76Values, ZDUE.ClassID.C76);        // 76 
            ZDUE.UpdateLabelNames(P78Values, ZDUE.ClassID.C78);        // 78 
            ZDUE.UpdateLabelNames(P79Values, ZDUE.ClassID.C79);        // 79 
            ZDUE.UpdateLabelNames(P82Values, ZDUE.ClassID.C82);        // 82 

            return toolTip1;
        }

        private void B_Read_Click(object sender, EventArgs e)
        {
            // The same seven class names as in B_Write_Click, in the same order.
            var readListStd = new List<string>() { ZDUE.C60,
                                                ZDUE.C61,
                                                ZDUE.C70,
                                                ZDUE.C76,
                                                ZDUE.C78,
                                                ZDUE.C79,
                                                ZDUE.C82, };

            Main.parser1107.StartSequence(Parser1107.Sequences.READCLASS, readListStd);
            // Write is enabled only here, so writing becomes possible only after a read sequence
            // has been started from this view.
            B_Write.Enabled = true;
        }

        private void B_Write_Click(object sender, EventArgs e)
        {
            List<string> writeListStd = new List<string>() { ZDUE.C60,
                                                        ZDUE.C61,
                                                        ZDUE.C70,
                                                        ZDUE.C76,
                                                        ZDUE.C78,
                                                        ZDUE.C79,
                                                        ZDUE.C82, };

            // Each panel's textboxes are collected into a dictionary keyed by int, sorted
            // ascending by key, for the matching class ID.
            SortedDictionary<int, string> dic_60 = ZDUE.TextboxesToDataDictionary(P60Values, ZDUE.ClassID.C60);
            SortedDictionary<int, string> dic_61 = ZDUE.TextboxesToDataDictionary(P61Values, ZDUE.ClassID.C61);

            SortedDictionary<int, string> dic_70 = ZDUE.TextboxesToDataDictionary(P70Values, ZDUE.ClassID.C70);
            SortedDictionary<int, string> dic_76 = ZDUE.TextboxesToDataDictionary(P76Values, ZDUE.ClassID.C76);
            SortedDictionary<int, string> dic_78 = ZDUE.TextboxesToDataDictionary(P78Values, ZDUE.ClassID.C78);
            SortedDictionary<int, string> dic_79 = ZDUE.TextboxesToDataDictionary(P79Values, ZDUE.ClassID.C79);
            SortedDictionary<int, string> dic_82 = ZDUE.TextboxesToDataDictionary(P82Values, ZDUE.ClassID.C82);

            // The flattened value strings are added in the same order as writeListStd, so the nth
            // data string lines up with the nth class name; reordering one list without the other
            // would pair data with the wrong class.
            List<string> listDic = new List<string>
{
                dic_60.ValuesToString(),
                dic_61.ValuesToString(),

                dic_70.ValuesToString(),
                dic_76.ValuesToString(),
                dic_78.ValuesToString(),
                dic_79.ValuesToString(),
                dic_82.ValuesToString()
            };
            Main.parser1107.StartSequence(Parser1107.Sequences.WRITECLASS, writeListStd, listDic, "P01");
        }

        /// <summary>
        /// Copies each entry with its int key turned into a string. Source keys are unique ints, so
        /// their string forms are unique too and Add never throws; an empty input gives an empty
        /// dictionary.
        /// </summary>
        private Dictionary<string, string> ConvertDictionary(SortedDictionary<int, string> _dic)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();

            foreach (int key in _dic.Keys)
                dic.Add(key.ToString(), _dic[key]);
            return dic;
        }

        private void B_Reserved78_Click(object sender, EventArgs e)
        {
            // this ugly but s.....
            bool bHide = GB78.Size.Height == H_BIG78;
            // bHide is true only when GB78 is at H_BIG78 (525). HideReserved gets its negation,
            // and the height then switches to 417. At any other height, including an unexpected
            // one, the box expands to 525.
            ZDUE.HideReserved(TLP78, bHide == false);
            GB78.Size = new Size(GB78.Size.Width, bHide ? H_SMALL78 : H_BIG78);
        }

        private void B_Toggle_Click(object sender, EventArgs e)
        {
            P_Left.Visible = !P_Left.Visible;
            // Swaps between ► and ◄; any other text becomes ►.
            B_Toggle.Text = B_Toggle.Text == "►" ? "◄" : "►";

            DGV.RefreshScroll();
        }

        private void B_ToggleReserved_Click(object sender, EventArgs e)
        {
            // this ugly but s.....
            bool bHide = GB70.Size.Height == H_BIG70;

            // GB70's height alone decides the direction for both TLP70 and TLP76. GB76 is sized
            // with the same 70 constants, so the two boxes always end at equal heights.
            ZDUE.HideReserved(TLP70, bHide == false);
            ZDUE.HideReserved(TLP76, bHide == false);

            GB70.Size = new Size(GB70.Size.Width, bHide ? H_SMALL70 : H_BIG70);
            GB76.Size = new Size(GB76.Size.Width, bHide ? H_SMALL70 : H_BIG70);
        }

        private void Cb200_SelectedIndexChanged(object sender, EventArgs e)
        {
            // onChanging is checked so that, while it is set, combo, checkbox and picker changes
            // do not write back into their textboxes. The textbox handlers below do the reverse
            // sync without this guard.
            if (!onChanging) tb79L200.Text = cb79L200.SelectedIndex.ToString();
        }
        private void Cb203_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!onChanging) tb79L203.Text = cb79L203.SelectedIndex.ToString();
        }
        private void Cb300_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index goes through the map, e.g. index 1 becomes text "7", not "1".
            if (!onChanging) tb79L300.Text = mapBearerService.KeyByValue(cb79L300.SelectedIndex).ToString();
        }
        private void Cb303_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!onChanging) tb79L303.Text = cb79L303.SelectedIndex.ToString();
        }
        private void Cb401_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!onChanging) tb79R101.Text = mapOperatorSetMode.KeyByValue(cb79R101.SelectedIndex).ToString();
        }
        private void Cb404_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!onChanging) tb79R104.Text = cb79R104.SelectedIndex.ToString();
        }
        private void Cb501_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!onChanging) tb79R201.Text = cb79R201.SelectedIndex.ToString();
        }

        private void Chb201_CheckedChanged(object sender, EventArgs e)
        {
            // The mapping is inverted: checked writes "0" and unchecked writes "1".
            if (!onChanging) tb79L201.Text = chb79L201.Checked ? "0" : "1";
        }
        private void Chb500_CheckedChanged(object sender, EventArgs e)
        {
            if (!onChanging) tb79R200.Text = chb79R200.Checked ? "0" : "1";
        }
        private void Dtp502_ValueChanged(object sender, EventArgs e)
        {
            // Stores the time as four digits, hour then minute, e.g. 9:05 becomes "0905".
            if (!onChanging) tb79R202.Text = dtp79R202.Value.Hour.ToString("D2") + dtp79R202.Value.Minute.ToString("D2");
        }

        private void Tb200_TextChanged(object sender, EventArgs e)
        {
            // Empty text is ignored, so clearing a field leaves the combo selection unchanged.
            if (tb79L200.Text.IsNullOrEmpty()) return;
            cb79L200.SelectIndex(tb79L200.Text.AsInt());
        }
        private void Tb201_TextChanged(object sender, EventArgs e)
        {
            if (tb79L201.Text.IsNullOrEmpty()) return;
            // Only "0" checks the box; any other non-empty text unchecks it.
            chb79L201.Checked = tb79L201.Text == "0";
        }
        private void Tb203_TextChanged(object sender, EventArgs e)
        {
            if (tb79L203.Text.IsNullOrEmpty()) return;
            cb79L203.SelectIndex(tb79L203.Text.AsInt());
        }
        private void Tb300_TextChanged(object sender, EventArgs e)
        {
            if (tb79L300.Text.IsNullOrEmpty()) return;
            // Text is read as the map's key, e.g. "10" selects index 4.
            cb79L300.SelectedIndex = mapBearerService.GetValue(tb79L300.Text.AsInt());
        }
        private void Tb303_TextChanged(object sender, EventArgs e)
        {
            if (tb79L303.Text.IsNullOrEmpty()) return;
            cb79L303.SelectIndex(tb79L303.Text.AsInt());
        }
        private void Tb401_TextChanged(object sender, EventArgs e)
        {
            if (tb79R101.Text.IsNullOrEmpty()) return;
            // Text "1" selects index 1 and "4" selects index 2, through mapOperatorSetMode.
            cb79R101.SelectedIndex = mapOperatorSetMode.GetValue(tb79R101.Text.AsInt());
        }
        private void Tb404_TextChanged(object sender, EventArgs e)
        {
            if (tb79R104.Text.IsNullOrEmpty()) return;
            cb79R104.SelectIndex(tb79R104.Text.AsInt());
        }
        private void Tb500_TextChanged(object sender, EventArgs e)
        {
            if (tb79R200.Text.IsNullOrEmpty()) return;
            chb79R200.Checked = tb79R200.Text == "0";
        }
        private void Tb501_TextChanged(object sender, EventArgs e)
        {
            if (tb79R201.Text.IsNullOrEmpty()) return;
            cb79R201.SelectIndex(tb79R201.Text.AsInt());
        }
        private void Tb502_TextChanged(object sender, EventArgs e)
        {
            // At least three characters are needed. The first two are the hour and the remainder
            // the minutes, so "0905" and "095" both give 9:05.
            if (tb79R202.Text.IsNullOrEmpty() || tb79R202.Text.Length < 3) return;
            int h = tb79R202.Text.Substring(0, 2).AsInt();
            int m = tb79R202.Text.Substring(2).AsInt();
            // Out-of-range hour or minute leaves the picker unchanged instead of building an
            // invalid DateTime.
            if (h < 0 || h > 23 || m < 0 || m > 59) return;
            // The date part is fixed because only hour and minute are read back in
            // Dtp502_ValueChanged.
            dtp79R202.Value = new DateTime(1900, 1, 1, h, m, 0);
        }

        private void CB_101_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tooltip text is looked up by the combo's displayed text in toolTipDic60.
            toolTip1.SetToolTip(CB6001, ZDUE.toolTipDic60.GetValue(CB6001.Text));
        }

        private void CB_201_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses the same toolTipDic60 lookup as CB6001, keyed by CB6101's text.
            toolTip1.SetToolTip(CB6101, ZDUE.toolTipDic60.GetValue(CB6101.Text));
        }
    }
}
