using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ObdeVik
{
    /// <summary>
    /// Base for the table and parameter views. Which database table a view uses comes from its
    /// control Name, and Init must run before the buttons, grids and the column-to-control map are
    /// usable.
    /// </summary>
    public class UIview : UserControl
    {
        Timer timerCheck;

        // a sequencer readout the defaults for a database table from user input
        public Sequencer sequencer = null;

        #region For Controls
        public ComboBox CBConfig;
        public ComboBox CBDate;
        #endregion

        #region Preload all DataGridView
        public DataTable dataTable;
        #endregion

        public bool onChanging;
        bool bNoAction = false;

        #region Local Controls
        Button BConnectButton, BRemoveConfig, BRemoveDate, BSaveConfig, BRefresh;
        Button BImport, BExport, BReload, BSave, BBack;
        Button BExecute, BCheck;
        List<DataGridView> ldgv = null;
        Dictionary<string, Control> mapColumnnameControl = null;
        Panel PConfig = null;

        public int tempRowIdx; // temporary keep the row index for UCMeter...
        public DataGridView tempDgv; // temporary keep the table for UCMeter...

        #region Properties
        public string ConfigName
        {
            get
            {
                // Without a CBConfig the name falls back to "default", so file names and queries
                // still get a value.
                return CBConfig != null ? CBConfig.Text : "default";
            }
            set
            {
                if (CBConfig != null)
                {
                    // bNoAction keeps CBConfig_SelectedIndexChanged from reloading while the text
                    // is set. OnConfigSelectionChanged then runs exactly once, after the new text
                    // is in place.
                    bNoAction = true;
                    CBConfig.Text = value;
                    bNoAction = false;
                    OnConfigSelectionChanged();
                }
            }
        }

        public string DateName
        {
            get
            {
                // Without a CBDate the current date in ISO form is used, for example for an export
                // file name.
                return CBDate != null ? CBDate.Text : DateTime.Now.AsIsoDate();
            }
            set
            {
                if (CBDate != null)
                    CBDate.Text = value; // this would generate an event: OnDateSelctionChanged();
            }
        }

        public DBTables Table
        {
            get
            {
                // The enum member is the part of the Name after "UI": a view named "UITableAll"
                // maps to DBTables.TableAll. Enum.Parse throws when that part is not a DBTables
                // member, so any view named "UI..." must carry a matching suffix.
                return
                    Name.StartsWith("UI") ?
                    (DBTables)Enum.Parse(typeof(DBTables), Name.SubstringFrom("UI", true)) : DBTables.None;
            }
        }

        public string TableName
        {
            get
            {
                return Setting.ColumnName(Table);
            }
        }
        #endregion
        #endregion

        public void UpdateUIText()
        {
            Main.lang.UpdateControlText(this);
        }

        public UIview()
        {
            // The interval defaults to 4000 ms unless a valid IPFORMATDELAY is configured.
            timerCheck = new Timer();
            timerCheck.Tick += new EventHandler(TimerCheck_Tick);
            if (Main.config != null)
                SetTimerCheckInterval(Main.config.Get("IPFORMATDELAY").AsInt());
        }


        #region Init
        /// <summary>
        /// Initialize btn's
        /// declare a callback type for returning to parent UC
        /// declare a database table delegate to store
        /// </summary>
        public virtual void Init(Type _callback = null, Dictionary<string, Control> _mapColControl = null)
        {
            #region initial controls
            BConnectButton = this.GetControlByName("B_Connect") as Button;
            BBack = (Button)this.FindAndCreateEvent("B_Back", BBack_Click);
            BImport = (Button)this.FindAndCreateEvent("B_Import", BImport_Click);
            BExport = (Button)this.FindAndCreateEvent("B_Export", BExport_Click);
            BReload = (Button)this.FindAndCreateEvent("B_Reload", BReload_Click);
            BSave = (Button)this.FindAndCreateEvent("B_Save", BSave_Click);
            BSaveConfig = (Button)this.FindAndCreateEvent("B_AddConfig", BSaveConfig_Click);
            BRemoveConfig = (Button)this.FindAndCreateEvent("B_RemovConfig", BRemoveConfig_Click);
            BRemoveDate = (Button)this.FindAndCreateEvent("B_RemoveDate", BRemoveDate_Click);
            BRefresh = (Button)this.FindAndCreateEvent("B_Refresh", BRefresh_Click);
            BExecute = (Button)this.FindAndCreateEvent("B_Execute", BExecute_Click);
            BCheck = (Button)this.FindAndCreateEvent("B_Check", BCheck_Click);
            CBConfig = (ComboBox)this.GetControlByName("CB_ConfigID");
            if (CBConfig != null)
            {
                CBConfig.SelectedIndexChanged += new EventHandler(CBConfig_SelectedIndexChanged);
                CBConfig.TextChanged += new EventHandler(CBConfig_TextChanged);
                // The limit keeps config names within a fixed length. Dates get 64 characters
                // below.
                CBConfig.MaxLength = 128;
            }
            CBDate = (ComboBox)this.GetControlByName("CB_Date");
            if (CBDate != null)
            {
                CBDate.SelectedIndexChanged += new EventHandler(CBDate_SelectedIndexChanged);
                CBDate.TextChanged += new EventHandler(CBDate_TextChanged);
                CBDate.MaxLength = 64;
            }
            PConfig = (Panel)this.GetControlByName("P_Config");
            #endregion
            #region event handlers a DataGridView
            ldgv = this.GetControlList<DataGridView>();
            foreach (var d in ldgv)
            {
                // Every grid shares the main context menu, so its actions apply to whichever grid
                // is clicked.
                d.ContextMenuStrip = Main.ui.CMS;
                d.DefaultCellStyle.SelectionBackColor = SystemColors.ActiveCaption;
            }
            #endregion
            dataTable = null;
            UICallback = _callback;
            mapColumnnameControl = _mapColControl;
            // Runs after the buttons and combo boxes are found, because it changes their Enabled
            // and Visible state.
            OnAutoconfigChanged();

            /// warn: when TableTools.BCheck_Click() occurs bevor init Sequence
            /// build and start this sequence, get values and show them in the BTable
            if (Table == DBTables.None && !ldgv.IsNullOrEmpty())
                sequencer = new Sequencer(ldgv.First());

            // update UI texts
            Main.lang.UpdateControlText(this);
        }
        #endregion

        #region EventHandler
        #region used in parameters settings window (UCDevice50T...)
        /// <summary>
        /// Import the content from a csv file and
        /// Add new or Update current entry in the database
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BImport_Click(object sender, EventArgs e)
        {
            var d = this.GetFirstVisible<DataGridView>();
            d.ImportFromFile(true, Main.Get(Language.Label.CSV_FILE_FILTER), Main.Get(Language.Label.CSV_CHOOSE));
            // Only UCMultiClass60 trims the column named "47" after import. The rest of the
            // imported data stays as read.
            if (GetType() == typeof(UCMultiClass60))
            {
                int colidx = d.GetColumnIndexEquals("47", true, true);
                // Nothing is trimmed when the grid has no column "47".
                if (colidx < 0) return;
                foreach (DataGridViewRow r in d.Rows)
                {
                    var value = d.GetVal(colidx, r.Index);
                    // At most one quote is removed from each end: "\"abc\"" becomes abc, and
                    // "\"\"x" becomes "x.
                    value = value.StartsWith("\"") ? value.Substring(1) : value; // remove unused " " at the beginning
                    value = value.EndsWith("\"") ? value.Substring(0, value.Length - 1) : value; // and at the end
                    d.SetVal(colidx, r.Index, value);
                }
            }
        }

        private void BExport_Click(object sender, EventArgs e)
        {
            var d = this.GetFirstVisible<DataGridView>();
            d.ExportToFile(Main.lang.IsDE);
        }

        public virtual void BReload_Click(object sender, EventArgs e)
        {
            var d = this.GetFirstVisible<DataGridView>();
            VisualizeDatabaseTableTo(d);
        }

        public virtual void BSave_Click(object sender, EventArgs e)
        {
            var d = this.GetFirstVisible<DataGridView>();
            SaveDatabaseTableFrom(d);
        }

        public virtual void ReloadAll()
        {
            foreach (var d in ldgv)
                VisualizeDatabaseTableTo(d);
        }
        #endregion

        #region used in device and commands window
        /// <summary>
        /// invoke Sequencer.Start to update each database table value per parameter from UI
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void BExecute_Click(object sender, EventArgs e)
        {
            var d = this.GetFirstVisible<DataGridView>();
            sequencer.Start(d);
        }

        private void BCheck_Click(object sender, EventArgs e)
        {
            var d = this.GetFirstVisible<DataGridView>();
            ZDUE.Check(d, HelperDGV.ColIdxDataStart(d));
        }
        #endregion
        #region used in main window

        /// <summary>
        /// Refresh CBConfig dropdown list from database table TableGroup1, 2 or 3
        /// </summary>
        private void BRefresh_Click(object sender, EventArgs e)
        {
            /// save the current config first
            AddConfig();

            /// load from the database
            OnConfigSelectionChanged();
        }

        private void BRemoveConfig_Click(object sender, EventArgs e)
        {
            RemoveConfig();
        }

        private void BRemoveDate_Click(object sender, EventArgs e)
        {
            RemoveDate();
        }

        private void BSaveConfig_Click(object sender, EventArgs e)
        {
            AddConfig();
        }
        #endregion
        #region used in system connections window

        private void BBack_Click(object sender, EventArgs e)
        {
            BBack.Visible = false;
            // Date tables are not saved globally when leaving. Other tables are saved before the
            // previous view is loaded.
            if (!HelperDGV.IsDateTable(Table))
                    Main.DoSave(true);
            Main.ui.LoadUC(UICallback);
            // Runs after LoadUC, so the row is restored in the view being returned to, using
            // tempDgv and tempRowIdx.
            LoadRowIndex();
        }
        #endregion
        #region For Controls
        private void CBConfig_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while ConfigName is being set, because that setter calls
            // OnConfigSelectionChanged itself.
            if (!bNoAction)
                OnConfigSelectionChanged();
        }

        private void CBConfig_TextChanged(object sender, EventArgs e)
        {
            /// this method changes the value of the text box
            Validator.CheckValue(CBConfig, Validator.ABC09_SPACEMINUSUNDERSCORE);
        }

        private void CBDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            OnDateSelctionChanged();
        }

        private void CBDate_TextChanged(object sender, EventArgs e)
        {
            Validator.CheckValue(CBDate, Validator.ABC09_SPACEMINUSUNDERSCOREDOPPELPUNKT);
        }
        #endregion
        #endregion

        #region abstract
        /// <summary>
        /// Hooks for derived views. The base versions do nothing and return null.
        /// </summary>
        public virtual ToolTip UpdateLabels() { return null; }
        public virtual void RequestEnd(string input = "") { }
        #endregion

        #region Dictionary <-> DB <-> File
        #region File
        public virtual void LoadFromFile()
        {
            // Views with an import button import into the grid. The others read the whole file and
            // load it through the main UI.
            if (BImport != null)
                BImport_Click(null, null);
            else
            {
                var fileName = FileIO.ChooseFile(FileIO.DIR_START, "*.csv",
                    Main.Get(Language.Label.CSV_FILE_FILTER),
                    Main.Get(Language.Label.CSV_CHOOSE), null);
                if (string.IsNullOrEmpty(fileName)) return;

                // reload parameter from file
                var dic = Main.ui.PreviewFileContent(fileName);
                Main.ui.LoadUCAndVisualize(dic);
            }
        }

        string GetLineStartsWith(List<string> l, string key)
        {
            // The ';' is added so that key "4" does not match a line starting with "47;". Only the
            // first matching line counts.
            return l.Where((string td) => td.StartsWith(key + ";")).FirstOrDefault<string>();
        }

        /// <summary>
        /// Called from UIView only
        /// </summary>
        public virtual void SaveToFile(string fileName = null)
        {
            if (BExport != null)
                BExport_Click(null, null);
            else
            {
                // ':' from a time in the date is replaced because Windows file names cannot hold
                // it. "2024-01-01 10:30" becomes "2024-01-01 10-30".
                var date = DateName.Replace(":", "-");
                fileName = fileName ?? "ZDUE " + TableName + " " + ConfigName + " " + date;
                string str;
                if (Table != DBTables.None)
                {
                    var dic = DatabaseDictionaryFromView();
                    // The row id is left out so that an exported file does not carry a database
                    // id.
                    dic.Remove(Setting.TID);
                    this.ClassDictionaryToDataGridView(dic, true, false);
                    var viewDic = ExtDataGridView.ToTwoColumnsDictionary(ldgv.FirstOrDefault());
                    // Values edited in the grid overwrite the values read from the controls.
                    ExtDictionary.Merge(dic, viewDic); // update from view to dic

                    // sorting by key, which is a string!
                    var sortedDic = new SortedDictionary<string, string>();
                    sortedDic.FromDictionary(dic);

                    str = sortedDic.ToCSV();

                    if (Table == DBTables.TableAll)
                    {
                        var view = new FKonfigViewer(sortedDic, date);
                        if (DialogResult.OK == view.ShowDialog())
                            str = view.FileContent;
                        else
                            return;
                    }
                }
                else
                    str = ldgv.First().ToCSVString(false, true);

                // No file dialog is shown when there is nothing to write.
                if (str != null)
                {
                    var saveFileDialog1 = FileIO.OpenSaveFileDialog(FileIO.DIR_START, "csv",
                        Main.Get(Language.Label.SAVE_FILE), fileName, isDE: Main.lang.IsDE);
                    try
                    {
                        if (saveFileDialog1 != null)
                            FileIO.Write(saveFileDialog1.FileName, str.AsBytes1252());
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error - SaveToFile", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }

        }
        #endregion
        #region Dictionary <-> DB
        public void OnAutoconfigChanged()
        {
            // The meter profile and record views keep their config controls as they are, whatever
            // the Autoconfig setting.
            if (Table == DBTables.TableMeterProfile || Table == DBTables.TableMeterRecord) return;

            // With Autoconfig on, configs cannot be added, removed or renamed by hand.
            if (BSaveConfig != null)
                BSaveConfig.Enabled = !Main.Autoconfig;
            if (BRemoveConfig != null)
                BRemoveConfig.Enabled = !Main.Autoconfig;
            if (CBConfig != null)
                CBConfig.Enabled = !Main.Autoconfig;
            if (PConfig != null)
                PConfig.Visible = !Main.Autoconfig;
        }

        public Dictionary<string, string> DatabaseDictionaryFromFile(string filePath)
        {
            var str = FileIO.ReadAsString1252(filePath);

            // Returns null for views without mapped controls, so callers must handle null.
            if (!mapColumnnameControl.IsNullOrEmpty())
            {
                var dic = new Dictionary<string, string>();
                // Prefilling gives every column of the table a key even when the file has no line
                // for it.
                dic.PrefillFromEnum(Setting.TableColumnType[Table]);
                dic[Setting.TCONFIGNAME] = this.CBConfig.Text;

                var l = str.SplitNo("\n").ToList<string>();
                foreach (string key in mapColumnnameControl.Keys)
                {
                    // Each file line has the form key;value. Only keys from the column map are
                    // read, and the value is the text after the ';'.
                    var line = GetLineStartsWith(l, key);
                    dic[key] = line.SubstringFrom(";", true);
                }
                return dic;
            }
            return null;
        }

        /// <summary>
        /// collect all values from the controls and save as dictionary:
        ///  * colname as key and value as string for all parameter parts
        ///  * colname[bGenerator, outputPointer] as key
        ///  * value as string
        /// The keys must be the same as the colname in DB!
        /// </summary>
        Dictionary<string, string> DatabaseDictionaryFromView()
        {
            var dic = new Dictionary<string, string>() { };
            // Views without a table return an empty dictionary.
            if (Table == DBTables.None) return dic;

            dic.PrefillFromEnum(Setting.TableColumnType[Table]);
            dic[Setting.TCONFIGNAME] = this.CBConfig.Text;
            ///dic[Setting.TDATE] will be filled after save in db and read in LoadFromDB  


            #region add the other groups' fields
            /// Collect all values from corresponding controls 
            /// The Key values are the same as the database colum names for each table
            if (!mapColumnnameControl.IsNullOrEmpty()) // do not use for Tables None, TableAll...
            {
                foreach (string colname in mapColumnnameControl.Keys)
                {
                    /// Collect values for one database entity (2 for telegram) and must be transfer to database later
                    var d = mapColumnnameControl[colname].ViewToDictionary();

                    // These three columns hold one value as a whole. Every other column is joined
                    // into one parameter string with ',' separators.
                    if (colname == Setting.TDATE || colname == Setting.TPROFILENAME || colname == Setting.TBASE64) // with no ',' separator
                        dic[colname] = d.GetValue(colname);
                    else    // with ',' separator
                        dic[colname] = d.ToParameterString();
                }
            }
            #endregion
            return dic;
        }

        /// <summary>
        /// add to the drop down list in main tool (called by Main) and database
        /// </summary>
        public virtual void AddConfig()
        {
            if (CBConfig == null) return;

            // The wait cursor covers the database write and the reload of the date list.
            Cursor.Current = Cursors.WaitCursor;
            // save to db
            var dic = DatabaseDictionaryFromView();
            // Adds a row for this config name, or updates the existing one, in the current table.
            Setting.AddOrUpdateTableRow(Table, TableAll.configname, CBConfig.Text, dic);

            // A name goes into the list only once and goes first, so saving again does not add
            // duplicates.
            if (!CBConfig.Items.Contains(CBConfig.Text))
                CBConfig.Items.Insert(0, CBConfig.Text);
            // The dates are reloaded because the write may have added or changed a date entry.
            CBDate_LoadItems();
        }

        public virtual void RemoveConfig()
        {
            if (CBConfig == null) return;

            Cursor.Current = Cursors.WaitCursor;
            // remove from db
            Setting.CurrentDatabase.DeleteFrom((int)Table, Setting.TCONFIGNAME + "='" + SqlText(CBConfig.Text) + "'");

            // remove from dropdownlist
            CBConfig.DeleteSelectedItemAndSelectNext();
            // When no config is left, the view is reloaded so that it no longer shows the deleted
            // data.
            if (CBConfig.Items.Count == 0)
                OnConfigSelectionChanged();
        }


        /// <summary>
        /// changed config will be notified by main and configItem is delivered
        ///   1. with empty CBConfig (MeterProfile or MeterRecord);
        ///   where shows null CB only one pair of tables allowed in the system which is not a random case;
        ///   2. with one group table like MatrixOut, TelControl... CBDate exists bt not items
        /// </summary>
        public virtual void OnConfigSelectionChanged()
        {
            // Changing the config stops the connection driver, but only in views that have a
            // connect button.
            if (BConnectButton != null)
                Main.connection.Driver.StopDriver(); // stop the Driver's maintain link routine
            if (HelperDGV.HasDateNoMeter(Table)) // data table, CBDate exists
            {
                /// date item will be filled when a date is loaded
                foreach (DataGridView d in ldgv)
                    d.Rows.Clear();
            }

            // now update CBDate and corresponding datagridviews
            CBDate_LoadItems();
            // Selecting the first date can fire OnDateSelctionChanged, which loads that date's
            // row.
            CBDate.SelectFirst();

            /// CBDate_LoadItems() might trigger CBDate_SelectedIndexChanged and OnDateSelctionChanged() before here...
            if (CBDate == null) // DateName not available and not Date selection change event was notified
            {
                /// read value from db table; but which table is still not decided
                var lv = Main.CurrentDatabase?.GetTableRow((int)Table, Setting.TCONFIGNAME + "='" + SqlText(this.CBConfig.Text) + "'");

                VisualizeFromDB(lv);

                foreach (DataGridView d in ldgv)
                    d.ClearSelection();
            }
        }

        public virtual bool IsConfigValid()
        {
            return true;
        }

        void CBDate_LoadItems()
        {
            if (CBDate == null) return;

            // Reads column 2 (counting from 0) of the rows for this config. This column holds the
            // dates.
            var l = Main.CurrentDatabase?.GetListValues((int)Table, 2 /* entity count from 0 */,
                            Setting.TCONFIGNAME + "='" + SqlText(this.CBConfig.Text) + "'");
            if (!l.IsNullOrEmpty())
                l = l.OrderByDescending(x => x).ToList();
            CBDate.Items.Clear();
            CBDate.AddItemsFromList(l);
        }

        public virtual void RemoveDate()
        {
            if (CBConfig == null || CBDate == null) return;

            Cursor.Current = Cursors.WaitCursor;
            // remove from db
            Setting.CurrentDatabase.DeleteFrom((int)Table, Setting.TCONFIGNAME + "='" + SqlText(CBConfig.Text) + "' AND "
                + Setting.TDATE + "='" + SqlText(CBDate.Text) + "'");

            // remove from dropdownlist
            CBDate.DeleteSelectedItemAndSelectNext();
        }

        static string SqlText(string value)
        {
            // Doubles single quotes so a name can be put inside a '...' SQL literal: O'Brien
            // becomes O''Brien. Null stays null.
            return value?.Replace("'", "''");
        }

        public void CBDate_SelectedItemNoAction(string value)
        {
            if (CBDate == null) return;

            // Sets the date without reloading. The caller decides whether to load afterwards.
            bNoAction = true;
            CBDate.AddItem(value);
            CBDate.Text = value;
            bNoAction = false;
        }


        /// <summary>
        /// used in UC50T (and UCRunTel, UCRunTelSave)
        /// changed date for existing configItem will be notified by main and configItem and dateItem are delivered
        /// </summary>
        public virtual void OnDateSelctionChanged()
        {
            // Does nothing while bNoAction is set.
            if (bNoAction) return;

            /// read value from db table; but which table is still not decided
            var lv = Main.CurrentDatabase?.GetTableRow((int)Table, Setting.TCONFIGNAME + "='" + SqlText(this.CBConfig.Text) + "' AND "
                    + Setting.TDATE + "='" + SqlText(this.CBDate.Text) + "'");
            VisualizeFromDB(lv);

            foreach (DataGridView d in ldgv)
                d.ClearSelection();
        }

        #endregion
        #endregion

        #region Timer handler
        private void TimerCheck_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the timer fire once for each StartTimerCheck.
            timerCheck.Stop();
            OnTimerCheck();
        }

        public virtual void OnTimerCheck() { }

        public void StartTimerCheck()
        {
            // The check only runs while automatic value formatting is ticked in the menu.
            if (Main.ui.MU_AutoFormatValue.Checked)
                timerCheck.Start();
        }

        public void SetTimerCheckInterval(int interval)
        {
            // The interval is given in seconds and must be 1 to 30. For example, 5 gives 5000 ms.
            // Anything else, including 0 and negatives, gives 4000 ms.
            if (interval > 0 && interval < 31)
                timerCheck.Interval = interval * 1000;
            else
                timerCheck.Interval = 4000;
        }
        #endregion

        #region Visualize
        public virtual void SetColorCoding(bool active)
        {
        }

        #region Visualize dictionary
        /// <summary>
        /// get both dictionary formats: 
        ///  * dictionary of dictionary // Header information is stored when reading from the database.
        ///  * dictionary entry is a string of 2 parts // read from file and store in gui only!
        /// </summary>
        /// <param name="o"></param>
        /// <param name="isFromDB"></param>
        /// <returns></returns>
        Dictionary<string, string> GetClassParameterDic(object o, bool isFromDB)
        {
            // Database values are strings parsed into parameters. File values already come as
            // dictionaries.
            return isFromDB ?
                (o as string).AsParameterDic() : // Split a key value pair enumerated by , where key ist the index
                (o as Dictionary<string, string>); // take it directly
        }


        /// <summary>
        /// * get one dictionary element (which is a real dictionary) from the given huge dictionary 
        /// * set control with new values: show in gui
        /// </summary>
        /// <param name="dataDic"></param>
        void ClassDictionaryToView(Dictionary<string, Dictionary<string, string>> dataDic)
        {
            if (mapColumnnameControl.IsNullOrEmpty()) return; // TableAll need no controls
            // onChanging is true for the whole fill, so that changes made here can be told apart
            // from user input.
            onChanging = true;
            foreach (string classString in dataDic.Keys)
            {
                var dic = dataDic.GetValue(classString);
                var classIdString = ZDUE.ShortClassIDFromString(classString);
                // Classes with no mapped control are skipped.
                if (mapColumnnameControl.ContainsKey(classIdString))
                    ZDUE.TextboxesFromDataDictionary(mapColumnnameControl[classIdString], dic);
            }
            onChanging = false;
        }

        void FlatClassDictionaryToView(Dictionary<string, string> dataDic)
        {
            if (mapColumnnameControl.IsNullOrEmpty()) return; // TableAll need no controls
            onChanging = true;
            foreach (string key in mapColumnnameControl.Keys)
            {
                /// set the corresponding Control
                var control = mapColumnnameControl[key];
                var tpControl = control.GetType();
                // Plain text boxes and combo boxes take the whole dictionary. Other controls take
                // only the parsed parameters of their own column.
                if (tpControl.BaseType == typeof(TextBoxBase) || tpControl == typeof(ComboBox))
                {
                    // UCParameterWithZDB
                    ZDUE.TextboxesFromDataDictionary(control, dataDic);
                }
                else
                {
                    ZDUE.TextboxesFromDataDictionary(control, dataDic.GetValue(key).AsParameterDic());
                }
            }
            onChanging = false;
        }

        /// <summary>
        /// * get one dictionary element (which is a real dictionary) from the given huge dictionary 
        /// * set db dictionary number as value int the 1. cell and a part of string in the 2. cell
        /// number strings will be cut: C1.DataIdentifierObis = " and 0x2B 0x1, etc... 
        /// plus an empty row to separate the datasets
        /// </summary>
        /// <param name="dataDic"></param>
        /// <param name="isFromDB"></param>
        /// <param name="addSingleParameter"></param>
        void ClassDictionaryToDataGridView<T>(Dictionary<string, T> dataDic, bool isFromDB, bool addSingleParameter = true)
        {
            /// TableAll configure no parameter table
            if (mapColumnnameControl.IsNullOrEmpty()) return;

            var hasClasses = false;
            var listAll = new List<string[]>();
            foreach (string classStr in dataDic.Keys)
            {
                // Only keys that parse as a ClassID and have a mapped control add rows.
                if (Enum.TryParse<ZDUE.ClassID>(classStr, out ZDUE.ClassID classId))
                {
                    if (mapColumnnameControl.TryGetValue(classStr, out var ctrl))
                    {
                        hasClasses = true;
                        var dic = new SortedDictionary<string, string>();
                        var dic1 = GetClassParameterDic(dataDic.GetValue(classStr), isFromDB);

                        var classData = ZDUE.TextboxesToDataDictionary(ctrl, classId).ValuesToString();
                        // The first row of each class is its full ID together with the joined
                        // values of its controls.
                        dic.Add(ZDUE.FullClassIDFromEnum(classId), classData);
                        if (addSingleParameter)
                        {
                            foreach (string key in dic1.Keys)
                            {
                                // Numeric keys are turned into "Class.ParameterName" rows. Other
                                // keys are copied as they stand.
                                if (key.IsValidInt32())
                                    dic.Add(classId.ToString() + "." + ZDUE.GetParameterName(classId, key.AsInt32()), dic1[key]);
                                else
                                    dic.Add(key, dic1[key]);
                            }
                        }
                        else // only for TAL datagridview records get parameter where starts wth '$'
                        {
                            foreach (string key in dic1.Keys)
                            {
                                // In this mode only numeric parameters whose value starts with '$'
                                // are listed.
                                if (key.IsValidInt32() &&
                                    dic1[key].StartsWith("$"))
                                {
                                    dic.Add(classId.ToString() + "." + ZDUE.GetParameterName(classId, key.AsInt32()), dic1[key]);
                                }
                            }
                        }
                        foreach (string k in dic.Keys)
                            listAll.Add(new string[] { k, dic[k] });
                    }
                }
            }
            // The first grid is replaced only when at least one class matched. Otherwise its
            // content is kept.
            if (hasClasses)
                ExtDataGridView.FromList(ldgv.First(), listAll);
        }
        #endregion

        public void SetAutocomplete(TextBox tb)
        {
            tb.AutoCompleteCustomSource.AddRange(Main.Placeholder);
            tb.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            tb.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }
        /// <summary>
        /// Called by UCZDUE only
        /// </summary>
        /// <param name="dataDic"></param>
        public virtual void Visualize(Dictionary<string, Dictionary<string, string>> dataDic)
        {
            Main.ui.Job = Main.Get(Language.Label.VISUALIZE_PARAMETER);
            // The grid is hidden while it is refilled and shown again when done.
            ldgv.First().Visible = false;

            ClassDictionaryToView(dataDic);
            ClassDictionaryToDataGridView(dataDic, false);

            /// switch off row selection in dgv
            ldgv.First().ClearSelection();
            ldgv.First().Visible = true;
            Main.ui.Job = "";
            Main.ui.Status = "";
        }

        /// <summary>
        ///  show the db into the controls
        ///  Look for BTN_DEVICE, BTN_TEL, BTN_MAIN, BTN_CALIB or BTN_DEVICECOMM or BTN_COMPARISON
        ///  Called from CBDate_SelectedIndexChanged
        /// no detail of ui text must be given here
        /// </summary>
        /// <param name="dataDic"></param>
        public virtual void VisualizeFromDB(Dictionary<string, string> dataDic)
        {
            // Returns at once when no language is loaded, before any UI text is used.
            if (Main.lang == null) return; // no connection to database
            Main.ui.Job = Main.Get(Language.Label.VISUALIZE_PARAMETER) + " " + TableName;

            FlatClassDictionaryToView(dataDic);
            ClassDictionaryToDataGridView(dataDic, true);

            Main.ui.Job = "";
        }
        #endregion

        #region Visualize dictionary in DataGridView
        public void VisualizeDatabaseTableTo(DataGridView d,
            bool createNewColumns = false, Dictionary<string, string> map = null) =>
            HelperDGV.VisualizeDatabaseTableTo(d, createNewColumns, map);

        public void LoadRowIndex() => HelperDGV.LoadRowIndex(tempDgv,tempRowIdx);

        public void SaveDatabaseTableFrom(DataGridView d) => HelperDGV.SaveDatabaseTableFrom(d);
        #endregion

        #region Called by UCMof_Load() and B_Back_Click()
        public Type UICallback { get; set; }

        public void BackButton(bool visible)
        {
            BBack.Visible = visible;
        }
        #endregion

        #region loads UCMeter85ProfileIDChange with table
        /// <summary>
        /// if editing icon in run table row is clicked, 
        /// the name of the config and the date entity in this row are known and
        /// the profile table of such entity should be read from the database;
        /// Here ui is switched to UCMeter
        /// </summary>
        public void EditInUITable(DataGridView d, DataGridViewCellEventArgs e, int colIdxForce = -1)
        {
            // Clicks on the header row (index -1), and on columns other than the edit or forced
            // column, are ignored.
            if (e.RowIndex >= 0 &&
                (e.ColumnIndex == sequencer.colIdxEdit || e.ColumnIndex == colIdxForce))
            {
                // The row index is stored before the view switches, so the back action can restore
                // that row.
                tempRowIdx = e.RowIndex; // remember this value to load row on back action
                var nam = ExtDataGridView.GetVal(d, sequencer.colIdxConfigname, e.RowIndex);
                var date = ExtDataGridView.GetVal(d, sequencer.colIdxDate, e.RowIndex);
                // After LoadUC, Main.CurrentUI is the newly loaded view. Everything that follows
                // applies to that view, not to this one.
                Main.ui.LoadUC(UICallback);
                Main.CurrentUI.BackButton(true);
                Setting.OnProfileSelectedProgrammatically(nam);
                // Setting ConfigName loads the config. The date is then set without a reload and
                // loaded once below, but only if the row has a date.
                Main.CurrentUI.ConfigName = nam;
                Main.CurrentUI.CBDate_SelectedItemNoAction(date);

                ///remember dataGridView for Back button
                Main.CurrentUI.tempDgv = d;
                // Remembering the grid and row lets LoadRowIndex restore them when Back is
                // pressed.
                Main.CurrentUI.tempRowIdx = e.RowIndex;
                if (!date.IsNullOrEmpty())
                    Main.CurrentUI.OnDateSelctionChanged();
            }
        }
        #endregion

    }
}
