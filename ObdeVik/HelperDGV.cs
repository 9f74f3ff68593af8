namespace ObdeVik
{
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.Data;
    using static ZDUE;
    using System;
    using System.Linq;
    using System.ComponentModel;
    using Label = ObdeVik.Language.Label;

    public static class HelperDGV
    {
        /// <summary>
        /// The four tables whose rows carry a date. HasDateNoMeter narrows this to record and
        /// status, whose rows are saved with a date, packed parameters and bit descriptors.
        /// </summary>
        public static bool IsDateTable(DBTables t) => t == DBTables.TableRecord || t == DBTables.TableStatus || t == DBTables.TableMeterRecord || t == DBTables.TableMeterProfile;
        public static bool HasDateNoMeter(DBTables t) => t == DBTables.TableRecord || t == DBTables.TableStatus;

        /// <summary>
        /// Gives None for a null grid or an unlisted tag. The 60/61 grids share one table, as do
        /// the 70/76 grids.
        /// </summary>
        public static DBTables GetTable(DataGridView d) // per Konvention .Tag : Setting.TYP
        {
            string tag = d?.Tag?.ToString();
            if (tag == Setting.TCOM) return DBTables.TableCom;
            if (tag == Setting.TIP) return DBTables.TableIP;
            if (tag == Setting.TIPT) return DBTables.TableIPT;
            if (tag == Setting.C60 || tag == Setting.C61) return DBTables.Table6061;
            if (tag == Setting.C70 || tag == Setting.C76) return DBTables.Table7076;
            if (tag == Setting.C78) return DBTables.Table78;
            if (tag == Setting.C79) return DBTables.Table79;
            if (tag == Setting.C82) return DBTables.Table82;
            if (tag == Setting.TSTATUS) return DBTables.TableStatus;
            if (tag == Setting.TRECORD) return DBTables.TableRecord;
            if (tag == Setting.TPROFILE) return DBTables.TableProfile;

            return DBTables.None;
        }

        // 60:61 und 70:76 sind analog, einfaches Umspeichern in andere Tabelle
        private static string ColumnToSkip(string tag) => tag == Setting.C60 ? Setting.C61 : tag == Setting.C61 ? Setting.C60 : tag == Setting.C70 ? Setting.C76 : tag == Setting.C76 ? Setting.C70 : tag == Setting.TSTATUS || tag == Setting.TRECORD ? Setting.TDGVBITS : "";
        /// <summary>
        /// ColumnToSkip names the database column that holds the other grid of a pair, or the bits
        /// column for status and record grids, so loading ignores it. NotAColumn names a record or
        /// status column that is never created as a grid column.
        /// </summary>
        private static string NotAColumn(string tag) => tag == Setting.TRECORD ? Setting.TDGVRECORD : tag == Setting.TSTATUS ? Setting.TDGVSTATUS : "";


        private static DataTable GetDataTable(DBTables table) => Main.CurrentDatabase?.GetFiltered((int)table, "", false);
        /// <summary>
        /// Clears the grid and adds one row per database row. A database column whose name matches
        /// a grid header is copied directly. Other columns, except the skipped one, are parsed as
        /// parameter strings. Each key then goes to the column it names, or to map's name for it.
        /// Missing columns are created only when createNewColumns is set; otherwise their values
        /// are dropped.
        /// </summary>
        public static void VisualizeDatabaseTableTo(DataGridView d, bool createNewColumns = false, Dictionary<string, string> map = null)
        {
            if (d == null) return;
            Cursor.Current = Cursors.WaitCursor;
            d.Rows.Clear();
            DBTables t = GetTable(d);
            DataTable dataTable = GetDataTable(t);
            if (dataTable == null) return;
            bool firstIsRead = !IsDateTable(t);
            string skipCon = ColumnToSkip(d.Tag.ToString());
            string notACol = NotAColumn(d.Tag.ToString());
            for (int dataRowIdx = 0; dataRowIdx < dataTable.Rows.Count; dataRowIdx++)
            {
                // The index is taken before Add, because Add inserts above the grid's new-row
                // placeholder. Example: a cleared grid has Count 1, the new row lands at 0 and the
                // placeholder moves to 1.
                int gridRowIdx = d.Rows.Count - 1;
                d.Rows.Add();

                Dictionary<string, string> rowdata = dataTable.Rows[ dataRowIdx ].ToDictionary();
                foreach (string col in rowdata.Keys)
                {
                    int idx = d.GetColumnIndexEquals(col);
                    if (idx >= 0) // is Column
                    {
                        d.SetVal(idx, gridRowIdx, rowdata[ col ]);
                    }
                    else if (col != skipCon)
                    {
                        Dictionary<string, string> dictPars = Parser1107.ParseStandardParameter(rowdata[ col ], firstIsRead);
                        if (!dictPars.IsNullOrEmpty())
                        {
                            foreach (string cparam in dictPars.Keys)
                            {
                                string columnName = cparam;
                                if (map != null && map.Keys.Contains(cparam)) columnName = map[ cparam ];
                                idx = d.GetColumnIndexEquals(columnName);
                                if (idx >= 0)
                                    d.SetVal(idx, gridRowIdx, dictPars[ cparam ]);
                                else if (createNewColumns)
                                {
                                    d.CreateStandardColumn(columnName, columnName);
                                    d.SetVal(d.Columns.Count - 1, gridRowIdx, dictPars[ cparam ]);
                                }
                            }
                        }
                        else if (createNewColumns && !notACol.Equals(col))
                        {
                            d.CreateStandardColumn(col, col);
                            d.SetVal(d.Columns.Count - 1, gridRowIdx, rowdata[ col ]);
                        }
                    }
                }
            }
            // Each button cell gets its column's NullValue text, so every button shows a caption.
            foreach (DataGridViewColumn c in d.Columns)
            {
                if (c.CellType == typeof(DataGridViewButtonCell))
                {
                    foreach (DataGridViewRow r in d.Rows) d.SetVal(c, r.Index, c.DefaultCellStyle.NullValue.ToString());
                }
            }
            // Profile confignames not yet in the combo box are inserted at its top, so they appear
            // in reverse grid order.
            if (t == DBTables.TableProfile)
            {
                int colidx = ColIdxConfigname(d);
                foreach (DataGridViewRow r in d.Rows)
                {
                    string cn = d.GetVal(colidx, r.Index);
                    if (!Main.ui.CBProfile.Items.Contains(cn)) Main.ui.CBProfile.Items.Insert(0, cn);
                }
            }

            Main.ui.Job = "";
        }

        /// <summary>
        /// Reloads one grid row from the database row with the same configname, and does nothing
        /// for record and status grids. Parameters go only to existing columns, and no map is
        /// applied.
        /// </summary>
        public static void LoadRowIndex(DataGridView d, int rowIdx)
        {
            string configname = d.GetVal(ColIdxConfigname(d), rowIdx);
            DBTables t = GetTable(d);
            if (HasDateNoMeter(t)) return;

            string skipCon = ColumnToSkip(d.Tag.ToString());
            
            // Doubling single quotes keeps the name inside the SQL literal, so a'b is matched as
            // 'a''b'.
            Dictionary<string, string> rowdata = Main.CurrentDatabase?.GetTableRow((int)t, Setting.TCONFIGNAME + "='" + configname?.Replace("'", "''") + "'");
            foreach (string col in rowdata.Keys)
            {
                int idx = d.GetColumnIndexEquals(col);
                if (idx >= 0) // is Column
                {
                    d.SetVal(idx, rowIdx, rowdata[ col ]);
                }
                else if (col != skipCon)
                {
                    Dictionary<string, string> dictPar = Parser1107.ParseStandardParameter(rowdata[ col ], true);
                    foreach (string cpar in dictPar.Keys)
                    {
                        idx = d.GetColumnIndexEquals(cpar);
                        if (idx >= 0) d.SetVal(idx, rowIdx, dictPar[ cpar ]);
                    }
                }
            }
        }

        #region Save To Database
        /// <summary>
        /// Rebuilds the grid's table from the grid. The table is read before the delete so that the
        /// 60/61 and 70/76 grid pairs can copy the other grid's column from that snapshot by
        /// configname.
        /// </summary>
        public static void SaveDatabaseTableFrom(DataGridView d)
        {
            if (d == null) return;

            Cursor.Current = Cursors.WaitCursor;
            d.UpdateIndexColumn(Setting.TID);
            string tag = d.Tag.ToString();
            DBTables t = GetTable(d);

            // C61 and C76 grids keep their parameters in the second data column of the shared
            // table.
            bool firstColIsRead = tag != Setting.C61 && tag != Setting.C76;
            int idxParStart = ColIdxDataStart(d);
            int idxDate = ColIdxDate(d);
            string tablename = Enum.GetName(typeof(DBTables), t);
            Main.ui.Job = Main.Get(Label.UPDATING_DATABASE) + tablename;
            DataTable databasetable = GetDataTable(t);

            Main.CurrentDatabase.DeleteFrom((int)t, Setting.TID + ">=0");
            
            foreach (DataGridViewRow r in d.Rows)
            {
                // Skips the last row, which is the grid's new-row placeholder.
                if (r.Index >= d.Rows.Count - 1) continue;

                int rowIdx = r.Index;
                // The column count comes from an enum in the ObdeVik namespace named like the
                // table. If that enum is missing, GetType returns null and this throws.
                int ncolumns = Enum.GetNames(Type.GetType("ObdeVik." + tablename)).Length;
                string[] toinsertrow = new string[ ncolumns ];
                
                // Grid column 1 must hold the configname, because the paired-data lookup uses it.
                toinsertrow[ 0 ] = d.GetVal(0, rowIdx);
                toinsertrow[ 1 ] = d.GetVal(1, rowIdx);
                if (HasDateNoMeter(t))
                {
                    toinsertrow[ 2 ] = d.GetVal(idxDate, rowIdx);
                    toinsertrow[ 3 ] = AsParameterString(d, rowIdx, idxParStart, false);
                    var bitcol = d.GetColumnIndexEquals(Main.Get(Label.STATUSWORD_BITS));
					if(bitcol >= 0) toinsertrow[ 4 ] = AsBitDescriptorString(d.GetVal(bitcol, rowIdx));
				}
                else if (t == DBTables.TableProfile)
                {
                    // Profile rows are copied by position, so the grid's column order must match
                    // the table's.
                    for (int k = 2; k < ncolumns; k++)
                    {
                        toinsertrow[ k ] = d.GetVal(k, rowIdx);
                    }
                }
                else
                {
                    // Example: a C60 grid writes its own parameters to [2] and takes [3] from the
                    // stored C61 data of the same configname. A C61 grid does the reverse.
                    if (firstColIsRead)
                    {
                        if (ncolumns > 2) toinsertrow[ 2 ] = AsParameterString(d, rowIdx, idxParStart, false);
                        if (ncolumns > 3) toinsertrow[ 3 ] = GetOtherColumnDataByConfigname(databasetable, toinsertrow[ 1 ], !firstColIsRead);
                    }
                    else
                    {
                        if (ncolumns > 2) toinsertrow[ 2 ] = GetOtherColumnDataByConfigname(databasetable, toinsertrow[ 1 ], !firstColIsRead);
                        if (ncolumns > 3) toinsertrow[ 3 ] = AsParameterString(d, rowIdx, idxParStart, false);
                    }
                }

                Main.CurrentDatabase.AddTableRow((int)t, toinsertrow);
            }

            Main.ui.Job = "";
        }
        private static string AsParameterString(DataGridView d, int rowIdx, int colIdxDataStart, bool reverse = true)
        {
            string dat = "";
            if (reverse)
            {
                for (int c = d.Columns.Count - 1; c >= colIdxDataStart; c--)
                    dat +=  d.Columns[c].ToolTipText + "\u0003" + d.GetVal( c, rowIdx ) + "\u0002";
            }
            else
            {
                for (int c = colIdxDataStart; c < d.Columns.Count; c++)
                    dat +=  d.Columns[ c ].ToolTipText + "\u0003" + d.GetVal( c, rowIdx ) + "\u0002";
            }
            return dat;
        }
        /// <summary>
        /// Returns column 2 (first set) or column 3 of the first row whose column 1 equals
        /// configname, or "" if no row matches.
        /// </summary>
        private static string GetOtherColumnDataByConfigname(DataTable dt, string configname, bool first)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[ i ];
                string s = row[ 1 ].ToString();
                if (s == configname)
                {
                    if (first) return row[ 2 ].ToString();
                    return row[ 3 ].ToString();
                }
            }
            return "";
        }

        /// <summary>
        /// The leftmost character is the highest bit. For "101", the descriptors of bits 2, 1 and 0
        /// get 1, 0 and 1 respectively.
        /// </summary>
        private static string AsBitDescriptorString(string bits)
        {
            string bitstring = "";
            int l = bits.Length;
            for (int i = 0; i < l; i++)
            {
                bitstring += ZDUE.GetBitDescriptor( l - 1 - i ) + "\u0003" + bits[ i ] + "\u0002";
            }
            return bitstring;
        }

        #endregion

        /// <summary>
        /// Uses only the first record. dicOut1 gets its formatted readout plus the error status in
        /// binary and the raw input. dicOut2 gets the per-bit error-status entries. Both outputs
        /// stay empty for a null or empty list.
        /// </summary>
        public static void MergeRecordDictionaries(List<Dictionary<string, string>> l, string input, out Dictionary<string, string> dicOut1, out Dictionary<string, string> dicOut2)
        {
            dicOut1 = new Dictionary<string, string>();
            dicOut2 = new Dictionary<string, string>();
            if (!l.IsNullOrEmpty())
            {
                dicOut1 = l.FirstOrDefault().GetFormatedReadoutDictionary();

                string bit = dicOut1.GetValue( Main.Get( Label.ERRORSTATUS ) ).HexStringToBinary();
                dicOut1.Add( Main.Get( Label.ERRORSTATUS_BITS ), bit );

                dicOut1.Add( Main.Get( Label.RAWDATA ), input );
                dicOut2 = ZDUE.GetErrorstatusDictionary( dicOut1.GetValue( Main.Get( Label.ERRORSTATUS ) ) );
            }
        }

        /// <summary>
        /// dicOut1 starts from S65's entries and merges the other groups in the listed order, then
        /// takes S70's status-bit entry. dicOut2 is S70 without that entry. S70 must contain the
        /// entry, or the indexer throws.
        /// </summary>
        public static void MergeStatusDictionaries(Dictionary<string, Dictionary<string, string>> dic, out Dictionary<string, string> dicOut1, out Dictionary<string, string> dicOut2)
        {
            dicOut1 = new Dictionary<string, string>();
            dicOut2 = new Dictionary<string, string>();

            if (!dic.IsNullOrEmpty())
            {
                dicOut1.CopyFromDictionary( dic.GetValue( "S65" ) );
                dicOut1.Merge( dic.GetValue( "S67" ) );
                dicOut1.Merge( dic.GetValue( "S68" ) );
                dicOut1.Merge( dic.GetValue( "S61" ) );
                dicOut1.Merge( dic.GetValue( "S96(20)" ) );
                dicOut1.Merge( dic.GetValue( "S63" ) );
                dicOut1.Merge( dic.GetValue( "S64" ) );
                dicOut1.Merge( dic.GetValue( "S96(12)" ) );

                string descr = Main.Get(Label.STATUSWORD_BITS);
                dicOut1.Add( descr, dic.GetValue( "S70" )[ descr ] );

                dicOut2 = dic.GetValue( "S70" );
                dicOut2.Remove( descr );
            }
        }

        /// <summary>
        /// After sorting by date descending, the first row of each configname listed in the
        /// database stays visible. Later rows with that name, and rows whose name is unlisted, are
        /// hidden. Example: A newest, A older, B shows A and B and hides the older A. The database
        /// column is read at the grid's configname index.
        /// </summary>
        public static void SelectShowDistinctConfignames(DataGridView d)
        {
            DBTables table = GetTable(d);
            int colidx = ColIdxConfigname(d);
            HashSet<string> names = Main.CurrentDatabase?.GetListValues((int)table, colidx, "").ToHashSet();
            if (names.IsNullOrEmpty()) return;

            d.Sort(d.Columns[ ColIdxDate(d) ], ListSortDirection.Descending);
            foreach (DataGridViewRow r in d.Rows)
            {
                string configname = d.GetVal(colidx, r.Index);
                if (names.Contains(configname))
                {
                    r.Visible = true;
                    names.Remove(configname);
                }
                else if (r.Index < d.Rows.Count - 1) r.Visible = false;
            }
        }

        public static void SelectShowAllConfignames(DataGridView d)
        {
            foreach (DataGridViewRow r in d.Rows)
            {
                if (r.Index < d.Rows.Count - 1) r.Visible = true;
            }
        }

        // Fixed Column indexes
        public static int ColIdxConfigname(DataGridView d) => d.GetColumnIndexEquals(Setting.TCONFIGNAME);
        /// <summary>
        /// Callers treat a negative index as a missing column.
        /// </summary>
        public static int ColIdxConType(DataGridView d) => d.GetColumnIndexEquals( "connectiontype" );
        public static int ColIdxDate(DataGridView d) => d.GetColumnIndexEquals( Setting.TDATE );
        public static int ColIdxWrite(DataGridView d) => d.GetColumnIndexEquals( "write" );
        public static int ColIdxRead(DataGridView d) => d.GetColumnIndexEquals( "read" );
        public static int ColIdxStatus(DataGridView d) => d.GetColumnIndexEquals( "status" );
        public static int ColIdxTrace1(DataGridView d) => d.GetColumnIndexEquals( "trace1" );
        public static int ColIdxTrace2(DataGridView d) => d.GetColumnIndexEquals( "trace2" );
        public static int ColIdxWriteERead(DataGridView d) => d.GetColumnIndexEquals( "write=read" );
        public static int ColIdxEdit(DataGridView d) => d.GetColumnIndexEquals( "Edit" );
        public static int ColIdxRuntime(DataGridView d) => d.GetColumnIndexEquals( "Runtime" );
        /// <summary>
        /// Data starts after Runtime when Runtime sits beyond column 0, otherwise after Edit.
        /// Example: Edit at 5 with no Runtime gives 6.
        /// </summary>
        public static int ColIdxDataStart(DataGridView d)
        {
            int iRuntime = ColIdxRuntime( d );
            int iEdit = ColIdxEdit( d );
            if (iRuntime > 0) return iRuntime + 1;
            return iEdit + 1;
        }


        /// <summary>
        /// bool.ToString writes "True" or "False" to every cell of the column.
        /// </summary>
        public static void ToggleWrite(DataGridView d, bool write) => d.SetAllInColumn( ColIdxWrite( d ), write.ToString() );
        public static void ToggleRead(DataGridView d, bool read) => d.SetAllInColumn( ColIdxRead( d ), read.ToString() );
        public static void SetConnection(DataGridView d, string val) => d.SetAllInColumn( ColIdxConType( d ), val );
    }
}
