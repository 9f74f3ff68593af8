/*
 * Drives Excel through COM interop. CreateExcelFile or OpenExcel returns an Application, and the
 * other methods work on that Application's active workbook. GetWorksheet picks a sheet by
 * position, ToExcelSheet lays out a sheet and fills it from a DataGridView, and SaveExcel writes
 * and closes the workbook. Both factory methods catch every error and return null, so callers must
 * check the result.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Application = Microsoft.Office.Interop.Excel.Application;
using Label = ObdeVik.Language.Label;

namespace ObdeVik
{
    public static class Excel
    {
        /// <summary>
        /// Starts a new Excel instance whose active workbook gets one sheet per name, in list
        /// order. It returns null if any interop call throws, such as on a duplicate sheet name.
        /// The caller's list is reversed in place.
        /// </summary>
        public static Application CreateExcelFile(List<string> lsheetNames)
        {
            try
            {
                Application excel = new Application();
                excel.Workbooks.Add(XlWBATemplate.xlWBATWorksheet);
                // Add() with no arguments inserts before the active sheet and makes the new sheet
                // active, so adding in reverse keeps list order. Example: [A, B, C] reversed gives
                // C X, then B C X, then A B C X, where X is the initial sheet. X now sits at Count
                // + 1 and is deleted.
                lsheetNames.Reverse(); // Add() adds Sheet1 and New sheet is added to the left of it
                for (int i = 0; i < lsheetNames.Count; i++)
                { // Sheets are added to the active workbook
                    var sheet = (Worksheet)excel.ActiveWorkbook.Worksheets.Add();
                    sheet.Name = lsheetNames[i];
                }
                ((Worksheet)excel.ActiveWorkbook.Sheets[ lsheetNames.Count + 1 ]).Delete();

                return excel;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Excel numbers sheets from 1, so the first sheet is index 1.
        /// </summary>
        public static Worksheet GetWorksheet(this Application excel, int index) => excel.ActiveWorkbook.Sheets[ index ]; // index = 1...n


        /// <summary>
        /// Applies a fixed layout first: widths for columns A to F, a blue dotted text column D,
        /// green rows 2 and 8, and white fill elsewhere. It then copies every grid cell's text to
        /// the sheet, shifted to 1-based positions.
        /// </summary>
        public static void ToExcelSheet(this DataGridView dgv, Worksheet sheet)
        {
            Color white = Color.White;
            Color lblue = Color.LightSteelBlue;
            Color green = Color.LimeGreen;
            Color lgray = Color.LightGray;
            // RowCount includes every grid row, so grid row RowCount - 1 is the last sheet row
            // that gets formatted.
            string lastrow = dgv.RowCount.ToString();
            sheet.Range[ "A1", "G1" ].Font.Bold = true;
            sheet.Range[ "E3", "E" + lastrow ].Font.Italic = true;

            Microsoft.Office.Interop.Excel.Range row = sheet.Range[ "A1" ];
            row.Columns.ColumnWidth = 6;
            row = sheet.Range[ "B1" ];
            row.Columns.ColumnWidth = 5;
            row = sheet.Range[ "C1" ];
            row.Columns.ColumnWidth = 42;
            row = sheet.Range[ "D1" ];
            row.Columns.ColumnWidth = 20;
            row = sheet.Range[ "E1" ];
            row.Columns.ColumnWidth = 52;
            row = sheet.Range[ "F1" ];
            row.Columns.ColumnWidth = 100;

            row = sheet.Range[ "D1", "D" + lastrow ];
            row.HorizontalAlignment = XlVAlign.xlVAlignCenter;
            row.Cells.Interior.Color = ColorTranslator.ToOle(lblue);
            // The "@" format stores column D as text, so Excel keeps values such as leading zeros
            // as written.
            row.Cells.NumberFormat = "@";
            row.Borders.LineStyle = XlLineStyle.xlDot;
            row.Borders.Weight = XlBorderWeight.xlHairline;

            row = sheet.Range[ "D6" ];
            row.Cells.Interior.Color = ColorTranslator.ToOle(lgray);
            row = sheet.Range[ "D7" ];
            row.Cells.Interior.Color = ColorTranslator.ToOle(white);

            row = sheet.Range[ "A1", "E1" ];
            row.Cells.Interior.Color = ColorTranslator.ToOle(white);
            row = sheet.Range[ "A2", "E2" ];
            row.Cells.Interior.Color = ColorTranslator.ToOle(green);
            row = sheet.Range[ "A8", "E8" ];
            row.Cells.Interior.Color = ColorTranslator.ToOle(green);

            row = sheet.Range[ "F1", "F" + lastrow ];
            row.Cells.Interior.Color = ColorTranslator.ToOle(white);
            row = sheet.Range[ "A1", "A" + lastrow ];
            row.Cells.Interior.Color = ColorTranslator.ToOle(white);
            row = sheet.Range[ "B1", "B" + lastrow ];
            row.Cells.Interior.Color = ColorTranslator.ToOle(white);
            foreach (DataGridViewRow r in dgv.Rows)
            {
                int rowNr = r.Index;
                int colCount = r.Cells.Count;
                for (int i = 0; i < colCount; i++)
                {
                    // Grid cell [row r, column i] goes to sheet cell (r + 1, i + 1), so grid cell
                    // [0, 0] lands in A1.
                    string content = dgv.GetVal(r.Cells[ i ]);
                    sheet.Cells[ rowNr + 1, i + 1 ] = content;
                }
                // The parameter, value and comment cells decide heading and empty rows. A grid
                // with fewer than five columns throws here.
                var param = dgv.GetVal(r.Cells[ FKonfigViewer.ColIdx.Param ]);
                var val = dgv.GetVal(r.Cells[ FKonfigViewer.ColIdx.Value ]);
                var comment = dgv.GetVal(r.Cells[ FKonfigViewer.ColIdx.Comment ]);
                // A row with a parameter name but no value counts as a heading when it has no
                // comment or its name names a class. Such rows get a bold label and lose the blue
                // fill in D.
                if ((!param.IsNullOrEmpty() && val.IsNullOrEmpty() && ((comment.IsNullOrEmpty() || param.Contains("Klasse")) || param.Contains("Class"))))
                {
                    row = sheet.Range[ "C" + (rowNr + 1), Type.Missing ];
                    row.Font.Bold = true;
                    row = sheet.Range[ "D" + (rowNr + 1), Type.Missing ];
                    row.Interior.Color = ExcelColor( white);
                }
                // A row with no parameter, value or comment is treated as a spacer, and its D cell
                // is filled white.
                if (param.IsNullOrEmpty() && val.IsNullOrEmpty() && comment.IsNullOrEmpty())
                {
                    row = sheet.Range[ "D" + (rowNr + 1), Type.Missing ];
                    row.Interior.Color = ExcelColor( white);
                }
            }

        }
        /// <summary>
        /// ToOle gives the Windows COLORREF integer that Interior.Color expects.
        /// </summary>
        public static int ExcelColor(Color col) => ColorTranslator.ToOle(col);
        /// <summary>
        /// Asks for a path in a save dialog, then saves and closes the active workbook. With no
        /// dialog result, nothing is saved. Errors are shown in a message box instead of being
        /// thrown.
        /// </summary>
        public static void SaveExcel(Application excel, string filename = null)
        {
            // Colons in the ISO date become dashes, because Windows file names cannot contain
            // colons.
            filename = filename ?? "ZDUE " + ExtDateTime.AsIsoDate(DateTime.Now).Replace(":","-")+".xlsx";
            SaveFileDialog s = FileIO.OpenSaveFileDialog(FileIO.DIR_START, "xlsx", Main.Get(Label.SAVE_FILE), filename, Main.lang.IsDE);
            if (s != null)
            {
                try
                {
                    excel.ActiveWorkbook.SaveAs(s.FileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    // Close runs only after SaveAs succeeds, so a failed save leaves the workbook
                    // open.
                    excel.ActiveWorkbook.Close(Type.Missing, Type.Missing, Type.Missing);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Main.Get(Label.SAVE_FILE), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Opens the file as the active workbook of a new Excel instance, passing Type.Missing for
        /// every optional argument. Any failure, such as a missing file, yields null.
        /// </summary>
        public static Application OpenExcel(string filepath)
        {
            try
            {
                var excel = new Application();
                excel.Workbooks.Open(filepath, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                return excel;
            }
            catch
            {
                return null;
            }
        }
    }
}
