using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms.DataVisualization.Charting;
using System.Linq;
using System.Drawing;
using System.Xml;

namespace ObdeVik
{
    /// <summary>
    /// Erweiterungsmethoden für die DataGridView-Klasse
    /// </summary>
    public static class ExtDataGridView
    {

        public static Color colorSelect = Color.FromArgb(128, 0, 255);

        /// <summary>
        /// Wert einer Zelle. Der Wert wird immer als String zurückgegeben und null wird verändert auf leeren String.
        /// Nutze [null] um den Wert als Objekt abzufragen.
        /// </summary>
        public static string GetVal(this DataGridView dgv, DataGridViewCell cell)
        {
            if (dgv == null || cell == null) return null;
            else return dgv.GetVal(cell.ColumnIndex, cell.RowIndex);
        }

        /// <summary>
        /// Wert einer Zelle. Der Wert wird immer als String zurückgegeben und null wird verändert auf leeren String.
        /// Nutze [null] um den Wert als Objekt abzufragen.
        /// </summary>
        public static string GetVal(this DataGridView dgv, int colIdx, int rowIdx)
        {
            if (!(dgv != null && rowIdx >= 0 && dgv.Rows.Count > rowIdx && colIdx >= 0 && dgv.Columns.Count > colIdx && dgv[colIdx, rowIdx].Value != null))
                return "";
            else return dgv[colIdx, rowIdx].Value.ToString();
        }

        /// <summary>
        /// Wert einer Zelle. Der Wert wird immer als String zurückgegeben und null wird verändert auf leeren String.
        /// Nutze [null] um den Wert als Objekt abzufragen.
        /// </summary>
        public static string GetVal(this DataGridView dgv, DataGridViewColumn col, int rowIdx)
        {
            if (dgv == null || col == null) return "";
            else return dgv.GetVal(col.Index, rowIdx);
        }

        /// <summary>
        /// Wert für eine Zelle setzen. if (dgv != null && rowIdx >= 0 && dgv.Rows.Count > rowIdx)
        /// </summary>
        public static void SetVal(this DataGridView dgv, int colIdx, int rowIdx, string val)
        {
            if (!(dgv != null && rowIdx >= 0)) return;
            if (!(dgv.Rows.Count > rowIdx))  return;
            dgv[colIdx, rowIdx].Value = val;
        }

        /// <summary>
        /// Wert für eine Zelle setzen
        /// </summary>
        public static void SetVal(this DataGridView dgv, DataGridViewColumn col, int rowIdx, string val)
        {
            if (dgv == null || col == null) return;
            dgv[col.Index, rowIdx].Value = val;
        }

        /// <summary>
        /// Ausgewählten Inhalt in die Zwischenablage kopieren und leeren
        /// </summary>
        public static void Cut(this DataGridView dgv)
        {
            if (dgv == null) return;
            DataObject dataObj = dgv.GetClipboardContent();
            if (dataObj == null)
            {
                Clipboard.Clear();
            }
            else
            {
                Clipboard.SetDataObject(dataObj, true);
                ClearSelectedCells(dgv);
            }
        }

        /// <summary>
        /// Copy all selected cells to clipboard
        /// </summary>
        public static void Copy(this DataGridView dgv)
        {
            if (dgv == null) return;
            DataObject dataObj = dgv.GetClipboardContent();
            if (dataObj == null)
            {
                Clipboard.Clear();
            }
            else Clipboard.SetDataObject(dataObj, true);
        }

        /// <summary>
        /// Inhalt der Zwischenablage in die Zellen einfügen
        /// </summary>
        public static void Paste(this DataGridView dgv)
        {
            if (dgv == null) return;
            IDataObject dataObj = Clipboard.GetDataObject();
            // Only plain text is used; other clipboard formats give null and end the paste.
            string clipboard = (string)dataObj.GetData(DataFormats.Text);
            if (clipboard == null) return;

            // verhindere CR+LF-Fehler
            clipboard = clipboard.Replace("\n", "");

            // Zeilenweise splitten
            string[] lines = clipboard.Split(new string[] { "\r" }, StringSplitOptions.RemoveEmptyEntries);

            // manchmal hängt da eine unsichtbare TAB dran
            List<string> list = new List<string>();
            foreach (string l in lines)
            {
                // Lines made only of tabs (e.g. "\t" before a CR) carry no values and are dropped,
                // so they do not consume a grid row.
                if (!l.Replace("\t", "").IsNullOrEmpty()) // "\t\r"
                {
                    // With row headers visible, copied grid text starts each line with a tab for
                    // the header cell. Cutting up to the first tab realigns values with the data
                    // columns.
                    if (dgv.RowHeadersVisible && l.StartsWith("\t"))
                        list.Add(l.SubstringFrom("\t", true));
                    else
                        list.Add(l);
                }
            }
            lines = list.ToArray();

            // evtl. Zeilen der Tabelle hinzu fügen
            // focused cell
            if (dgv.CurrentCell == null) return;
            int rowIndex = dgv.CurrentCell.RowIndex;
            // insert count
            int pasteCount = lines.Count();
            // AllowadUserToAdd ist true -> Tabelle hat am Ende 1 mehr Zeilen als angezeigt werden
            // deshalb muss diese eine Zeile mehr hinzugefügt werden
            int addUp = dgv.AllowUserToAddRows ? 1 : 0;
            // Erstmal hinzu fügen
            if (!(dgv.Rows.Count > rowIndex + pasteCount))
            {
                // Distanz zwischen aktueller gefundener Zeile und Einfügeende
                int diff = rowIndex + pasteCount - dgv.Rows.Count + addUp;
                // Tabelle auffüllen
                for (int i = 0; i < diff; i++)
                {
                    dgv.Rows.Add();
                    dgv.UpdateIndexColumn();
                }
            }

            // Wert für jede Tabellenzelle setzen
            int columnIndex = dgv.CurrentCell.ColumnIndex;
            for (int line = 0; line < pasteCount; line++)
            {
                columnIndex = dgv.CurrentCell.ColumnIndex;
                // Each pasted line is one grid row, and its tab-separated items map onto
                // consecutive columns starting at the current cell's column.
                string[] items = lines[line].Split('\t');
                int vals = items.Count();
                int startFillIndex = 0;
                bool fill = false;
                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    // Once the cell under the current column is reached, fill stays true. All
                    // following columns, visible or not, then take the next pasted values in
                    // column order.
                    if (col.Visible && col.Index == columnIndex || fill)
                    {
                        fill = true;
                        // Wert für diese Zelle
                        string val = items[startFillIndex];
                        // Spezialfall: Checkbox
                        if (col.CellType == typeof(DataGridViewCheckBoxCell))
                            dgv[col.Index, rowIndex].Value = val.AsBool();
                        else
                            dgv[col.Index, rowIndex].Value = val;
                        ++startFillIndex;
                        // alle Werte fertig -> aufhören
                        if (startFillIndex == vals) 
                            break; 
                    }
                }
                // Each pasted line advances one row below the anchor.
                rowIndex++;
            }
            // Renumber after all rows exist so the index column covers the added rows.
            dgv.UpdateIndexColumn();
        }

        /// <summary>
        /// Fülle alle markierten Zellen einer Tabelle mit dem ersten bearbeiten Wert.
        /// Optional kann eine Anzahl benutzt werden, wenn der Methode kein Wert übergeben wird.
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="manualNumCells">optionales manuelles einfügen, wenn der Wert > 0 ist, z.B. "3" mehr Zeilen</param>
        public static void AutoFill(this DataGridView dgv, int manualNumCells = 0)
        {
            if (dgv == null) return;
            // Selektierte Zellen?
            int selectedCount = dgv.SelectedCells.Count;
            if (selectedCount > 0)
            {
                int minCol = Int32.MaxValue;
                int maxCol = 0;
                int minRow = Int32.MaxValue;
                int maxRow = 0;
                // get boundaries of selected cells
                foreach (DataGridViewCell cell in dgv.SelectedCells)
                {
                    if (cell.ColumnIndex < minCol)
                        minCol = cell.ColumnIndex;
                    if (cell.ColumnIndex > maxCol)
                        maxCol = cell.ColumnIndex;

                    if (cell.RowIndex < minRow)
                        minRow = cell.RowIndex;
                    if (cell.RowIndex > maxRow)
                        maxRow = cell.RowIndex;
                }

                if (manualNumCells > 0)
                {
                    // A manual count n overrides the selection height and fills n rows below the
                    // first selected row, n + 1 rows in total including the source row.
                    maxRow = minRow + manualNumCells;
                }
                // Tabelle erycheitern
                if (!(dgv.Rows.Count - 1 > maxRow))
                {
                    // Example: maxRow 10 with 8 rows (placeholder at 7) gives diff 10 - 7 = 3 rows
                    // to add.
                    int diff = maxRow - (dgv.Rows.Count - 1);
                    // At least one row is always added here, even when diff is 0, so the fill
                    // target exists below the last index.
                    dgv.Rows.Add(Math.Max(diff, 1));
                    dgv.UpdateIndexColumn();
                }
                // write selected value into all selected cells
                for (int col = minCol; !(col > maxCol); col++)
                {
                    // The top row of each selected column is the source. Every cell down to maxRow
                    // in that column is overwritten with its text, null becoming "".
                    string val = dgv[col, minRow].Value != null ? dgv[col, minRow].Value.ToString() : "";
                    for (int row = minRow; !(row > maxRow); row++)
                    {
                        dgv[col, row].Value = val;
                    }
                }
            }
        }

        /// <summary>
        /// Fülle alle Zellen mit dem ersten bearbeiten Wert nach Angabe einer Anzahl (im Dialog)
        /// </summary>
        public static void AutoFillCount(this DataGridView dgv)
        {
            if (dgv == null) return;
            // A count of 0 from the dialog means it was cancelled or left empty, and nothing
            // happens.
            int numLines = StartAddLineWindow();
            if (numLines > 0)
            {
                AutoFill(dgv, numLines);
            }
        }

        /// <summary>
        /// Zelle mit Wert x befüllen mit x_, wobei der Unterstrich x um 1 inkrementiert
        /// </summary>
        public static void AutoInc(this DataGridView dgv, int manualNumCells = 0)
        {
            if (dgv == null) return;
            int selectedCount = dgv.SelectedCells.Count;
            if(selectedCount > 0)
            {
                int minCol = Int32.MaxValue;
                int maxCol = 0;
                int minRow = Int32.MaxValue;
                int maxRow = 0;
                // get boundaries of selected cells
                foreach (DataGridViewCell cell in dgv.SelectedCells)
                {
                    if (cell.ColumnIndex < minCol)
                        minCol = cell.ColumnIndex;
                    if (cell.ColumnIndex > maxCol)
                        maxCol = cell.ColumnIndex;

                    if (cell.RowIndex < minRow)
                        minRow = cell.RowIndex;
                    if (cell.RowIndex > maxRow)
                        maxRow = cell.RowIndex;
                }

                if(manualNumCells > 0)
                {
                    // Same as AutoFill: n extra rows below the first selected row are incremented.
                    maxRow = minRow + manualNumCells;
                }

                // Tabelle erycheitern
                if(!(dgv.Rows.Count - 1 > maxRow))
                {
                    int diff = maxRow - (dgv.Rows.Count - 1);
                    // Rows are added only for a positive gap, unlike AutoFill, which always adds
                    // at least one.
                    if (diff > 0)
                        dgv.Rows.Add(diff);
                    dgv.UpdateIndexColumn();
                }

                // Spalten-Schleife
                for (int col = minCol; !(col > maxCol); col++)
                {
                    string val = dgv[col, minRow].Value != null ? dgv[col, minRow].Value.ToString() : "";
                    // Zeilen-Schleife: Wert generieren für jede Zeile
                    if (string.IsNullOrEmpty(val))
                    {
                        // leerer Startwert -> Zeilenindex eintragen
                        for (int row = minRow; !(row > maxRow); row++)
                        {
                            // An empty start value has no pattern to continue, so each cell
                            // receives its own zero-based row index as an int.
                            dgv[col, row].Value = row; // was anderes ist nicht definiert
                        }
                    }
                    else
                    {
                        // Gehe vom Ende des String-Wertes in die Mitte bis zum ersten Buchstaben
                        // und finde somit den zusammenhängenden Zahlenblock
                        string numeric = "";
                        int lastChar = val.Length - 1;
                        int lastIdx = -1;
                        // finde numerischen Wert im String
                        for (int i = lastChar; i >= 0; i--)
                        {
                            var check = val[i];
                            if (check >= '0' && check <= '9')
                            {
                                // push numeric (erst hinten)
                                numeric = check.ToString() + numeric;
                            }
                            else
                            {
                                lastIdx = i;
                                break;
                            }
                        }
                        // finde 0 vor der Zahl (führende Nullen)
                        int leadingZeros = 0;
                        // Count zeros only up to the first non-zero digit. An all-zero run like
                        // "000" counts all three, and the prefix then absorbs them before the
                        // parsed value 0 is appended.
                        for (int i = 0; i < numeric.Length; i++)
                        {
                            if (numeric[i] == '0')
                            {
                                ++leadingZeros;
                            }
                            else
                                break;
                        }

                        // inkrementiere und weise allen Zeilen einzelne Werte zu
                        int startCount = 0;
                        // wenn der entfernte letzte Block numerisch war, starte Inkrement
                        if(long.TryParse(numeric, out long numericVal))
                        {
                            // The prefix keeps the leading zeros, so they stay fixed while the
                            // number grows. Example: "A007" gives numeric "007", lastIdx 0 and
                            // leadingZeros 2, so the prefix is "A00" and the rows get A007, A008,
                            // A009, A0010. For an all-digit value like "12", lastIdx stays -1, the
                            // prefix is empty, and the rows get 12, 13, 14.
                            string cleanVal = val.Substring(0, lastIdx + 1 + leadingZeros);
                            for (int row = minRow; !(row > maxRow); row++)
                            {
                                dgv[col, row].Value = cleanVal + (numericVal + startCount).ToString();
                                startCount++;
                            }
                        }
                        else
                        {
                            // Zahl unmöglich
                            for (int row = minRow; !(row > maxRow); row++)
                            {
                                dgv[col, row].Value = val;
                                startCount++;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Zelle mit Wert x befüllen mit x_{n}, wobei der Unterstrich x um 1 inkrementiert. Anzahl Zeilen wird bestimmt im Dialog
        /// </summary>
        public static void AutoIncCount(this DataGridView dgv)
        {
            if (dgv == null) return;
            int numLines = StartAddLineWindow();
            if (numLines > 0)
            {
                dgv.AutoInc(numLines);
            }
        }

        /// <summary>
        /// Lösche Inhalt aller Zellen
        /// </summary>
        public static void ClearSelectedCells(this DataGridView dgv)
        {
            if (dgv == null) return;
            // Checkbox-Zellen setzen auf false
            foreach (DataGridViewCell c in dgv.SelectedCells)
            {
                if (c.GetType() == typeof(DataGridViewCheckBoxCell))
                    c.Value = false;
                else
                    c.Value = "";
            }
        }

        /// <summary>
        /// Lösche die ausgewählte Zeile
        /// </summary>
        public static void DeleteSelectedLines(this DataGridView dgv)
        {
            if (dgv == null) return;
            // With AllowUserToAddRows the placeholder is the last row, at index Rows.Count - 1.
            int removePlus = dgv.AllowUserToAddRows ? 1 : 0;
            foreach (DataGridViewCell c in dgv.SelectedCells)
            { 
                // The placeholder row for new input is skipped because it cannot be removed.
                // Negative row indices, such as header cells, are skipped as well.
                if (c.RowIndex != (dgv.Rows.Count - removePlus) && c.RowIndex >= 0)   // beim letzten Eintrag wirft die Methode Fehler
                    dgv.Rows.Remove(dgv.Rows[c.RowIndex]);
            }
            // Renumber after removing so the index column stays consecutive from 1.
            dgv.UpdateIndexColumn();
        }

        /// <summary>
        /// Löscht alle Spalten, die mit den Zeilen der zellen übereinstimmen.
        /// Ignoriert doppelte Auswahl.
        /// </summary>
        public static List<string> DeleteSelectedColumns(this DataGridView dgv)
        {
            if (dgv == null) return null;
            var usedIdx = new List<int>();
            List<string> deleted = new List<string>();  // Spalten, die effektiv gelöscht wurden
            // Names are collected first and columns removed afterwards, so removing does not shift
            // the indices of cells still being read from the selection.
            foreach (DataGridViewCell c in dgv.SelectedCells)
            {
                // jede Spalte max. 1-mal löschen bei mehreren Zellen in der selben Spalte
                if (!usedIdx.Contains(c.ColumnIndex))
                {
                    usedIdx.Add(c.ColumnIndex);
                    deleted.Add(dgv.Columns[c.ColumnIndex].Name);
                }
            }
            // löschen nach Spaltennamen
            foreach (string s in deleted)
                dgv.Columns.Remove(s);
            return deleted;
        }

        /// <summary>
        /// Löscht Spalten bis auf diejenigen, die angegeben sind.
        /// </summary>
        public static void DeleteColumns(this DataGridView dgv, List<string> notDelete, bool keyIsToolTip = true)
        {
            if (dgv == null) return;
            // A null keep-list is treated as empty, so every column is removed.
            if (notDelete == null) notDelete = new List<string>();

            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                bool remove;
                // Bildschirmname ist Referenzwert
                if (keyIsToolTip) 
                    remove = !notDelete.Contains(dgv.Columns[i].ToolTipText);
                else
                    remove = !notDelete.Contains(dgv.Columns[i].HeaderText);

                if (remove)
                {
                    dgv.Columns.RemoveAt(dgv.Columns[i].Index);
                    // RemoveAt shifts the later columns down by one, so the same index is checked
                    // again.
                    i--;
                }
            }
        }

        /// <summary>
        /// Spalte hinzufügen
        /// </summary>
        public static void AddColumns(this DataGridView dgv)
        {
            if (dgv == null) return;
            // A GUID suffix makes the name unique, so repeated adds never collide on Columns.Add
            // by name.
            string uniqueName = "col" + Guid.NewGuid().ToString();
            dgv.Columns.Add(uniqueName, uniqueName);
        }

        /// <summary>
        /// Dialog zum Hinzufügen von Zeilen öffnen und dessen Ergebnis abfragen
        /// </summary>
        /// <returns></returns>
        static int StartAddLineWindow()
        {
            // nichts zu tun
            int numLines = 0;
            // Dialog
            using (var addLineDialog = new FAddLines(false))
            {
                addLineDialog.ShowDialog();
                // The count is read after the dialog closes. Whatever numLines holds then, 0
                // included, is returned.
                numLines = addLineDialog.numLines;
            }
            return numLines;
        }

        /// <summary>
        /// Zeile zur Tabelle hinzufügen
        /// </summary>
        public static void AddLines(this DataGridView dgv)
        {
            if (dgv == null) return;
            int numLines = StartAddLineWindow();
            if (numLines > 0)
            {
                dgv.Rows.Add(numLines);
                // checkbox value ist nach wie vor NULL und eine Exception tritt auf, wenn alle Zellen NULL zählen
                dgv.InitializeCheckBoxValues(dgv.LastRowIndex() - numLines);
                dgv.UpdateIndexColumn();
            }
        }

        /// <summary>
        /// Setze die cbxs ab der angegebenen Zeile auf false. 
        /// Bei Redimensionierung gibt es das Phänomen, dass einige checkboxen null sind und das Inkrementell  nicht angepasst wird.
        /// Eine Exception wäre die Folge
        /// </summary>
        public static void InitializeCheckBoxValues(this DataGridView dgv, int fromRowIdx)
        {
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                
                if (col.GetType() == typeof(DataGridViewCheckBoxColumn))
                {
                    // Every row from fromRowIdx to the end, including a placeholder row, is set to
                    // false in each checkbox column.
                    for (int i = fromRowIdx; i < dgv.Rows.Count; i++)
                        dgv[col.Index, i].Value = false;
                }
            }
        }

        /// <summary>
        /// Versuche ausgewählte Zeilen an erste Stelle zu schieben
        /// </summary>
        public static void MoveLineUp(this DataGridView dgv)
        {
            if (dgv.CurrentRow == null || dgv.CurrentRow.Index == 0) return;
            // minRow starts at the highest index and maxRow at 0, so the loop narrows them to the
            // selection bounds.
            int minRow = dgv.Rows.Count - 1;
            int maxRow = 0;
            // Suche Anfang und Ende
            foreach (DataGridViewCell cell in dgv.SelectedCells)
            {
                if (cell.RowIndex > maxRow)
                    maxRow = cell.RowIndex;
                if (cell.RowIndex < minRow)
                    minRow = cell.RowIndex;
            }

            // A selection that already touches row 0 cannot move up.
            if (minRow == 0) return;

            // Moving a block up is done by moving the single row above the block to below it.
            // Example: block 3..5; row 2 is removed, the block shifts to 2..4, and the row is
            // reinserted at index 5.
            var rowToMove = dgv.Rows[minRow - 1];

            var row = new object[dgv.ColumnCount];
            for (int i = 0; i < dgv.ColumnCount; i++)
            {
                // Null cells are replaced by the column's NullValue so Rows.Insert receives a
                // value for every column.
                row[i] = rowToMove.Cells[i].Value ?? dgv.Columns[i].DefaultCellStyle.NullValue;
            }

            dgv.Rows.Remove(rowToMove);
            dgv.Rows.Insert(maxRow, row);
            dgv.UpdateIndexColumn();
        }

        /// <summary>
        /// Versuche ausgewählte Zeilen an letzte Stelle zu schieben
        /// </summary>
        public static void MoveLineDown(this DataGridView dgv)
        {
            // LastRowIndex is the data-row count, so minus one is the last data row. A current row
            // there does not move.
            if (dgv.CurrentRow == null || dgv.CurrentRow.Index == dgv.LastRowIndex() - 1) return;
            int minRow = dgv.Rows.Count - 1;
            int maxRow = 0;
            // Suche Anfang und Ende
            foreach (DataGridViewCell cell in dgv.SelectedCells)
            {
                if (cell.RowIndex > maxRow)
                    maxRow = cell.RowIndex;
                if (cell.RowIndex < minRow)
                    minRow = cell.RowIndex;
            }
            // muss man nicht, weils passt oder weil letzter Eintrag ist
            if (maxRow >= dgv.LastRowIndex() - 1) return;

            // Moving down takes the row just below the block and reinserts it at the block's first
            // index. This shifts the block down by one.
            var rowToMove = dgv.Rows[maxRow + 1];

            var row = new object[dgv.ColumnCount];
            for (int i = 0; i < dgv.ColumnCount; i++)
            {
                // wenn Wert null, nehme die entsprechende Spalte, default wird NULL
                row[i] = rowToMove.Cells[i].Value ?? dgv.Columns[i].DefaultCellStyle.NullValue;
            }

            dgv.Rows.Remove(rowToMove);
            dgv.Rows.Insert(minRow, row);
            dgv.UpdateIndexColumn();
        }

        /// <summary>
        /// Die Werte der ausgewählten Zeile zurückgeben
        /// </summary>
        public static string[] CopySelectedLine(this DataGridView dgv)
        {
            if (dgv == null) return null;
            int selRowIdx = 0;
            // Zeile auswählen nach Anzahl der Zellenzeilen
            if (dgv.SelectedRows.Count > 0)
                selRowIdx = dgv.SelectedRows[0].Index;
            else if (dgv.SelectedCells.Count > 0)
                selRowIdx = dgv.SelectedCells[0].RowIndex; // erste Zeile aus bis zu N mehreren!
            else return null;

            var selectedRow = dgv.Rows[selRowIdx];

            var s = new string[dgv.ColumnCount];
            for (int col = 0; col < dgv.ColumnCount; col++)
            {
                // Null cells become "" so the array always has one entry per column.
                s[col] = selectedRow.Cells[col].Value == null ? "" : selectedRow.Cells[col].Value.ToString();
            }
            return s;
        }

        /// <summary>
        /// Versteckt oder zeigt Elemente auf Basis des Inhalts
        /// </summary>
        public static void ShowHideEmptyColumns(this DataGridView dgv, bool hide)
        {
            if (dgv == null) return;
            foreach (DataGridViewColumn c in dgv.Columns)
            {
                // When hiding, a column stays visible only if at least one cell has non-empty
                // text. A column with no rows is always hidden.
                if (hide)
                {
                    c.Visible = false;
                    foreach (DataGridViewRow r in dgv.Rows)
                    {
                        object val = dgv[c.Index, r.Index].Value;
                        if (val != null && !string.IsNullOrEmpty(val.ToString()))
                        {
                            c.Visible = true;
                            break;
                        }
                    }
                }
                else
                {
                    c.Visible = true;
                }
            }
        }

        /// <summary>
        /// Prüfe, ob eine Zelle eine ComboBox ist
        /// </summary>
        public static bool IsComboBox(this DataGridViewCell cell)
        {
            if (cell == null) return false;
            return cell.GetType() == typeof(DataGridViewComboBoxCell);
        }

        /// <summary>
        /// Spalte mit indexierung
        /// </summary>
        public static void UpdateIndexColumn(this DataGridView dgv, string name = "Index")
        {
            if (dgv == null) return;
            // The index column is found by header text, case-insensitive, not by tooltip.
            int colIdxOfIndexRow = dgv.GetColumnIndexEquals(name, false, false); // Anzeigename statt ToolTip ist Schlüssel
            if (colIdxOfIndexRow == -1) return;
            // zähle, setze, ignoriere letzte Zeile, wenn diese für Eingabe bestimmt ist
            int ii = 1;
            // With the input placeholder present, numbering stops before it, so it never shows a
            // number.
            int noAdd = dgv.AllowUserToAddRows ? dgv.Rows.Count - 1 : dgv.Rows.Count;
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // nicht ausgeben für letzte Zeile
                if (row.Index == noAdd)
                    break;
                // Numbering is 1-based in display order: the first row gets 1.
                row.Cells[colIdxOfIndexRow].Value = ii;
                ii++;
            }
        }

        /// <summary>
        /// Suche nach equals Treffer. Rückgabe den ersten gefundenen Index.
        /// </summary>
        public static int GetColumnIndexEquals(this DataGridView dgv, string text, bool isToolTip = true, bool caseSensitive = true)
        {
            if (dgv == null || text == null) return -1;
            // Case-insensitive matching lowercases both the search text and the column text.
            // Case-sensitive matching compares them as they are.
            string tmp = caseSensitive ? text : text.ToLower();
            string s = "";
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                s = isToolTip ? col.ToolTipText : col.HeaderText;
                // if (caseSensitive == true), skip upcase
                if (!caseSensitive) s = s.ToLower();

                // The first column in collection order wins when several match.
                if (s.Equals(tmp))
                    return col.Index;
            }
            return -1;
        }

        /// <summary>
        /// Suche nach Anfangsbuchstaben-Treffer. Rückgabe den ersten gefundenen Index.
        /// </summary>
        public static int GetColumnIndexStartsWith(this DataGridView dgv, string text, bool isToolTip = true, bool caseSensitive = true)
        {
            if (dgv == null || text == null) return -1;
            string tmp = caseSensitive ? text : text.ToLower();
            string s = "";
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                s = isToolTip ? col.ToolTipText : col.HeaderText;
                // if (caseSensitive == true), skip upcase
                if (!caseSensitive) s = s.ToLower();

                if (s.StartsWith(tmp))
                    return col.Index;
            }
            return -1;
        }

        /// <summary>
        /// Such nach Wort inklusive. Rückgabe den ersten gefundenen Index.
        /// </summary>
        public static int GetColumnIndexContains(this DataGridView dgv, string text, bool isToolTip = true, bool caseSensitive = true)
        {
            if (dgv == null || text == null) return -1;
            string tmp = caseSensitive ? text : text.ToLower();
            string s = "";
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                s = isToolTip ? col.ToolTipText : col.HeaderText;
                // if (caseSensitive == true), skip upcase
                if (!caseSensitive) s = s.ToLower();

                if (s.Contains(tmp))
                    return col.Index;
            }
            return -1;
        }

        /// <summary>
        /// Dropdown mit vorgegebenen Werten
        /// </summary>
        public static void AddComboBoxCellItems(this DataGridView dgv, List<string> values, int colIndex, int rowIndex)
        {
            if (dgv == null || values == null) return;
            try
            {
                // throws error when using "default(DataGridViewComboBoxCell)"
                DataGridViewComboBoxCell cm = (DataGridViewComboBoxCell)dgv[colIndex, rowIndex];
                foreach (string s in values)
                {
                    // Items already present are not added twice.
                    if (!cm.Items.Contains(s)) cm.Items.Add(s);
                }
            }
            catch { }
        }

        /// <summary>
        /// Eine Combobox statt Textfenster anlegen
        /// </summary>
        public static void AddComboBoxCell(this DataGridView dgv, int colIndex, int rowIndex)
        {
            if (dgv == null) return;
            using (DataGridViewComboBoxCell cm = new DataGridViewComboBoxCell())
            {
                // EditingControlShowing(DataGridView d, DataGridViewEditingControlShowingEventArgs e) Add here "e.Control.Enter += delCombo_Enter;"
                cm.DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton;
                cm.FlatStyle = FlatStyle.Flat;
                // Assigning the cell replaces the one at that position, so its previous cell type
                // is lost.
                dgv[colIndex, rowIndex] = cm;
            }
        }

        /// <summary>
        /// Suche in einer Tabellenspalte nach diesem Wert. Ist er vorhanden, liefere den Index
        /// </summary>
        public static int FindFirstRowIndexInColumnByValue(this DataGridView dgv, int colIndex, string value)
        {
            if (dgv == null) return -1;
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // Values are compared as text, so 1 and "1" match. Null cells never match.
                if (row.Cells[colIndex].Value != null && row.Cells[colIndex].Value.ToString() == value)
                    return row.Index;
            }
            return -1;
        }

        /// <summary>
        /// Suche in einer Tabellenspalte nach diesem Wert. Ist er vorhanden, liefere true
        /// </summary>
        public static bool HasColumnThisValue(this DataGridView dgv, int colIndex, string value)
        {
            return dgv.FindFirstRowIndexInColumnByValue(colIndex, value) >= 0;
        }

        /// <summary>
        /// Jede Zeile einzeln vertikal = Zeilendaten in Dictionaries packen
        /// </summary>
        public static Dictionary<string, string> RowToDictionary(this DataGridView dgv, int rowIndex, bool keyIsToolTip, bool skipEmpty, bool skipNotVisible = false)
        {
            if (dgv == null) return null;
            Dictionary<string, string> dic = new Dictionary<string, string>();
            string key;
            string val;
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                // With skipNotVisible false, all columns count. With true, only visible ones do.
                if (!skipNotVisible || (skipNotVisible && col.Visible))
                {
                    key = keyIsToolTip ? col.ToolTipText : col.HeaderText;
                    object o = dgv[col.Index, rowIndex].Value;
                    val = o != null ? o.ToString() : "";
                    bool cond = skipEmpty ? !string.IsNullOrEmpty(val) : true;
                    // Dictionary.Add throws when two included columns share the same key text.
                    if (cond)
                        dic.Add(key, val);
                }
            }
            return dic;
        }

        /// <summary>
        /// Jede Zeile einzeln vertikal = Zeilendaten in Dictionaries packen
        /// </summary>
        public static Dictionary<int, Dictionary<string, string>> ToDictionary(this DataGridView dgv, bool keyIsToolTip = true, bool skipEmpty = true)
        {
            if (dgv == null) return null;
            Dictionary<int, Dictionary<string, string>> dic = new Dictionary<int, Dictionary<string, string>>();

            // The input placeholder row is excluded, so only data rows are exported.
            int noAdd = dgv.AllowUserToAddRows ? dgv.Rows.Count - 1 : dgv.Rows.Count;
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // letzte leere
                if (row.Index == noAdd)
                    break;
                var rowDic = dgv.RowToDictionary(row.Index, keyIsToolTip, skipEmpty, false);
                // Outer keys are the grid row indices, so they are consecutive from 0.
                dic.Add(row.Index, rowDic);
            }
            return dic;
        }

        /// <summary>
        /// Erzeuge Tabellenwerte aus einem Dictionary
        /// </summary>
        public static void FromDictionary(this DataGridView dgv, Dictionary<int, Dictionary<string, string>> dic, bool keyIsToolTip = true, bool updateIndex = true)
        {
            if (dgv == null) return;
            // Existing rows are cleared first, so the grid then shows only the dictionary content.
            dgv.Rows.Clear();
            // index
            int rowIdx = 0;
            // hier gibt es bestimmte Spalten, die von den Feldern nicht verstanden werden
            int colIdx = 0;
            if (dic != null)
            {
                // Rows are filled in the dictionary's enumeration order. rowIdx counts
                // independently, so the outer keys do not decide the row position.
                foreach (int k in dic.Keys)
                {
                    var val = dic[k];
                    dgv.Rows.Add();
                    // finde die passende Spalte zum Key anhand HeaderText. 
                    foreach (string s in val.Keys)
                    {
                        foreach (DataGridViewColumn col in dgv.Columns)
                        {
                            bool found = keyIsToolTip ? col.ToolTipText == s : col.HeaderText == s;
                            // Only the first column whose tooltip or header equals the key
                            // receives the value. Keys matching no column are ignored.
                            if (found)
                            {
                                // erste, die passt, dann Ende der Schleife
                                colIdx = col.Index;
                                dgv[colIdx, rowIdx].Value = val[s];
                                break;
                            }
                        }
                    }
                    rowIdx++;
                }
            }
            if(updateIndex) dgv.UpdateIndexColumn();
        }

        /// <summary>
        /// Erzeuge Tabellenwerte aus einer Liste mit Werten
        /// </summary>
        public static void FromList(this DataGridView dgv, List<string[]> l)
        {
            if (dgv == null) return;
            dgv.Rows.Clear();
            // Each array fills the row's columns from the left. How many values it has is up to
            // the caller.
            foreach (string[] line in l)
            {
                // könnte immer die gleiche Anzahl sein
                dgv.Rows.Add(line);
            }
        }

        /// <summary>
        /// Demarkiere alte Zellen
        /// </summary>
        public static void UnmarkAll(this DataGridView dgv)
        {
            dgv.MarkSearchedCells("", true);
        }

        /// <summary>
        /// Markiere gefundene Zellen
        /// </summary>
        public static void MarkSearchedCells(this DataGridView dgv, string findValue, bool isToolTip = true)
        {
            if (dgv == null) return;
            // alle demarkieren
            dgv.ClearSelection();

            object o;
            // The search is case-insensitive and trimmed. A null search text counts as empty.
            string tmp = findValue == null ? "" : findValue.ToLower();
            tmp = tmp.Trim();
            // suche nach Wert in allen Zellen
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                // inhaltliches Durchsuchen
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    o = dgv[col.Index, row.Index].Value;
                    // With an empty search every cell is reset to black, which is what UnmarkAll
                    // relies on.
                    if (o != null && !string.IsNullOrEmpty(tmp))
                    {
                        if (o.ToString().ToLower().Contains(tmp))
                        {
                            dgv[col.Index, row.Index].Style.ForeColor = colorSelect;
                        }
                        else
                        {
                            dgv[col.Index, row.Index].Style.ForeColor = Color.Black;
                        }
                    }
                    else
                    {
                        dgv[col.Index, row.Index].Style.ForeColor = Color.Black;
                    }
                }
                // Suche in der Spalte nach dem Wert markiert die Zellen der Spalte
                if (!string.IsNullOrEmpty(tmp))
                {
                    bool containsInCol = isToolTip ? col.ToolTipText.ToLower().Contains(tmp) : col.HeaderText.ToLower().Contains(tmp);
                    if (containsInCol)
                    {
                        // markiere dadurch alle Zeilen in dieser Spalte
                        foreach (DataGridViewRow row in dgv.Rows)
                        {
                            dgv[col.Index, row.Index].Style.ForeColor = colorSelect;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Zelle rot markieren
        /// </summary>
        /// <param name="dgv"></param>
        public static void MarkAsBadCell(this DataGridView dgv, int colIdx, int rowIdx)
        {
            if (dgv == null) return;
            dgv[colIdx, rowIdx].Style.ForeColor = Color.Red;
        }

        /// <summary>
        /// Zelle schwarz markieren
        /// </summary>
        public static void MarkAsGoodCell(this DataGridView dgv, int colIdx, int rowIdx)
        {
            if (dgv == null) return;
            dgv[colIdx, rowIdx].Style.ForeColor = Color.Black;
        }

        /// <summary>
        /// Setze in eine Spalte von start bis count Zeilen auf Bold. Setze die gleiche Schriftgroße
        /// </summary>
        /// <param name="dgv"></param>
        public static void MarkBold(this DataGridView dgv, int colIdx, int count, int startIndex = 0, float fontSize = 8.0f)
        {
            if (dgv == null) return;
            dgv.SuspendLayout();
            // count is the exclusive end index, not a number of rows. Example: startIndex 2 and
            // count 5 mark rows 2, 3 and 4.
            for (int i = startIndex; i < count; i++)
            {
                // Indices past the last row are skipped, so count may exceed the row count.
                if (i < dgv.Rows.Count)
                {
                    dgv[colIdx, i].Style.Font = new Font(FontFamily.GenericSansSerif, fontSize, FontStyle.Bold);
                }
            }
            dgv.ResumeLayout();
        }

        /// <summary>
        /// Markiere einzelne Zelle als bold
        /// </summary>
        public static void MarkBoldCell(this DataGridView dgv, int colIdx, int rowIdx, float fontSize = 8.0f)
        {
            // Only the upper column bound is checked, so colIdx must not be negative.
            if (colIdx < dgv.ColumnCount && rowIdx >= 0 && rowIdx < dgv.RowCount)
                dgv[colIdx, rowIdx].Style.Font = new Font(FontFamily.GenericSansSerif, fontSize, FontStyle.Bold);
        }

        /// <summary>
        /// Markiere Zelle mit bestimmter Farbe
        /// </summary>
        public static void MarkColorCell(this DataGridView dgv, int colIdx, int rowIdx, Color color)
        {
            if (colIdx < dgv.ColumnCount && rowIdx >= 0 && rowIdx < dgv.RowCount)
                dgv[colIdx, rowIdx].Style.BackColor = color;
        }

        /// <summary>
        /// Setze den Schriftstil einer Zelle
        /// </summary>
        public static void SetFontStyle(this DataGridView dgv, int colIdx, int rowIdx, FontStyle style)
        {
            if (colIdx < dgv.ColumnCount && rowIdx >= 0 && rowIdx < dgv.RowCount)
                dgv[colIdx, rowIdx].Style.Font = new Font(dgv.DefaultCellStyle.Font.FontFamily, dgv.DefaultCellStyle.Font.Size, style);
        }

        /// <summary>
        /// Standard-Events bei KeyDown
        /// </summary>
        public static void PerformKeyEvents(this DataGridView dgv, KeyEventArgs e)
        {
            if (dgv == null || e == null) return;
            // STRG-Kombinationen
            if (e.Control)
            {
                // Strg+C = Copy
                if (e.KeyCode == Keys.C)
                {
                    dgv.Copy();
                }
                // Strg+V = Paste
                else if (e.KeyCode == Keys.V || e.KeyCode == Keys.Insert)
                {
                    dgv.Paste();
                }
                // Strg+X = Cut
                else if (e.KeyCode == Keys.X)
                {
                    dgv.Cut();
                }
                // Strg+E = add Row
                else if (e.KeyCode == Keys.E)
                {
                    dgv.AddLines();
                }
                // Strg+L = clear
                else if (e.KeyCode == Keys.L)
                {
                    dgv.ClearSelectedCells();
                }
                // Strg+Delete = delete line
                else if (e.KeyCode == Keys.Delete)
                {
                    dgv.DeleteSelectedLines();
                }
                // Strg+# = Autofill cells with value of first marked cell
                else if (e.KeyCode == Keys.OemQuestion)
                {
                    dgv.AutoFill();
                }
                // Strg++ = Autoincrement value in selected cells
                else if (e.KeyCode == Keys.Oemplus)
                {
                    dgv.AutoInc();
                }
                // Strg + NUM8
                else if (e.KeyCode == Keys.NumPad8)
                {
                    dgv.MoveLineUp();
                }
                // Strg + NUM2
                else if (e.KeyCode == Keys.NumPad2)
                {
                    dgv.MoveLineDown();
                }
            }
            else
            {
                // Delete without Ctrl clears the selected cells and keeps the rows.
                if (e.KeyCode == Keys.Delete)
                {
                    dgv.ClearSelectedCells();
                }
            }
        }

        /// <summary>
        /// Get all values of the row to semikolon-separated string
        /// </summary>
        public static string RowToString(this DataGridView dgv, int rowIdx)
        {
            if (dgv == null) return null;
            StringBuilder sb = new StringBuilder();
            // A row index past the end yields an empty string instead of a row.
            if (dgv.Rows.Count > rowIdx)
            {
                object o;
                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    o = dgv[col.Index, rowIdx].Value;
                    if (o != null)
                    {
                        string tmp = ExtString.RemoveCRLFTAB(o.ToString());
                        // Semicolons inside a value become commas so the value cannot split into
                        // extra columns.
                        if (tmp.Contains(';')) tmp = tmp.Replace(';', ',');
                        sb.Append(tmp);
                    }
                    // Every column, null or not, ends with a separator, so each row has one
                    // trailing ";".
                    sb.Append(";");
                }
                sb.Append("\r\n");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Erzeuge Tabellenwerte aus CSV-Datei. Falls ein Wert in einer Spalte vom Typ CheckBox nicht als Bool parsbar ist, wird er auf False gesetzt.
        /// </summary>
        public static void FromCSV(this DataGridView dgv, string filePath, bool withoutHeader = false, bool removeDoubleQuote = false)
        {
            if(!string.IsNullOrEmpty(filePath) && dgv != null)
            {
                List<string> lines = FileIO.ReadLines(filePath);
                dgv.Rows.Clear();
                int columnCount = dgv.Columns.Count;
                foreach (string line in lines)
                {
                    // Only the first line is skipped as a header, then the flag is cleared.
                    if (withoutHeader)
                    {
                        withoutHeader = false;
                    }
                    else
                    {
                        // Doubled quotes are collapsed to one. Fields are not unquoted, and ";"
                        // inside quotes still splits.
                        string clean = removeDoubleQuote ? line.Replace("\"\"", "\"") : line;
                        string[] array = clean.Split(new string[] { ";" }, StringSplitOptions.None);
                        // Zeile wird überschrieben, wenn die Daten korrekt sind
                        if (array.Length == columnCount)
                        {
                            dgv.Rows.Add(array);
                        }
                        else
                        {
                            // Tabelle muss Länge der Ausgangsdaten haben
                            var buffArray = new List<string>();
                            // manchmal fehlt ; am Ende
                            for (int i = 0; i < columnCount; i++)
                            {
                                if (array.Length > i)
                                    buffArray.Add(array[i]);
                                else
                                    buffArray.Add("");
                            }
                            dgv.Rows.Add(buffArray.ToArray());
                        }
                    }
                }

                // on error by converting bool from "" or null to True or False, sets it to False
                foreach (DataGridViewColumn c in dgv.Columns)
                {
                    // replace false-filled values
                    if (c.CellType == typeof(DataGridViewCheckBoxCell))
                    {
                        foreach (DataGridViewRow r in dgv.Rows)
                        {
                            string val = dgv.GetVal(c.Index, r.Index);
                            bool tryParse;
                            // set true or false (first, bad try before import the file, if existing)
                            if (val.IsNullOrEmpty() || !bool.TryParse(val, out tryParse))
                                dgv.SetVal(c.Index, r.Index, "False");
                        }
                    }
                    else if (c.CellType == typeof(DataGridViewButtonCell))
                    {
                        // Button columns show the column's NullValue as their caption. Imported
                        // text in those columns is overwritten.
                        string defaultVal = dgv.Columns[c.Index].DefaultCellStyle.NullValue?.ToString();
                        foreach (DataGridViewRow r in dgv.Rows)
                        {
                            dgv.SetVal(c.Index, r.Index, defaultVal);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Erzeuge CSV-String für die Datei-Speicherung aus DataGridView
        /// </summary>
        public static string ToCSVString(this DataGridView dgv, bool keyIsToolTip = true, bool hideEmpty = true)
        {
            if (dgv == null) return null;
            // Empty columns are hidden only while building the text, so they are left out of both
            // header and rows.
            dgv.ShowHideEmptyColumns(hideEmpty);

            StringBuilder sb = new StringBuilder();

            // die Überschriften der Spalten
            object o;
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                if (col.Visible)
                {
                    if (keyIsToolTip)
                        sb.Append(dgv.Columns[col.Index].ToolTipText);
                    else
                        sb.Append(dgv.Columns[col.Index].HeaderText);
                    sb.Append(";");
                }
            }
            sb.Append("\r\n");

            // Zeilenweise , ignoriere letzte Zeile, wenn diese für Eingabe bestimmt ist
            int noAdd = dgv.AllowUserToAddRows ? dgv.Rows.Count - 1 : dgv.Rows.Count;
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.Index == noAdd)
                    break;
                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    if (col.Visible)
                    {
                        o = dgv[col.Index, row.Index].Value;
                        if (o != null)
                        {
                            string tmp = ExtString.RemoveCRLFTAB(o.ToString());
                            if (tmp.Contains(';'))
                                tmp = tmp.Replace(';', ','); // there are no broken columns in database
                            sb.Append(tmp);
                        }
                        sb.Append(";");
                    }
                }
                sb.Append("\r\n");
            }
            // Afterwards every column is made visible, whatever its visibility was before the
            // call.
            dgv.ShowHideEmptyColumns(false);
            return sb.ToString();
        }

        /// <summary>
        /// Zähle Anzahl von gleichen Werten in Tabellenspalte
        /// </summary>
        public static int CountSameValues(this DataGridView dgv, int colIndex, object value)
        {
            if (dgv == null) return 0;
            int res = 0;
            // Column 0 and a null value always give 0. Empty cells are never counted.
            if (colIndex > 0 && value != null)
            {
                string val = value.ToString();
                object tmp;
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    tmp = row.Cells[colIndex].Value;
                    if (tmp != null && !string.IsNullOrEmpty(tmp.ToString()) && tmp.ToString() == val)
                        res++;
                }
            }
            return res;
        }

        /// <summary>
        /// Erstelle Tabelle als Legendnersatz für eine Übersichtsseite
        /// </summary>
        public static void CreateLegend(this DataGridView dgv, Chart chart, bool reversed = false)
        {
            if (dgv == null || chart == null) return;
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            // The column order set here, color, show, text, form, is the index order that
            // E_Legend_CellContentClick and the row-filling code below rely on.
            using (DataGridViewButtonColumn colBtn = new DataGridViewButtonColumn())  // Dispose durch Styles
            {
                colBtn.Name = "Color" + Guid.NewGuid().ToString();
                colBtn.FlatStyle = FlatStyle.Flat;
                colBtn.HeaderText = "Color";
                colBtn.Width = 25;
                colBtn.Resizable = DataGridViewTriState.False;
                colBtn.SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv.Columns.Add(colBtn);
            }
            using (DataGridViewCheckBoxColumn colChk = new DataGridViewCheckBoxColumn())
            {
                colChk.Name = "Show" + Guid.NewGuid().ToString();
                colChk.HeaderText = "Show";
                colChk.Width = 25;
                colChk.Resizable = DataGridViewTriState.False;
                colChk.SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv.Columns.Add(colChk);
            }
            using (DataGridViewTextBoxColumn colText = new DataGridViewTextBoxColumn())
            {
                colText.Name = "Text" + Guid.NewGuid().ToString();
                colText.HeaderText = "Text";
                colText.Width = 80;
                colText.Resizable = DataGridViewTriState.False;
                colText.SortMode = DataGridViewColumnSortMode.NotSortable;
                colText.ReadOnly = true;
                dgv.Columns.Add(colText);
            }
            using (DataGridViewComboBoxColumn colForm = new DataGridViewComboBoxColumn())
            {
                colForm.Name = "Form" + Guid.NewGuid().ToString();
                // The items are names of MarkerStyle members. Each row's cell is set with
                // Enum.GetName, so the stored name must be among these items.
                colForm.Items.AddRange(new object[] { "Circle", "Cross", "Diamond", "None", "Triangle", "Square", "Star10", "Star4", "Star5", "Star6" });
                colForm.HeaderText = "Form";
                colForm.Width = 65;
                colForm.Resizable = DataGridViewTriState.False;
                colForm.SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv.Columns.Add(colForm);
            }

            int rowToColor;
            foreach (Series  s in chart.Series)
            {
                // Series hidden from the legend get no row, so a row index need not equal a series
                // index.
                if (s.IsVisibleInLegend)
                {
                    // Reversed inserts each series at the top, so the last series appears first.
                    if (reversed)
                    {
                        dgv.Rows.Insert(0, 1);
                        rowToColor = 0;
                    }
                    else
                    {
                        dgv.Rows.Add();
                        rowToColor = dgv.Rows.Count - 1;
                    }
                    dgv[0, rowToColor].Style.BackColor = s.Color;
                    dgv[1, rowToColor].Value = s.Enabled;
                    dgv[2, rowToColor].Value = s.LegendText;
                    dgv[3, rowToColor].Value = Enum.GetName(typeof(MarkerStyle), s.MarkerStyle);
                }
            }
            dgv.E_Resize(noSpace: true);
            // Focus is put on the show checkbox of the first row. This needs at least one row,
            // which only exists if a series is visible in the legend.
            if (dgv.Columns.Count > 1 && chart.Series.Count > 0) dgv.CurrentCell = dgv[1, 0];
        }

        /// <summary>
        /// Zeige Inhalt der aktiven Celle an
        /// </summary>
        public static void E_CurrentCell_Show(this DataGridView dgv)
        {
            if(dgv != null && dgv.CurrentCell != null && dgv.CurrentCell.Value != null)
            {
                MessageBox.Show(dgv.CurrentCell.Value.ToString(), "Cell-Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }



        /// <summary>
        /// Speziell für ComboBox-Feld, damit bei Indexwechsel das Ereignis geschieht.
        /// Ansonsten passiert erst mit Verlust des Fokus der Dinge wie EEBUS-geändert=true.
        /// </summary>
        public static void E_CurrentCell_ConfirmDirtyState_ComboBox(this DataGridView dgv)
        {
            if (dgv == null || dgv.CurrentCell == null) return;
            if (dgv.CurrentCell.GetType() == typeof(DataGridViewComboBoxCell))
            {
                // auch möglich: CurrentCellDirtyStateChanged -> CommitEdit
                if (dgv.CurrentCell.EditedFormattedValue.ToString() != dgv.CurrentCell.FormattedValue.ToString())
                {
                    // https://stackoverflow.com/questions/27203743/why-is-the-datagridviewcheckboxcell-currentcell-getting-a-error-when-using
                    dgv.CurrentCell.Value = dgv.CurrentCell.EditedFormattedValue.ToString();

                    // https://stackoverflow.com/questions/34691191/add-event-handler-to-combobox-in-datagridview
                    dgv.EndEdit();
                }
            }
        }

        /// <summary>
        /// Bei einfachen Spalten direkt in die Bearbeitung hineinspringen
        /// </summary>
        public static void E_CurrentCell_OneClickEdit(this DataGridView dgv)
        {
            if (dgv != null && dgv.CurrentCell != null && !dgv.CurrentCell.ReadOnly)
            {
                // 1-click: read and go to edit mode directly
                dgv.BeginEdit(true);

                // show dropdown of cbc
                if (dgv.CurrentCell.GetType() == typeof(DataGridViewComboBoxCell))
                {
                    var cbc = dgv.CurrentCell as DataGridViewComboBoxCell;
                    if (cbc != null)
                    {
                        ComboBox cb = dgv.EditingControl as ComboBox;
                        if (cb != null) 
                            cb.DroppedDown = true;
                    }
                }
            }
        }

        /// <summary>
        /// Resize the table. Should be done after filling the table.
        /// </summary>
        public static void E_ResizeHeigh(this DataGridView dgv)
        {
            if (dgv == null) return;
            // 28 pixels are added over the rows' total height for header and border.
            int height = dgv.Rows.GetRowsHeight(DataGridViewElementStates.None) + 28;
            // verschärfe Kante, dass keine vertikale Scrollbar displayed wird
            if (dgv.Parent != null)
            {
                // The height is capped at 18 pixels less than the parent, so the grid fits inside
                // the parent.
                if (height > dgv.Parent.Height - 18) height = dgv.Parent.Height - 18;
            }
            dgv.Size = new Size(dgv.Width, height);
        }

        /// <summary>
        /// Resize the table. Should be done after filling the table.  .Visible = true
        /// </summary>
        public static void E_ResizeHeigh(this DataGridView dgv, Control parent, bool minimal = false)
        {
            if (dgv == null) return;
            
            dgv.Visible = true;
            // 2 pixels are added for the border. Minimal mode reserves room for the header and at
            // most the first row.
            int heigh = dgv.ColumnHeadersHeight + 2;
            if (minimal)
                heigh += dgv.Rows.Count >= 1 ? dgv.Rows[0].Height : 0;
            else
                heigh += dgv.Rows.GetRowsHeight(DataGridViewElementStates.Visible); // no complete rows!

            // When the visible columns are wider than the grid, a horizontal scrollbar appears, so
            // 18 pixels are added for it.
            if (dgv.Width < dgv.Columns.GetColumnsWidth(DataGridViewElementStates.Visible))
            {
                heigh += 18;
            }
            if(parent != null)
            {
                parent.Visible = true;
                // A filled grid takes its size from the parent, so the parent is resized instead
                // of the grid.
                if(dgv.Dock == DockStyle.Fill)
                    parent.Height = heigh;
                else
                    dgv.Height = heigh;
                if(parent.GetType() == typeof(TabControl))
                {
                    // A TabControl gets 30 more pixels for its tab strip.
                    parent.Height = heigh + 30;
                }
            }
        }

        /// <summary>
        /// Passe die Maße des Tabellen an für minimale Anpassung
        /// </summary>
        public static void E_Resize(this DataGridView dgv, bool noSpace = false)
        {
            if (dgv == null) return;
            // The width is the sum of all column widths plus 3 pixels for the border.
            int width = dgv.Columns.GetColumnsWidth(DataGridViewElementStates.None) + 3;
            int height = dgv.Rows.GetRowsHeight(DataGridViewElementStates.None) + 28;
            // verschärfe Kante, dass keine vertikale Scrollbar displayed wird
            if (dgv.Parent != null)
            {
                if (height > dgv.Parent.Height - 18)
                {
                    height = dgv.Parent.Height - 18;
                    // When the height is capped, a vertical scrollbar appears, so the width grows
                    // by 18 to keep the columns uncovered.
                    width += 18; // vertikale Scrollbar
                }
            }
            // noSpace takes 24 pixels off the height.
            if (noSpace) dgv.Size = new Size(width, height - 24);
            else dgv.Size = new Size(width, height);
        }

        /// <summary>
        /// Event für anzeigen der Legende
        /// </summary>
        public static void E_Legend_CellContentClick(this DataGridView dgv, Chart chart, DataGridViewCellEventArgs e)
        {
            if (!(dgv != null && chart != null && e != null) || e.RowIndex < 0) return;
            dgv.ClearSelection();
            // The pending edit is committed first, so the checkbox state is final before the
            // series is toggled.
            dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
            if (e.ColumnIndex == 0)
            {
                using (ColorDialog cd = new ColorDialog())
                {
                    if (DialogResult.OK == cd.ShowDialog())
                    {
                        Color clr = cd.Color;
                        // The series is found by its legend text in column 2, and all series
                        // sharing that text are changed together.
                        string content = dgv[2, e.RowIndex].Value.ToString();
                        foreach (Series s in chart.Series)
                        {
                            if (s.LegendText == content)
                            {
                                s.Color = clr;
                                dgv[0, e.RowIndex].Style.BackColor = clr;
                            }
                        }
                    }
                }
            }
            else if (e.ColumnIndex == 1)
            {
                string content = dgv[2, e.RowIndex].Value.ToString();
                foreach (Series s in chart.Series)
                {
                    if (s.LegendText == content)
                        s.Enabled = !s.Enabled;
                }
            }
        }

        /// <summary>
        /// E_CellDoubleClick
        /// </summary>
        public static void E_CurrentCell_ShowContent(this DataGridView dgv, DataGridViewCellEventArgs e, bool allowSet = false)
        {
            if (!(dgv != null && e != null) || e.RowIndex < 0) return;
            var val = dgv[e.ColumnIndex, e.RowIndex].Value;
            // Browser Komponente ist schreibgeschützt öffnen
            if (val != null)
            {
                // Values starting with an XML declaration open read-only in a browser window. Any
                // other text goes to the text dialog.
                if (val.ToString().StartsWith("<?xml"))
                {
                    using (var fenster = new Form())
                    {
                        fenster.Text = dgv.Columns[e.ColumnIndex].HeaderText;
                        using (var browser = new WebBrowser())
                        {
                            browser.Dock = DockStyle.Fill;
                            fenster.Controls.Add(browser);
                            browser.DocumentText = val.ToString();
                            fenster.StartPosition = FormStartPosition.CenterScreen;
                            fenster.Size = new Size(640, 700);
                            fenster.ShowDialog();
                        }
                    }
                }
                // Standard-String in NotepadSpecialString
                else
                {
                    // With allowSet the dialog result is written back into the cell, otherwise it
                    // is discarded.
                    if (allowSet) dgv[e.ColumnIndex, e.RowIndex].Value = val.ToString().ShowDialog(dgv.Columns[e.ColumnIndex].HeaderText);
                    else val.ToString().ShowDialog(dgv.Columns[e.ColumnIndex].HeaderText);
                }
            }
        }

        /// <summary>
        /// Anzahl der ausgewählten Zeilen
        /// </summary>
        public static int SelectedRowsCount(this DataGridView dgv)
        {
            if (dgv == null) return 0;
            int c = 0;
            foreach (DataGridViewRow row in dgv.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // A row counts once, however many of its cells are selected.
                    if (cell.Selected)
                    {
                        c++;
                        break;
                    }
                }
            }
            return c;
        }

        /// <summary>
        /// Ist die Zeile ausgewählt? Dann ist mindestens 1 Zelle ausgewählt.
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public static bool IsRowSelected(this DataGridViewRow row)
        {
            if(row != null)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.Selected) return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Mind. 1 Zeile ausgewählt
        /// </summary>
        public static bool HasSelectedCellOrRow(this DataGridView dgv)
            => dgv != null && (dgv.SelectedRows.Count > 0 || dgv.SelectedCells.Count > 0);

        /// <summary>
        /// Umwandlung von ausgewählten oder sichtbaren Zeilen in XML
        /// </summary>
        /// <param name="rootName">Elementname der DataSet - Erstellung</param>
        /// <param name="dataSetName">der Knotenname des DataSet</param>
        public static string ToXML(this DataGridView dgv, string rootName, string dataSetName, bool skipNotVisible, bool replaceUmlaute = false)
        {
            if (!dgv.HasSelectedCellOrRow()) return "";
            
            var l1 = new Dictionary<int, Dictionary<string, string>>();

            foreach(DataGridViewRow r in dgv.Rows)
            {
                var l2 = new Dictionary<string, string>();

                foreach (DataGridViewCell c in r.Cells)
                {
                    // Only selected cells are exported. Cells whose edit type is the button cell
                    // type are left out.
                    if (c.Selected && c.EditType != typeof(DataGridViewButtonCell)) // here is "Show" and is meaningless
                    {
                        string key = dgv.Columns[c.ColumnIndex].HeaderText; // replaced! for many systems it is meaningless to use ToolTipText
                        string val = dgv.GetVal(c.ColumnIndex, r.Index);

                        if (replaceUmlaute)
                        {
                            key = key.Replace("ä", "ae");
                            key = key.Replace("ö", "oe");
                            key = key.Replace("ü", "ue");
                            key = key.Replace("Ä", "AE");
                            key = key.Replace("Ö", "OE");
                            key = key.Replace("Ü", "UE");
                        }

                        // When two selected columns share a header text, the first value wins.
                        if (!l2.ContainsKey(key))
                            l2.Add(key, val);
                    }
                }
                if (l2.Count > 0)
                    l1.Add(l1.Count, l2);
            }
            return XmlIO.AsString(XmlIO.CreateXMLDocumentFromDic(l1, rootName, "", dataSetName));
        }

        /// <summary>
        /// Verstecke die Tabelle kurz und mache die wieder sichtbar
        /// </summary>
        public static void RefreshScroll(this DataGridView dgv)
        {
            if (dgv == null) return;
            dgv.Visible = false;
            dgv.Dock = DockStyle.None;
            // Processing pending messages between hiding and re-docking forces a fresh layout,
            // which resets the scroll state.
            Application.DoEvents();
            dgv.Dock = DockStyle.Fill;
            dgv.Visible = true;
        }

        /// <summary>
        /// Erzeuge Tabellenwerte aus Liste
        /// </summary>
        public static void FromDictionary(this DataGridView dgv, Dictionary<string, string> dic, bool skipEmpty = false)
        {
            if (dgv == null || dic == null) return;
            foreach (string s in dic.Keys)
            {
                // With skipEmpty, entries with an empty key are left out. Each entry fills the
                // first two columns.
                if(!skipEmpty || (skipEmpty && !string.IsNullOrEmpty(s)))
                {
                    // evtl. auch ungewollt leer wegen defekter XML, die 2 Ebenen statt 3 parst
                    dgv.Rows.Add(new string[] { s, dic[s] });
                }
            }
        }

        /// <summary>
        /// Wandle alle DGV-Werte in ein Dictionary<string, string> um
        /// </summary>
        public static Dictionary<string,string> ToTwoColumnsDictionary(this DataGridView dgv)
        {
            if (dgv == null) return null;
            var dic = new Dictionary<string,string>();
            // ohne Spaltenangabe soll funktionieren mit der ersten Spalte
            if (dgv.ColumnCount >= 2)
            {
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    string key = dgv.GetVal(0, row.Index);
                    // match the elements
                    if (!dic.ContainsKey(key))
                    {
                        // set as dictionary
                        dic.Add(key, dgv.GetVal(1, row.Index));
                    }
                }
            }
            return dic;
        }

        /// <summary>
        /// Erzeuge Tabellenwerte aus einer XML-Datei. Wrapper von FindNodesByName().
        /// Die interessanten Tabellen-Header von A-Z müssen den Knoten-Namen entsprechen.
        /// </summary>
        public static void FromXML(this DataGridView dgv, string filePath, string dataSetElementName)
        {
            if (dgv == null || string.IsNullOrEmpty(filePath)) return;

            string file = FileIO.ReadAsString1252(filePath);

            XmlDocument doc = XmlIO.GetXmlDocumentFromString(file);
            List<XmlNode> l = new List<XmlNode>();
            XmlIO.FindNodesByName(doc.DocumentElement, ref l, dataSetElementName);

            // Felder löschen vorher
            dgv.Rows.Clear(); 
            foreach (var n in l)
            {
                // foreach Dictionary make ein Eintrag
                var dic = XmlIO.ToChildDictionary(n, false);
                // Nodes without child values do not produce a row.
                if (dic.Count == 0)
                    continue;
                // erzeuge Zeile vorher
                int row = dgv.Rows.Count;
                dgv.Rows.Add();

                // Fügt diese Werte der Tabelle ein
                foreach (string s in dic.Keys)
                {
                    // finde die richtige Spalte
                    foreach (DataGridViewColumn col in dgv.Columns)
                    {
                        // Node names must equal the header text exactly. Child names matching no
                        // header are ignored.
                        if (col.HeaderText.Equals(s))
                        {
                            // erste, die passt, dann Ende der Schleife
                            dgv[col.Index, row].Value = dic.GetValue(s);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Erzeuge Tabellenwerte aus einer XML-Datei (falls dataSetName != "" wird gefiltert) oder CSV-Datei
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="filePath"></param>
        public static void FromFile(this DataGridView dgv, string filePath, string dataSetName = "")
        {
            if (dgv == null || string.IsNullOrEmpty(filePath)) return;
            // The extension is checked case-insensitively. CSV files are read with their first
            // line treated as header and skipped.
            if (filePath.ToLower().EndsWith("xml")) dgv.FromXML(filePath, dataSetName);
            else if (filePath.ToLower().EndsWith("csv")) dgv.FromCSV(filePath, true, false);
            else throw new NotImplementedException("unsupported extension");
        }

        /// <summary>
        /// Gebe Liste mit Namen der sichtbaren Spalten zurück
        /// </summary>
        public static List<string> GetListOfVisibleColumns(this DataGridView dgv)
        {
            if (dgv == null) return null;
            var l = new List<string>();
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                if(col.Visible) l.Add(col.Name);
            }
            return l;
        }

        /// <summary>
        /// Filtere alle Columns, die diesen Namen haben. Gebe die Anzahl der sichtbaren Zeilen/Rows
        /// </summary>
        public static int FilterLong(this DataGridView dgv, string columnName, int startCompareIdx = 0, 
            long minValue = long.MinValue, long maxValue = long.MaxValue)
        {
            int count = 0;
            if (dgv != null)
            {
                if (dgv.Columns.Contains(columnName))
                {
                    foreach (DataGridViewRow row in dgv.Rows)
                    {
                        // e.g. EVENT_FZAs have different length
                        object val = row.Cells[columnName].Value;
                        if (val != null)
                        {
                            // get from startCompareIdx
                            string fullStr = val.ToString();
                            string valStr = fullStr.Length > startCompareIdx ? fullStr.Substring(startCompareIdx) : "";
                            long parse;
                            // Text that does not parse leaves parse at 0, so such rows are shown
                            // only if 0 lies in the range.
                            long.TryParse(valStr, out parse);
                            // inclusive
                            row.Visible = (parse >= minValue && parse <= maxValue);
                        }
                        else row.Visible = true;
                        
                        if (row.Visible) count++;
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// Pfeil-Runter-Event nach wahren Wert Rückgabe Zeilen-Index
        /// </summary>
        public static int NextCheckedRowIndex(this DataGridView dgv, int checkBoxColIndex, int startRowIndex)
        {
            // The search starts after startRowIndex, so -1 searches from the first row.
            startRowIndex++;

            if (startRowIndex >= 0 && dgv.Rows.Count > startRowIndex)
            {
                for (int i = startRowIndex; i < dgv.Rows.Count; i++)
                {
                    // Hidden rows are skipped, so filtered-out rows are never returned.
                    if (!dgv.Rows[i].Visible) continue;
                    string val = dgv.GetVal(checkBoxColIndex, i);
                    bool isChecked = val.AsBool();
                    if (isChecked) return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// anstelle eines Textfeldes eine ComboBox machen
        /// </summary>
        public static void MakeCombobox(this DataGridView dgv, int colIdx, int rowIdx, List<string> cbValues, string defaultValue)
        {
            // A null or empty value list leaves the cell unchanged.
            if (!(dgv != null && rowIdx >= 0 && dgv.Rows.Count > rowIdx && dgv.Columns.Count > colIdx) || cbValues.IsNullOrEmpty() ) return;
            var com = new DataGridViewComboBoxCell();
            com.FlatStyle = FlatStyle.Flat;
            foreach (var v in cbValues) com.Items.Add(v);
            dgv[colIdx, rowIdx] = com;
            // Without a default, the first list entry is preselected so the cell always holds a
            // listed value.
            if(defaultValue != null)
                dgv[colIdx, rowIdx].Value = defaultValue;
            else
                dgv[colIdx, rowIdx].Value = cbValues.First();
        }

        public static void CreateStandardColumn(this DataGridView dgv, string headerText, string tooltipText, string colName = "colDefault", bool addCount = true)
        {
            DataGridViewColumn c = new DataGridViewColumn();
            // With addCount the current column count is appended, so repeated calls with the same
            // base name stay unique.
            c.Name = colName + (addCount ? dgv.Columns.Count.ToString() : "");  // e.g. toCol
            c.HeaderText = headerText; // e.g. to
            c.ToolTipText = tooltipText; // e.g. To
            c.CellTemplate = new DataGridViewTextBoxCell();
            c.Visible = true;
            c.Width = 100;
            c.SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns.Add(c);
        }

        /// <summary>
        /// CSV-Datei mit Headern wählen, einlesen und Spalten hinzufügen
        /// </summary>
        public static void ImportFromFile(this DataGridView d, bool removeDoubleQuote = true, string filter = "CSV-Datei|*.csv", string title = "CSV-Datei auswählen")
        {
            if (d == null) return;
            // CSV-HEader auswählen
            string inputFile = FileIO.ChooseFile(FileIO.DIR_START, "*.csv", filter, title);
            if (string.IsNullOrEmpty(inputFile)) return;
            // The chosen file's first line is taken as header and skipped. Existing columns are
            // kept, and its rows replace the old ones.
            d.FromCSV(inputFile, true, removeDoubleQuote);
        }

        public static void ExportToFile(this DataGridView d, bool DE)
        {
            if (d == null) return;
            // Header texts are exported and no columns are hidden.
            string export = d.ToCSVString(false, false);
            // The grid's Tag must be set, because the file name is derived from it.
            string dname = d.Tag.ToString() + "_settings";
            var frage = DE ? "Datei speichern" : "Save file";
            var dialog = FileIO.OpenSaveFileDialog(FileIO.DIR_START, "csv", frage, dname, DE);
            if(dialog != null)
                FileIO.Write(dialog.FileName, export, true);
        }

        /// <summary>
        /// This is the data-row count. With the input placeholder present it is also the
        /// placeholder's index.
        /// </summary>
        public static int LastRowIndex(this DataGridView d) => d.AllowUserToAddRows ? d.Rows.Count - 1 : d.Rows.Count;

        /// <summary>
        /// Inhalt für alle Zellen in der Spalte setzen
        /// </summary>
        public static void SetAllInColumn(this DataGridView d, int colIdx, string val)
        {
            int noAdd = d.LastRowIndex();
            foreach (DataGridViewRow row in d.Rows)
            {
                // nicht ausgeben für letzte Zeile
                if (row.Index < noAdd)
                    d.SetVal(colIdx, row.Index, val); 
            }
        }

        /// <summary>
        /// Anhand Source einer Spalte und fixe Werte in neuer Spalte Tabelle befüllen
        /// </summary>
        public static void CopyAllValuesFromColumnAsNewLines(this DataGridView d, int colIdx, int colIdx2 = -1, string fixedValue = "")
        {
            var list = new List<string>();
            int noAdd = d.LastRowIndex();

            foreach (DataGridViewRow row in d.Rows)
            {
                // Only visible data rows are copied. The placeholder and the rows after it are
                // excluded.
                if (!row.Visible || row.Index >= noAdd) continue; // hidden by START is false

                list.Add(d.GetVal(colIdx, row.Index));
            }
            // add to end 
            int idx = noAdd;
            if (list.Count > 0)
                d.Rows.Add(list.Count);
            foreach(var s in list)
            {
                d.SetVal(colIdx, idx, s);
                if(colIdx2 >= 0)
                    d.SetVal(colIdx2, idx, fixedValue);
                idx++;
            }
        }

        /// <summary>
        /// Hole die Zeile und wandle sie in ein Dictionary<string, string> zurück
        /// </summary>
        public static Dictionary<string, string> LineToDictionary(this DataGridViewRow r, int colIdxStart)
        {
            var dgv = r.DataGridView;
            int cols = dgv.Columns.Count;
            var dic = new Dictionary<string, string>();
            for (int idx = colIdxStart; idx < cols; idx++)
                dic.AddLabeled(dgv.Columns[idx].ToolTipText, dgv.GetVal(idx, r.Index));
            return dic;
        }

        /// <summary>
        /// Hole die Zeile und wandle sie in ein Dictionary<string, string> um. Das ToolTip ist Key für die TextBox
        /// </summary>
        public static Panel LineToPanelWithTextboxes(this DataGridViewRow r, int colIdxStart)
        {
            var dic = r.LineToDictionary(colIdxStart);
            var panel = new Panel();
            foreach(var key in dic.Keys)
            {
                var txt = new TextBox();
                // Each textbox's Tag keeps its tooltip key so its value can be matched back later.
                // No layout is applied to the boxes.
                txt.Tag = key;
                txt.Text = dic[key];
                panel.Controls.Add(txt);
            }
            return panel;
        }

        /// <summary>
        /// Find redundance in specific column of datagridview 
        /// </summary>
        /// <param name="markCell">doppelte Werte farblich markieren</param>
        public static bool FindRedundance(this DataGridView dgv, string spaltenName, bool markCell)
        {
            if (dgv == null) return false;
            bool containsRedundance = false;
            // The column is looked up by tooltip, case-sensitive. The index found is then used as
            // the cell key.
            int colIdx = dgv.GetColumnIndexEquals(spaltenName);
            if (colIdx >= 0)
            {
                // find redundance
                var d = new Dictionary<string, int>();
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    // Values are compared as text. Empty and null cells are not compared.
                    string tmp = dgv.GetVal(colIdx, row.Index);
                    // column is not empty (Pflichtfeld)
                    if (!tmp.IsNullOrEmpty())
                    {
                        if (!d.ContainsKey(tmp))
                        {
                            // The first occurrence is stored with its row. When marking, it is
                            // reset to the column's default color.
                            d.Add(tmp, row.Index);
                            // marking in cell
                            if (markCell)
                                dgv[colIdx, row.Index].Style.BackColor = dgv.Columns[colIdx].DefaultCellStyle.BackColor;
                        }
                        else
                        {
                            containsRedundance = true;
                            // marking in cell
                            if (markCell)
                            {
                                dgv[colIdx, row.Index].Style.BackColor = Color.LightCoral;
                                int tmp2 = d[tmp];
                                // On a repeat, both the current row and the first occurrence are
                                // colored, so every member of a duplicate group is highlighted.
                                dgv[colIdx, tmp2].Style.BackColor = Color.LightCoral;
                            }
                        }
                    }
                }
            }
            return containsRedundance;
        }
    }
}
