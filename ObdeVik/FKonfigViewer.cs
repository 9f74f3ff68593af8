/*
 * Shows a device configuration, passed in as a sorted dictionary, in three grids: a raw key/value
 * list and two hand-built German and English parameter sheets. The constructor stores the
 * dictionary and date, then Create builds the grids, FillValues copies device values into the
 * class/id rows of each sheet, and FormatDGV colours and locks rows by their content. The save
 * buttons export the sheets as an Excel workbook or as two semicolon-separated files, and both put
 * the raw grid's CSV text into FileContent. FormatDGV and GetParamDic depend on the exact row
 * order that CreateDGVDE and CreateDGVEN produce.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static ObdeVik.ZDUE;

namespace ObdeVik
{
    public partial class FKonfigViewer : Form
    {
        /// <summary>
        /// Set by either save button from the TECHNICAL grid; only this class writes it, and other
        /// code reads it through the public getter.
        /// </summary>
        public string FileContent { get; private set; }
        /// <summary>
        /// Configuration from the caller, keyed by class id: GetParamDic reads one class's raw
        /// content from it, and CreateDGVTechnical lists all of its pairs.
        /// </summary>
        private SortedDictionary<string, string> sd;
        /// <summary>
        /// Workbook built in B_OK_Click; it stays null when Excel.CreateExcelFile returns null, and
        /// that null case triggers the warning message.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Application excelfile;
        /// <summary>
        /// Caller-supplied text used only inside the names of the saved Excel and CSV files.
        /// </summary>
        private string date;

        /// <summary>
        /// Order matters here: the controls must exist before their colours are set. The BTest and
        /// BEdit colours must be set before Create, because FormatDGV reads them as the device
        /// colour and the editable colour. sd must be assigned before Create reads it.
        /// </summary>
        public FKonfigViewer(SortedDictionary<string, string> _sd, string _date)
        {
            InitializeComponent();
            // Busy cursor while the grids are built and filled.
            Cursor.Current = Cursors.WaitCursor;
            BTest.BackColor = Color.FromArgb(193, 201, 208);
            BEdit.BackColor = Color.FromArgb(159, 207, 255);

            Main.lang.UpdateControlText(this);
            sd = _sd;
            date = _date;
            // Builds and fills all grids before the language-dependent tab is selected below.
            Create();

            // Tooltips and the starting tab follow the active language: German selects the DE
            // sheet, and any other language selects the EN sheet.
            if (Main.lang.IsDE)
            {
                // The AccessibleDescription holds German and English text separated by '|'. The
                // part before '|' becomes the German tooltip, and a literal backslash-n in it
                // becomes a real line break.
                toolTip1.SetToolTip(B_OK, B_OK.AccessibleDescription.SubstringTo("|", true).Replace("\\n", "\n"));
                toolTip1.SetToolTip(B_SaveCSV, B_SaveCSV.AccessibleDescription.SubstringTo("|", true).Replace("\\n", "\n"));
                tabControl1.SelectedTab = tabDE;
                tabDE.Focus();
            }
            else
            {
                // The part after '|' is used as the English tooltip, with the same line-break
                // replacement.
                toolTip1.SetToolTip(B_OK, B_OK.AccessibleDescription.SubstringFrom("|", true).Replace("\\n", "\n"));
                toolTip1.SetToolTip(B_SaveCSV, B_SaveCSV.AccessibleDescription.SubstringFrom("|", true).Replace("\\n", "\n"));
                tabControl1.SelectedTab = tabEN;
                tabEN.Focus();
            }
        }

        /// <summary>
        /// FillValues must run after CreateDGVDE and CreateDGVEN, because it matches device values
        /// to the rows those methods created, by class and id.
        /// </summary>
        private void Create()
        {
            Cursor.Current = Cursors.WaitCursor;
            // The raw grid depends only on sd, so it is filled independently of the two sheets.
            CreateDGVTechnical();
            CreateDGVDE();
            CreateDGVEN();
            FillValues(DGVDE);
            FillValues(DGVEN);
            // The designer starts the tab control hidden; it appears only here, once every grid is
            // built and filled.
            tabControl1.Visible = true;
        }

        /// <summary>
        /// Column positions in the DE and EN grids. They match the order in which the designer adds
        /// the class, id, parameter, value and comment columns, and both sheets share the same
        /// layout.
        /// </summary>
        public struct ColIdx
        {
            public const int Class = 0;
            public const int Id = 1;
            public const int Param = 2;
            public const int Value = 3;
            public const int Comment = 4;
        }

        /// <summary>
        /// Calls GetParamDic once per device class, and each pass writes only the rows whose class
        /// matches. FormatDGV must come last, because its rules test whether value cells are empty,
        /// and those cells are only final after all seven passes.
        /// </summary>
        private void FillValues(DataGridView dgv)
        {
            GetParamDic(dgv, C79, ClassID.C79);
            GetParamDic(dgv, C60, ClassID.C60);
            GetParamDic(dgv, C61, ClassID.C61);
            GetParamDic(dgv, C82, ClassID.C82);
            GetParamDic(dgv, C70, ClassID.C70);
            GetParamDic(dgv, C76, ClassID.C76);
            GetParamDic(dgv, C78, ClassID.C78);

            // Runs after all classes are written, so device rows already hold their translated
            // values.
            FormatDGV(dgv);
        }

        /// <summary>
        /// Colours and locks the DE or EN grid after its values are filled. The fixed indices point
        /// at the rows the Create methods add first: 0 is the column-title row, 1 the "General
        /// Information" banner, 5 "Description", 6 a blank row and 7 the "Parameter and Labeling"
        /// banner. They stay correct only while each RowFromList call and each Rows.Add adds
        /// exactly one row, in the current order. The loop then classifies every row by its
        /// contents. BTest_Click and BEdit_Click call this method again after a colour change.
        /// </summary>
        private void FormatDGV(DataGridView dgv)
        {
            // Editable values get the BEdit colour. Device values get the BTest colour (cDevice)
            // further down and are locked cell by cell.
            dgv.Columns[ColIdx.Value].DefaultCellStyle.BackColor = BEdit.BackColor;
            // cNew is white for locked or unused value cells, cChanged highlights the two banner
            // rows, cGrey marks the optional description value, and cDevice is taken from BTest.
            Color cNew = Color.White;
            Color cChanged = Color.LimeGreen;
            Color cGrey = Color.LightGray;
            Color cDevice = BTest.BackColor;

            // The title row's value cell is white, overriding the editable colour just set on the
            // whole value column.
            dgv[ColIdx.Value, 0].Style.BackColor = cNew;
            dgv[ColIdx.Value, 5].Style.BackColor = cGrey;
            dgv[ColIdx.Value, 6].Style.BackColor = cNew;
            // Rows 1 and 7 are banners: their parameter, value and comment cells are highlighted
            // and the whole row is locked.
            dgv[ColIdx.Param, 1].Style.BackColor = cChanged;
            dgv[ColIdx.Value, 1].Style.BackColor = cChanged;
            dgv[ColIdx.Comment, 1].Style.BackColor = cChanged;
            dgv.Rows[1].ReadOnly = true;

            dgv[ColIdx.Param, 7].Style.BackColor = cChanged;
            dgv[ColIdx.Value, 7].Style.BackColor = cChanged;
            dgv[ColIdx.Comment, 7].Style.BackColor = cChanged;
            dgv.Rows[7].ReadOnly = true;

            // The designer makes the comment column italic, so the title row's comment cell is set
            // back to regular to match the other titles.
            dgv.Rows[0].ReadOnly = true;//Class
            ExtDataGridView.SetFontStyle(dgv, ColIdx.Comment, 0, FontStyle.Regular);

            foreach (DataGridViewRow row in dgv.Rows)
            {
                int i = row.Index;
                string cls = dgv.GetVal(row.Cells[ColIdx.Class]);
                string param = dgv.GetVal(row.Cells[ColIdx.Param]);
                string val = dgv.GetVal(row.Cells[ColIdx.Value]);
                string comment = dgv.GetVal(row.Cells[ColIdx.Comment]);

                // Section headings are rows with a parameter but no value, and either no comment
                // or a parameter containing "Klasse"/"Class"; they are shown bold, locked and
                // white. Example: "Firmware" has an empty value and comment, so it qualifies.
                // "Klasse 78: Delay zw. Verbindungsversuchen" qualifies despite its warning
                // comment. "Kunde" does not, because it has a comment and no class word.
                if (param.NotNullOrEmpty() && val.IsNullOrEmpty() && (comment.IsNullOrEmpty() || param.Contains("Klasse") || param.Contains("Class")))
                {
                    ExtDataGridView.SetFontStyle(dgv, ColIdx.Param, i, FontStyle.Bold);
                    row.ReadOnly = true;
                    row.Cells[ColIdx.Value].Style.BackColor = cNew;
                }

                // Rows empty in parameter, value and comment, such as the Rows.Add separators, get
                // a white value cell instead of the editable colour.
                if (param.IsNullOrEmpty() && val.IsNullOrEmpty() && comment.IsNullOrEmpty())
                {
                    row.Cells[ColIdx.Value].Style.BackColor = cNew;
                    if(cls.IsNullOrEmpty()) row.ReadOnly = true;//leerzeilen nicht editieren
                }

                // Any row after the title row that has a class is a device value: its value cell
                // is locked and painted cDevice. The check i > 0 excludes the title row, whose
                // class cell holds the word "Klasse" or "Class".
                if(i > 0 && cls.NotNullOrEmpty())
                {
                    row.Cells[ColIdx.Value].ReadOnly = true;
                    row.Cells[ColIdx.Value].Style.BackColor = cDevice;
                }
            }
        }

        /// <summary>
        /// Copies one device class into the grid. It parses the class's raw content from sd into an
        /// id-to-value dictionary and writes translated values into rows whose class text is a
        /// prefix of classid. It also turns class-less rows with known choices into combo boxes. It
        /// returns a separate dictionary keyed by parameter name, built from the integer ids.
        /// </summary>
        private Dictionary<string, string> GetParamDic(DataGridView dgv, string classid, ClassID classID)
        {
            // The Yes/No words follow the grid name: a name ending in "DE" gets "Ja"/"Nein", and
            // any other name gets the English pair, so the same code serves both sheets.
            string Y = dgv.Name.EndsWith("DE") ? "Ja" : "Yes";
            string N = dgv.Name.EndsWith("DE") ? "Nein" : "No";

            Dictionary<string, string> cc = GetClassParameters(sd.GetValue(classid), classID);
            Dictionary<string, string> map = new Dictionary<string, string>();
            // Only keys that parse as Int32 enter the map, named through GetParameterName. If two
            // keys yield the same name, Dictionary.Add throws ArgumentException.
            foreach (string k in cc.Keys)
            {
                if(k.IsValidInt32()) map.Add(GetParameterName(classID, k.AsInt()), cc[k]);
            }
            
            foreach (DataGridViewRow row in dgv.Rows)
            {
                string cls = dgv.GetVal(row.Cells[ColIdx.Class]);
                string id = dgv.GetVal(row.Cells[ColIdx.Id]);
                string param = dgv.GetVal(row.Cells[ColIdx.Param]);
                string val = dgv.GetVal(row.Cells[ColIdx.Value]);
                // A row counts as a yes/no row when its parameter contains the pair in the grid's
                // language, for example "(Ja/Nein)" on DE or "(Yes/No)" on EN.
                bool yn = dgv.GetVal(row.Cells[ColIdx.Param]).Contains(Y + "/" + N);

                // classid.StartsWith(cls) selects the rows of the class handled in this call; the
                // other passes of FillValues leave them alone.
                if (cls.NotNullOrEmpty() && classid.StartsWith(cls))
                {
                    // For ids 92 and 103 of the C79 class the yes/no flag is inverted, so a raw
                    // "0" means yes.
                    bool inv = cls.StartsWith(Setting.C79) && (id == "92" || id == "103");
                    // Whatever the cell held before is replaced by the device value stored under
                    // this row's id.
                    val = cc.GetValue(id);
                    if (cls.StartsWith(Setting.C79))
                    {
                        // Coded C79 settings are turned into the label text of the named combo box
                        // on the UITable79 view, using the raw value as the item index. If that
                        // control is missing, the raw value is kept.
                        if (id == "91") val = GetCBValue<UITable79>("cb200", val.AsInt(), val);
                        else if (id == "97") val = GetCBValue<UITable79>("cb203", val.AsInt(), val);
                        else if (id == "98") { int m = UITable79.mapBearerService.GetValue(val.AsInt()); val = GetCBValue<UITable79>("cb300", m, val); }
                        else if (id == "109") val = GetCBValue<UITable79>("cb303", val.AsInt(), val);
                        else if (id == "120") { int m = UITable79.mapOperatorSetMode.GetValue(val.AsInt()); val = GetCBValue<UITable79>("cb401", m, val); }
                        else if (id == "123") val = GetCBValue<UITable79>("cb404", val.AsInt(), val);
                        else if (id == "108") val = GetCBValue<UITable79>("cb501", val.AsInt(), val);
                        else if (id == "104") val = val.Substring(0, 2) + ":" + val.Substring(2);
                    }
                    else if (cls.StartsWith(Setting.C60) || cls.StartsWith(Setting.C61))//47: 1,"IP","internet.t-d1.de",1   |  1,"IP","internet.t-d1.de",1       APN
                    {
                        // Keeps only the text between the leading 1,"IP"," and the next quote, so
                        // a record 1,"IP","name",1 becomes name.
                        if (id == "47") val = val.SubstringFrom("1,\"IP\",\"", true).SubstringTo("\"", true);
                    }
                    else if (cls.StartsWith(Setting.C78))
                    {
                        // The delay string packs ten 4-digit delays. With at least 40 characters,
                        // it is cut into 4-character slices written to the ten Delay rows directly
                        // above it, hence offsets -10 to -1. Rows are visited top to bottom, so
                        // this overwrites what those rows received from their own empty-id lookup.
                        // Example: "0002000400060010001500000000000000000000" gives Delay1 "0002",
                        // Delay2 "0004", Delay3 "0006", Delay4 "0010", Delay5 "0015", and "0000"
                        // for Delay6 to Delay10.
                        if(id == "40" && val.Length >= 40)
                        {
                            dgv.SetVal(ColIdx.Value, row.Index - 10, val.Substring(0, 4));
                            dgv.SetVal(ColIdx.Value, row.Index - 9, val.Substring(4, 4));
                            dgv.SetVal(ColIdx.Value, row.Index - 8, val.Substring(8, 4));
                            dgv.SetVal(ColIdx.Value, row.Index - 7, val.Substring(12, 4));
                            dgv.SetVal(ColIdx.Value, row.Index - 6, val.Substring(16, 4));
                            dgv.SetVal(ColIdx.Value, row.Index - 5, val.Substring(20, 4));
                            dgv.SetVal(ColIdx.Value, row.Index - 4, val.Substring(24, 4));
                            dgv.SetVal(ColIdx.Value, row.Index - 3, val.Substring(28, 4));
                            dgv.SetVal(ColIdx.Value, row.Index - 2, val.Substring(32, 4));
                            dgv.SetVal(ColIdx.Value, row.Index - 1, val.Substring(36, 4));
                        }
                    }                                       

                    // Yes/no conversion runs after any class-specific translation. Normally a raw
                    // "1" becomes Yes and any other text No; with inv set, a raw "0" becomes Yes.
                    if (yn)
                    {
                        if (inv) val = val == "0" ? Y : N;
                        else val = val == "1" ? Y : N;
                    }

                    // The Delaystring row itself keeps the full, unsplit device string.
                    dgv.SetVal(ColIdx.Value, row.Index, val);
                }

                // Rows without a class are customer entries. The listed ones become combo boxes
                // with fixed choices, and the rest stay plain text. This block runs in each of the
                // seven passes, each time passing MakeCombobox the cell's current text.
                if (cls.IsNullOrEmpty())
                {
                    List<string> cbv = new List<string>();
                    // Yes/no rows get the pair in the grid's language. Packaging rows must match
                    // their full parameter text, while the others match by their start, so for
                    // example "Sprache Beipackzettel" gets the German language list.
                    if (yn) cbv = new List<string>() { Y, N };
                    else if (param == "Verpackung Versand") cbv = new List<string>() { "Karton", "Palette", "Gitterbox" };
                    else if (param == "Packaging shipping") cbv = new List<string>() { "Carton", "Pallet", "Grid box" };
                    else if (param == "Verpackung Geräte") cbv = new List<string>() { "Sammelverpackung", "Einzelverpackung" };
                    else if (param == "Packaging devices") cbv = new List<string>() { "Collective package", "Single package" };
                    else if (param.StartsWith("Language")) cbv = new List<string>() { "German", "English" };
                    else if (param.StartsWith("Sprache")) cbv = new List<string>() { "Deutsch", "Englisch" };
                    else if (param.StartsWith("PAP/CHAP")) cbv = new List<string>() {"NONE", "PAP", "CHAP", "PAPCHAP"};
                    else if (param.StartsWith("Fix IP")) cbv = new List<string>() { "Fix IP", "IP/T" };
                    else continue;
                    // Turns the value cell into a combo box over cbv and keeps the current text,
                    // for example "Karton", as its value.
                    ExtDataGridView.MakeCombobox(dgv, ColIdx.Value, row.Index, cbv, val);
                }
            }

            // The returned dictionary is keyed by parameter name, not by id.
            return map;
        }

        /// <summary>
        /// Looks up a control by name on the UI view registered for type T and returns the text of
        /// the item at index. Only a missing control returns the fallback; a found control must be
        /// a ComboBox with index inside its item list.
        /// </summary>
        private string GetCBValue<T>(string controlName, int index, string fallback) where T : UIview
        {
            Control c = ExtControl.GetControlByName(Main.UIviewByType(typeof(T)), controlName);
            if (c != null) return (c as ComboBox).Items[index].ToString();
            return fallback;
        }

        /// <summary>
        /// Exports both sheets to Excel: sheet 1 holds the DE grid and sheet 2 the EN grid, saved
        /// under a name containing date. The designer makes B_OK the AcceptButton and gives it
        /// DialogResult.OK, so Enter triggers it, and the modal dialog closes after this handler
        /// returns, even after the warning.
        /// </summary>
        private void B_OK_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // FileContent is set before the Excel attempt, so the caller gets it even when no
            // workbook can be made.
            FileContent = DGVTECHNICAL.ToCSVString(false, true);
            excelfile = Excel.CreateExcelFile(new List<string>() { "Parameter DE", "Parameter EN" });
            if (excelfile != null)
            {
                Excel.ToExcelSheet(DGVDE, excelfile.GetWorksheet(1));
                Excel.ToExcelSheet(DGVEN, excelfile.GetWorksheet(2));
                Excel.SaveExcel(excelfile, "ZDUE Parameter " +  date + ".xlsx");
            }
            else
            {
                // Shown when CreateExcelFile returns null; both the message and its caption follow
                // the active language.
                string msg = Main.lang.IsDE ? "Kann keine Excel Datei erstellen, da Excel nicht auf diesem System installiert ist!" : "Can't create excel-file, because its not installed on this system!";
                string cap = Main.lang.IsDE ? "Achtung" : "Warning";
                MessageBox.Show(msg, cap, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Fills the TECHNICAL tab with every pair from sd, copied into a plain Dictionary for
        /// FromDictionary, and then refreshes that grid's scrolling.
        /// </summary>
        private void CreateDGVTechnical()
        {
            Dictionary<string, string> paramsDict = sd.ToDictionary(pair => pair.Key, pair => pair.Value);
            ExtDataGridView.FromDictionary(DGVTECHNICAL, paramsDict, false);
            ExtDataGridView.RefreshScroll(DGVTECHNICAL);
        }

        /// <summary>
        /// Builds the German sheet row by row. The designer hides the built-in headers, so row 0
        /// serves as the column-title row. Rows with a class and id are device parameters that
        /// GetParamDic fills; rows without a class are customer entries, and Rows.Add inserts blank
        /// separators. FormatDGV's fixed indices and the Delaystring offsets depend on this exact
        /// order.
        /// </summary>
        private void CreateDGVDE()
        {
            // The class cell here holds "Klasse", which the i > 0 check in FormatDGV and the
            // quoting test in SaveDGVAsCSV both depend on.
            XmlIO.RowFromList(DGVDE, new List<string>() { "Klasse", "Id", "Parameter", "Wert", "Kommentar" });

            // Row 1: the first banner, highlighted and locked by FormatDGV.
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "", "Allgemeine Informationen", "" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "Kunde", "", "bitte angeben" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "Tech. Ansprechpartner Kunde", "", "bitte angeben" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "Kauf. Ansprechpartner Kunde", "", "bitte angeben" });
            // Row 5: FormatDGV paints its value cell grey.
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "Beschreibung", "", "optional" });

            DGVDE.Rows.Add();
            // Row 7: the second banner, after the blank row 6.
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "", "Parameter und Kennzeichnung", "" });

            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "Firmware", "", "" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "Firmware Version", "Aktuell", "Default: Aktuell" });

            DGVDE.Rows.Add();
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "Hardware", "", "" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "HardwareVersion", "Aktuell", "Default: Aktuell" });
            // Customer yes/no rows start with a preset value and become Ja/Nein combo boxes
            // because their text contains "Ja/Nein".
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "Short Cut CL interface (Ja/Nein)", "Nein", "Default: Nein" });

            DGVDE.Rows.Add();
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "SIM Card", "", "" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "SIM Card eingelegt (Ja/Nein)", "Nein", "Default: Nein" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "Label mit Rufnummer", "", "Falls notwendig, bitte beschreiben, Default: leer" });

            DGVDE.Rows.Add();
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "Weitere kundenspezifische Angaben", "", "" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "Standard-Label Gerät (Ja/Nein)", "Ja", "Falls kein Standard Label gewünscht, bitte jpg anfügen. Default: Ja" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "Elektronischer Lieferschein (Ja/Nein)", "Nein", "Default: Nein" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "E-Mail Adresse eLS", "", "Default: leer" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "Verpackung Versand", "Karton", "Default: Karton" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "Verpackung Geräte", "Sammelverpackung", "Default: Sammelverpackung (20St/Verpackung)" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "Standard-Label Verpackung (Ja/Nein)", "Ja", "Falls nein, bitte jpg anfügen. Default: Ja" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "Sprache Beipackzettel", "Deutsch", "Default: Deutsch" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "PAP/CHAP Authentizierung", "", "Default: NONE (optionaler Parameter, bei Bedarf setzen)" });

            DGVDE.Rows.Add();
            DGVDE.Rows.Add();
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "Klasse 79: IDs / Passwörter", "", "" });
            // The class and id are the keys GetParamDic uses: "C79" must be a prefix of the class
            // id passed in, and "75" is looked up in the parsed class values.
            XmlIO.RowFromList(DGVDE, new List<string>() { "C79", "75", "Kommunikations-ID", "", "Default: 1KGL923390R0003" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C79", "2", "Netzversorger-Firmen-ID (EVU)", "", "Default: 00000000" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C79", "20", "Geräteadresse", "", "Default: 99999999" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C79", "38", "Passwort", "", "Default: 00000000" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C79", "57", "Leitstellen Passwort", "", "Default: PW0" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C79", "54", "Leitstellen Passwort aktiv (Ja/Nein)", "", "Default: Nein" });

            DGVDE.Rows.Add();
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "Klasse 79: Zählerinterface", "", "" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C79", "91", "Zähler-Interface (7E1, 8N1, 8E1)", "", "Default: 7E1" });
            // Id 92 is one of the two inverted yes/no flags in GetParamDic.
            XmlIO.RowFromList(DGVDE, new List<string>() { "C79", "92", "Mode C monitoring aktiv (Ja/Nein)", "", "Falls nein, bitte feste Baudraten angeben Default: Ja [true]" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C79", "93", "Transfer Timeout [s]", "", "10-99 Sekunden, Default: 99" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C79", "97", "Startbaudrate für Mode C", "", "Default: 300" });

            DGVDE.Rows.Add();
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "Klasse 79: Sonstige", "", "" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C79", "98", "Bearer-Service", "", "Default: autobauding" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C79", "100", "Daten-Kompression (Ja/Nein)", "", "Default: Nein [false]" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C79", "101", "Länder-Code", "", "Reserve, nicht in Gebrauch; Default: 00" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C79", "109", "Leitstellen Datenformat", "", "Default: 7E1" });

            DGVDE.Rows.Add();
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "Klasse 79: SIM / Netzzugang", "", "" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C79", "111", "PIN (SIM)", "", "Default: 0000" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C79", "120", "Operator Setz-Modus", "", "Default: Kein Roaming (Achtung: Muss bei Roaming-SIM [auch national] aktiv sein)" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C79", "121", "Operator Setz-Delay", "", "15 bis 99 Minuten, Default: 15" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C79", "95", "Rufannahme-Verzögerung", "", "immer '01', wird ignoriert" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C79", "123", "Zyklische Abfrage der Anrufweiterleitung", "", "Default: aktiv" });

            DGVDE.Rows.Add();
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "Klasse 79: Watchdog", "", "" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C79", "103", "Täglicher Watchdog aktiv (Ja/Nein)", "", "Default: Ja" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C79", "108", "Interval für Watchdog", "", "Default: 24 Stunden (Achtung: ein zyklischer Reset sollte stets konfiguriert sein)" });
            // Id 104 is stored as four digits and shown with a colon inserted after the hour.
            XmlIO.RowFromList(DGVDE, new List<string>() { "C79", "104", "Startzeit für täglichen Watchdog", "", "hh:mm, Default: 21:00" });

            DGVDE.Rows.Add();
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "Klasse 60: Netzbetreiber 1", "", "" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C60", "2", "Provider-Name", "", "Default: T-Mobile Deutschland" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C60", "35", "GSM-Netz-Id", "", "Default: 26201" });
            // Id 47 holds a quoted record, from which GetParamDic keeps only the APN text.
            XmlIO.RowFromList(DGVDE, new List<string>() { "C60", "47", "APN", "", "Default: internet.t-d1.de" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C60", "177", "APN-Benutzer", "", "Default: gast" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C60", "211", "APN-Passwort", "", "Default: gast" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C60", "245", "Dial-In String", "", "Default: *99***1#" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C60", "277", "DNS1", "", "Default: 193.254.160.001" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C60", "292", "DNS2", "", "Default: 194.025.002.131" });

            DGVDE.Rows.Add();
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "Klasse 61: Netzbetreiber 2", "", "" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C61", "2", "Provider-Name", "", "Default: Vodafone Deutschland" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C61", "35", "GSM-Netz-Id", "", "Default: 26202" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C61", "47", "APN", "", "Default: web.vodafone.de" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C61", "177", "APN-Benutzer", "", "Default: gast" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C61", "211", "APN-Passwort", "", "Default: gast" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C61", "245", "Dial-In String", "", "Default: *99***1#" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C61", "277", "DNS1", "", "Default: 139.007.030.125" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C61", "292", "DNS2", "", "Default: 139.007.030.126" });

            DGVDE.Rows.Add();
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "Klasse 82: GPRS", "", "" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C82", "0", "GPRS Funktion aktiv (Ja/Nein)", "", "Default: Ja [true] (Achtung: Für IP muss GPRS aktiv sein)" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C82", "1", "Server Port 1 (Datenempfang)", "", "Default: 26864" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C82", "6", "Server Port 2 (Datenempfang)", "", "Default: 0" });

            DGVDE.Rows.Add();
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "Klasse 82: Berechtigte Adressen", "", "" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C82", "11", "Prüfung der Quell-IP (Ja/Nein)", "", "Default: nein" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C82", "13", "IP, berechtigte Quell-IP 1", "", "Default: 000.000.000.000" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C82", "33", "IP, berechtigte Quell-IP 2", "", "Default: 000.000.000.000" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C82", "53", "IP, berechtigte Quell-IP 3", "", "Default: 000.000.000.000" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C82", "73", "IP, berechtigte Quell-IP 4", "", "Default: 000.000.000.000" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C82", "93", "IP, berechtigte Quell-IP 5", "", "Default: 000.000.000.000" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C82", "12", "Prüfung des Quell-Port (Ja/Nein)", "", "Geht nur, wenn IP geprüft" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C82", "28", "Port, berechtigte Quell-IP 1", "", "Default: 00000" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C82", "48", "Port, berechtigte Quell-IP 2", "", "Default: 00000" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C82", "68", "Port, berechtigte Quell-IP 3", "", "Default: 00000" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C82", "88", "Port, berechtigte Quell-IP 4", "", "Default: 00000" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C82", "108", "Port, berechtigte Quell-IP 5", "", "Default: 00000" });

            DGVDE.Rows.Add();
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "Klasse 82: Verbindung und Login", "", "" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C82", "193", "Verbindungstimeout für GPRS Login [s]", "", "1-999 Sekunden, Default: 300" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C82", "196", "Wiederholungen für GPRS Login", "", "0-9, Default: 3" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C82", "197", "Server-Timeout bis Verbindungsabbruch [s]", "", "0-300 Sekunden, Default: 0" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C82", "200", "Schutzzeit nach x falschen Loginversuchen [min]", "", "1-999 Minuten, Default: 60" });

            DGVDE.Rows.Add();
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "Klasse 82: Ping", "", "" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C82", "113", "Ping-Verbindungstest (Ja/Nein)", "", "Default: nein" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C82", "114", "Interval-Zeit für Ping Test", "", "1-9999 Minuten, Default: 30" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C82", "118", "IP Adresse 1 für Ping Test", "", "Default: 000.000.000.000" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C82", "133", "IP Adresse 2 für Ping Test", "", "Default: 000.000.000.000" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C82", "148", "IP Adresse 3 für Ping Test", "", "Default: 000.000.000.000" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C82", "163", "IP Adresse 4 für Ping Test", "", "Default: 000.000.000.000" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C82", "178", "IP Adresse 5 für Ping Test", "", "Default: 000.000.000.000" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C82", "203", "Ping Port (TCP sync)", "", "Default: 80" });

            DGVDE.Rows.Add();
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "Klasse 70: IPT Primary", "", "" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C70", "2", "IP, IP-Adresse (des IP-T Master)", "", "Default: leer" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C70", "66", "Port, IP-Adresse (des IP-T Master)", "", "Default: 26862" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C70", "82", "IPT Login Name", "", "Default: leer" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C70", "116", "IPT Passwort", "", "Default: PW0" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C70", "76", "Anzahl Loginversuche", "", "Default: 3" });

            DGVDE.Rows.Add();
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "Klasse 76: IPT Secondary", "", "" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C76", "2", "IP, IP-Adresse (des IP-T Master)", "", "Default: leer" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C76", "66", "Port, IP-Adresse (des IP-T Master)", "", "Default: 26862" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C76", "79", "IPT Login Name", "", "Default: leer" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C76", "113", "IPT Passwort", "", "Default: PW0" });

            DGVDE.Rows.Add();
            // This heading carries a comment, but its "Klasse" text still makes FormatDGV treat it
            // as a heading.
            XmlIO.RowFromList(DGVDE, new List<string>() { "", "", "Klasse 78: Delay zw. Verbindungsversuchen", "", "(Achtung: Es wird empfohlen diese Werte nicht zu verändern)" });
            // The Delay rows have no id; GetParamDic fills them from the Delaystring row, so they
            // must remain exactly the ten rows directly above it.
            XmlIO.RowFromList(DGVDE, new List<string>() { "C78", "", "Delay1", "", "0-9999 Minuten, Default: 2" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C78", "", "Delay2", "", "0-9999 Minuten, Default: 4" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C78", "", "Delay3", "", "0-9999 Minuten, Default: 6" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C78", "", "Delay4", "", "0-9999 Minuten, Default: 10" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C78", "", "Delay5", "", "0-9999 Minuten, Default: 15" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C78", "", "Delay6", "", "0-9999 Minuten, Default: 0" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C78", "", "Delay7", "", "0-9999 Minuten, Default: 0" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C78", "", "Delay8", "", "0-9999 Minuten, Default: 0" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C78", "", "Delay9", "", "0-9999 Minuten, Default: 0" });
            XmlIO.RowFromList(DGVDE, new List<string>() { "C78", "", "Delay10", "", "0-9999 Minuten, Default: 0" });
            // Id 40: the packed 40-character string that GetParamDic splits across the ten rows
            // above.
            XmlIO.RowFromList(DGVDE, new List<string>() { "C78", "40", "Delaystring", "", "(Achtung: wird aus den gesetzten Delays generiert) Default: 0002000400060010001500000000000000000000" });

            DGVDE.Rows.Add();
        }

        /// <summary>
        /// Builds the English sheet with the same layout as CreateDGVDE, row for row, so
        /// FormatDGV's fixed indices, the Delaystring offsets and the ids line up in both grids.
        /// The parameter texts use "Yes/No" and "Class" so that the English checks in GetParamDic
        /// and FormatDGV match.
        /// </summary>
        private void CreateDGVEN()
        {
            XmlIO.RowFromList(DGVEN, new List<string>() { "Class", "Id", "Parameter", "Value", "Comment" });

            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "", "General Information", "" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "Customer", "", "please specify" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "Technic Contact person customer", "", "please specify" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "Purchase Contact person customer", "", "please specify" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "Description", "", "optional" });

            DGVEN.Rows.Add();
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "", "Parameter and Labeling", "" });

            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "Firmware", "", "" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "Firmware Version", "Current", "Default: Current" });

            DGVEN.Rows.Add();
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "Hardware", "", "" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "HardwareVersion", "Current", "Default: Current" });
            // "(Yes/No)" matches the English pair that GetParamDic uses for a grid whose name does
            // not end in "DE".
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "Short Cut CL interface (Yes/No)", "No", "Default: No" });

            DGVEN.Rows.Add();
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "SIM Card", "", "" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "SIM Card inserted (Yes/No)", "No", "Default: No" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "Label with phone number", "", "If necessary, please describe, Default: empty" });

            DGVEN.Rows.Add();
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "Other customer specifications", "", "" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "Standard label device (Yes/No)", "Yes", "If no standard label is desired, please attach jpg. Default: Yes" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "Electronic delivery bill (eDB) (Yes/No)", "No", "Default: No" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "E-Mail Address eDB", "", "Default: empty" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "Packaging shipping", "Carton", "Default: Carton" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "Packaging devices", "Collective package", "Default: Collective package (20St/Package)" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "Packaging standard labeling (Yes/No)", "Yes", "If no, please attach jpg. Default: Yes" });
            // Starts with "Language", which gives it the German/English choice list.
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "Language package leaflet", "German", "Default: German" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "PAP/CHAP Authentication", "", "Default: NONE (optional parameter, set when needed)" });

            DGVEN.Rows.Add();
            DGVEN.Rows.Add();
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "Class 79: IDs / Passwords", "", "" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C79", "75", "Communication ID", "", "Default: 1KGL923390R0003" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C79", "2", "Network Provider Company ID (EVU)", "", "Default: 00000000" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C79", "20", "Device address", "", "Default: 99999999" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C79", "38", "Password", "", "Default: 00000000" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C79", "57", "Control center password", "", "Default: PW0" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C79", "54", "Control center password active (Yes/No)", "", "Default: No" });

            DGVEN.Rows.Add();
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "Class 79: Meter interface", "", "" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C79", "91", "Meter interface (7E1, 8N1, 8E1)", "", "Default: 7E1" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C79", "92", "Mode C monitoring active (Yes/No)", "", "If no, please specify fixed baud rates Default: Yes [true]." });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C79", "93", "Transfer Timeout [s]", "", "10-99 seconds, Default: 99" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C79", "97", "Startbaudrate for Mode C", "", "Default: 300" });

            DGVEN.Rows.Add();
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "Class 79: Other", "", "" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C79", "98", "Bearer-Service", "", "Default: autobauding" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C79", "100", "Data-Compression (Yes/No)", "", "Default: No [false]" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C79", "101", "Country-Code", "", "Reserve, not in use; Default: 00" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C79", "109", "Control center data format", "", "Default: 7E1" });

            DGVEN.Rows.Add();
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "Class 79: SIM / Network access", "", "" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C79", "111", "PIN (SIM)", "", "Default: 0000" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C79", "120", "Operator set mode", "", "Default: No roaming (Attention: Must be active with roaming SIM [also national])" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C79", "121", "Operator set delay", "", "15-99 minutes, Default: 15" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C79", "95", "Call answering delay", "", "always '01', value is ignored" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C79", "123", "Cyclic polling of call forwarding", "", "Default: active" });

            DGVEN.Rows.Add();
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "Class 79: Watchdog", "", "" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C79", "103", "Daily watchdog active (Yes/No)", "", "Default: Yes" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C79", "108", "Interval for watchdog", "", "Default: 24 hours (Attention: a cyclic reset should always be configured)" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C79", "104", "Start time for daily watchdog", "", "hh:mm, Default: 21:00" });

            DGVEN.Rows.Add();
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "Class 60: Network provider 1", "", "" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C60", "2", "Provider-Name", "", "Default: T-Mobile Deutschland" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C60", "35", "GSM network ID", "", "Default: 26201" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C60", "47", "APN", "", "Default: internet.t-d1.de" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C60", "177", "APN-User", "", "Default: gast" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C60", "211", "APN-Password", "", "Default: gast" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C60", "245", "Dial-In String", "", "Default: *99***1#" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C60", "277", "DNS1", "", "Default: 193.254.160.001" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C60", "292", "DNS2", "", "Default: 194.025.002.131" });

            DGVEN.Rows.Add();
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "Class 61: Network provider 2", "", "" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C61", "2", "Provider-Name", "", "Default: Vodafone Deutschland" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C61", "35", "GSM network ID", "", "Default: 26202" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C61", "47", "APN", "", "Default: web.vodafone.de" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C61", "177", "APN-User", "", "Default: gast" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C61", "211", "APN-Password", "", "Default: gast" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C61", "245", "Dial-In String", "", "Default: *99***1#" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C61", "277", "DNS1", "", "Default: 139.007.030.125" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C61", "292", "DNS2", "", "Default: 139.007.030.126" });

            DGVEN.Rows.Add();
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "Class 82: GPRS", "", "" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C82", "0", "GPRS Function active (Yes/No)", "", "Default: Yes [true] (Attention: For IP GPRS must be active)" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C82", "1", "Server Port 1 (Data reception)", "", "Default: 26864" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C82", "6", "Server Port 2 (Data reception)", "", "Default: 0" });

            DGVEN.Rows.Add();
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "Class 82: Authorized addresses", "", "" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C82", "11", "Checking the source IP (Yes/No)", "", "Default: No" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C82", "13", "IP, authorized source IP 1", "", "Default: 000.000.000.000" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C82", "33", "IP, authorized source IP 2", "", "Default: 000.000.000.000" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C82", "53", "IP, authorized source IP 3", "", "Default: 000.000.000.000" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C82", "73", "IP, authorized source IP 4", "", "Default: 000.000.000.000" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C82", "93", "IP, authorized source IP 5", "", "Default: 000.000.000.000" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C82", "12", "Checking the source port (Yes/No)", "", "Only works if IP is checked" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C82", "28", "Port, authorized source IP 1", "", "Default: 00000" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C82", "48", "Port, authorized source IP 2", "", "Default: 00000" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C82", "68", "Port, authorized source IP 3", "", "Default: 00000" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C82", "88", "Port, authorized source IP 4", "", "Default: 00000" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C82", "108", "Port, authorized source IP 5", "", "Default: 00000" });

            DGVEN.Rows.Add();
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "Class 82: Connection and login", "", "" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C82", "193", "Connection timeout for GPRS login [s]", "", "1-999 seconds, Default: 300" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C82", "196", "Retries for GPRS login", "", "0-9, Default: 3" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C82", "197", "Server timeout until connection lost [s]", "", "0-300 seconds, Default: 0" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C82", "200", "Protection time after x wrong login attempts [min]", "", "1-999 minutes, Default: 60" });

            DGVEN.Rows.Add();
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "Class 82: Ping", "", "" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C82", "113", "Ping connection test (Yes/No)", "", "Default: No" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C82", "114", "Interval time for ping test", "", "1-9999 minutes, Default: 30" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C82", "118", "IP address 1 for ping test", "", "Default: 000.000.000.000" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C82", "133", "IP address 2 for ping test", "", "Default: 000.000.000.000" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C82", "148", "IP address 3 for ping test", "", "Default: 000.000.000.000" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C82", "163", "IP address 4 for ping test", "", "Default: 000.000.000.000" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C82", "178", "IP address 5 for ping test", "", "Default: 000.000.000.000" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C82", "203", "Ping Port (TCP sync)", "", "Default: 80" });

            DGVEN.Rows.Add();
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "Class 70: IPT Primary", "", "" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C70", "2", "IP, IP-Addresse (of IP-T Master)", "", "Default: empty" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C70", "66", "Port, IP-Address (of IP-T Master)", "", "Default: 26862" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C70", "82", "IPT Login Name", "", "Default: empty" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C70", "116", "IPT Password", "", "Default: PW0" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C70", "76", "Number of login attempts", "", "Default: 3" });

            DGVEN.Rows.Add();
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "Class 76: IPT Secondary", "", "" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C76", "2", "IP, IP-Address (of IP-T Master)", "", "Default: empty" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C76", "66", "Port, IP-Address (of IP-T Master)", "", "Default: 26862" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C76", "79", "IPT Login Name", "", "Default: empty" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C76", "113", "IPT Password", "", "Default: PW0" });

            DGVEN.Rows.Add();
            // The word "Class" makes FormatDGV treat this row as a heading despite its comment.
            XmlIO.RowFromList(DGVEN, new List<string>() { "", "", "Class 78: Delay between connection attempts", "", "(Attention: It is recommended not to change these values)" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C78", "", "Delay1", "", "0-9999 minutes, Default: 2" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C78", "", "Delay2", "", "0-9999 minutes, Default: 4" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C78", "", "Delay3", "", "0-9999 minutes, Default: 6" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C78", "", "Delay4", "", "0-9999 minutes, Default: 10" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C78", "", "Delay5", "", "0-9999 minutes, Default: 15" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C78", "", "Delay6", "", "0-9999 minutes, Default: 0" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C78", "", "Delay7", "", "0-9999 minutes, Default: 0" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C78", "", "Delay8", "", "0-9999 minutes, Default: 0" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C78", "", "Delay9", "", "0-9999 minutes, Default: 0" });
            XmlIO.RowFromList(DGVEN, new List<string>() { "C78", "", "Delay10", "", "0-9999 minutes, Default: 0" });
            // Must stay directly below Delay1 to Delay10, because GetParamDic writes the slices at
            // offsets -10 to -1.
            XmlIO.RowFromList(DGVEN, new List<string>() { "C78", "40", "Delaystring", "", "(Attention: is generated from the set delays). Default: 0002000400060010001500000000000000000000" });

            DGVEN.Rows.Add();
        }

        /// <summary>
        /// Every cell click passes the DE grid to ExtDataGridView.E_CurrentCell_OneClickEdit.
        /// </summary>
        private void DGVDE_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            ExtDataGridView.E_CurrentCell_OneClickEdit(DGVDE);
        }

        /// <summary>
        /// Same handling for the EN grid.
        /// </summary>
        private void DGVEN_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            ExtDataGridView.E_CurrentCell_OneClickEdit(DGVEN);
        }

        /// <summary>
        /// BTest's colour is the device-value colour that FormatDGV reads, so after the colour
        /// dialog the EN grid is formatted again. The DE grid keeps its previous colours, and the
        /// designer hides this button.
        /// </summary>
        private void BTest_Click(object sender, EventArgs e)
        {
            ExtButton.ShowColorDialog(BTest, BTest.BackColor);
            FormatDGV(DGVEN);
        }

        /// <summary>
        /// BEdit's colour is the editable-value colour; after the dialog only the EN grid is
        /// formatted again. The designer hides this button too.
        /// </summary>
        private void BEdit_Click(object sender, EventArgs e)
        {
            ExtButton.ShowColorDialog(BEdit, BEdit.BackColor);
            FormatDGV(DGVEN);
        }

        /// <summary>
        /// Writes two CSV files, EN first and then DE, each through its own save dialog, after
        /// setting FileContent the same way B_OK_Click does. The designer gives this button
        /// DialogResult.OK, so the dialog closes afterwards.
        /// </summary>
        private void B_SaveCSV_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            FileContent = DGVTECHNICAL.ToCSVString(false, true);
            SaveDGVAsCSV(DGVEN, colEN_Value.Index, colEN_Class.Index, "ZDUE Parameter EN " + date + ".csv");
            SaveDGVAsCSV(DGVDE, colDE_Value.Index, colDE_class.Index, "ZDUE Parameter DE " + date + ".csv");
        }

        /// <summary>
        /// Writes every row of the grid, title and blank rows included: each cell's text is
        /// followed by ";", and each row ends with "\n". Cells follow column index order. Example:
        /// class C79, id 38, value "00000000" gives C79;38;Passwort;'00000000';Default: 00000000;
        /// and the title row gives Klasse;Id;Parameter;'Wert';Kommentar;.
        /// </summary>
        private void SaveDGVAsCSV(DataGridView dgv, int valueIdx, int classIdx, string filename)
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataGridViewRow row in dgv.Rows)
            {
                string s = "";
                // Rows with a non-empty class cell, meaning device rows and the title row, get
                // their value wrapped in single quotes.
                bool first = !dgv.GetVal(classIdx, row.Index).IsNullOrEmpty();
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (first && cell.ColumnIndex == valueIdx) s += "'" + dgv.GetVal(cell) + "'";
                    else s += dgv.GetVal(cell);
                    s += ";";
                }
                // Every line, including its last cell, ends with ";" and then a bare "\n".
                s += "\n";
                sb.Append(s);
            }
            // The text is converted with AsBytes1252 and passed to FileIO.SaveDialog, starting on
            // the desktop with the csv extension, a title in the active language and the suggested
            // file name.
            FileIO.SaveDialog(sb.ToString().AsBytes1252(), FileIO.PATH_DESKTOP, "csv", Main.lang.IsDE ? "ZDUE Parameter als CSV Speichern" : "Save ZDUE parameter as csv", filename);
        }
    }
}
