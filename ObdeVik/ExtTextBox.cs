/*
 * Extension methods for WinForms TextBox: read its text as a double, and fill it from the first
 * path dropped onto it by drag and drop.
 */
using System;
using System.Windows.Forms;
using System.Linq;

namespace ObdeVik {
    public static class ExtTextBox {
        public static double ToDouble( this TextBox tb) {
            double ret = 0;
            // A null box or unparsable text yields 0, because TryParse sets ret to 0 on failure.
            if(tb != null)
                double.TryParse(tb.Text, out ret);
            return ret;
        }
        /// <summary>
        /// TextBoxにファイルパスをドラッグ＆ドロップする場合の処理
        /// </summary>
        /// <param name="e"></param>
        /// <param name="filename"></param>
        /// <returns>一時的に使わないtrue</returns>
        public static bool DragDropFilePath(this TextBox tb, System.Windows.Forms.DragEventArgs e,out string filename) {
            // ドロップされたファイル名を取得
            var fileNames =(string[])e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop, false);
            // Empty unless a path was dropped, so callers get "" along with the false return.
            filename = "";
            if (fileNames != null && fileNames.Length  >= 1) {
                // 1つ目のファイルパスをテキストボックスにセット
                string fname = fileNames[0];
                // もし、拡張子が無い場合ディレクトリパスとして認定
                string target = ExtString.SubstringBackwardFrom(fname, "\\", true);
                // A dot in the segment taken from the path marks it as a file, so the box gets its
                // directory; otherwise the path stays as a folder.
                if (target.Contains("."))
                    tb.Text = FileIO.ExtractDirPath(fname);
                else 
                    tb.Text =fname;
                // Filled for folders too, not only files.
                filename = FileIO.ExtractFileName(fname);
                return true;
            }
            else {
                return false;
            }
        }
    }
}
