using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ObdeVik
{
    public static class FileIO
    {
        /// <summary>
        /// Program folder, without a trailing separator (callers append "\\name").
        /// </summary>
        public static string PATH_APP
        {
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/'); }
        }
        /// <summary>
        /// Folder for databases and saved files, ending with a separator. The first line of
        /// OptionalStorePath.txt in the program folder names it; an empty or missing file means
        /// the program folder.
        /// </summary>
        public static string PATH_STORE
        {
            get
            {
                string path = PATH_APP;
                string file = Path.Combine(PATH_APP, "OptionalStorePath.txt");
                if (File.Exists(file))
                {
                    string line = File.ReadLines(file).FirstOrDefault();
                    if (!string.IsNullOrWhiteSpace(line)) path = line.Trim();
                }
                return path.EndsWith("\\") || path.EndsWith("/") ? path : path + Path.DirectorySeparatorChar;
            }
        }
        public static string PATH_DESKTOP
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.Desktop); }
        }
        /// <summary>
        /// Start folder of the open and save dialogs; FOpen sets it to the folder it was closed in.
        /// </summary>
        public static string DIR_START = PATH_DESKTOP;
        /// <summary>
        /// Last file chosen in FOpen.
        /// </summary>
        public static string FILEPATH_LASTFILE = "";

        /// <summary>
        /// Parent folder; a path without one comes back unchanged.
        /// </summary>
        public static string FOLDER_UP(string path)
        {
            if (string.IsNullOrEmpty(path)) return path;
            DirectoryInfo parent = Directory.GetParent(path.TrimEnd('\\', '/'));
            return parent == null ? path : parent.FullName;
        }

        public static bool Exists(string path)
        {
            return File.Exists(path);
        }
        public static bool ExistsDir(string path)
        {
            return Directory.Exists(path);
        }
        public static string ExtractDirPath(string path)
        {
            return Path.GetDirectoryName(path);
        }
        public static string ExtractFileName(string path)
        {
            return Path.GetFileName(path);
        }
        /// <summary>
        /// Extension without the dot, e.g. "txt".
        /// </summary>
        public static string ExtractExtension(string path)
        {
            return Path.GetExtension(path).TrimStart('.');
        }
        /// <summary>
        /// Full paths of the files matching the pattern, sorted; a missing folder gives none.
        /// </summary>
        public static string[] GetDirFileList(string dir, string pattern, bool recursive)
        {
            if (!Directory.Exists(dir)) return new string[0];
            string[] res = Directory.GetFiles(dir, pattern, recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
            Array.Sort(res, StringComparer.OrdinalIgnoreCase);
            return res;
        }
        public static string[] GetDirFolderList(string dir, string pattern, bool recursive)
        {
            if (!Directory.Exists(dir)) return new string[0];
            string[] res = Directory.GetDirectories(dir, pattern, recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
            Array.Sort(res, StringComparer.OrdinalIgnoreCase);
            return res;
        }

        public static byte[] Read(string path)
        {
            return File.ReadAllBytes(path);
        }
        public static string ReadAsString(string path)
        {
            return File.ReadAllText(path);
        }
        public static string ReadAsString1252(string path)
        {
            return File.ReadAllText(path, Encoding.GetEncoding(1252));
        }
        /// <summary>
        /// Lines in the system's default encoding.
        /// </summary>
        public static List<string> ReadLines(string path)
        {
            return File.ReadAllLines(path, Encoding.Default).ToList();
        }
        public static List<string> ReadLinesUTF(string path)
        {
            return File.ReadAllLines(path, Encoding.UTF8).ToList();
        }
        public static void Write(string path, byte[] bytes)
        {
            File.WriteAllBytes(path, bytes);
        }
        /// <summary>
        /// Writes the text in the system's default encoding. Without overwrite an existing file is
        /// left as it is and false returned.
        /// </summary>
        public static bool Write(string path, string text, bool overwrite)
        {
            if (!overwrite && File.Exists(path)) return false;
            File.WriteAllText(path, text, Encoding.Default);
            return true;
        }
        /// <summary>
        /// Writes the bytes to a new file in the temp folder and returns its path.
        /// </summary>
        public static string WriteTemp(byte[] bytes, string extension)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + extension);
            File.WriteAllBytes(path, bytes);
            return path;
        }
        public static void CopyFileTo(string source, string target)
        {
            File.Copy(source, target, true);
        }
        public static void DeleteFile(string path)
        {
            File.Delete(path);
        }
        /// <summary>
        /// True when another handle keeps the file from being opened exclusively.
        /// </summary>
        public static bool IsFileLocked(string path)
        {
            if (!File.Exists(path)) return false;
            try
            {
                using (FileStream fs = File.Open(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
                return false;
            }
            catch (IOException)
            {
                return true;
            }
        }

        /// <summary>
        /// Opens the file with its standard program; a failure is ignored.
        /// </summary>
        public static void OpenFile(string path)
        {
            try { Process.Start(path); } catch { }
        }
        /// <summary>
        /// Shows the folder in the system's file manager; a failure is ignored.
        /// </summary>
        public static void OpenDir(string path)
        {
            try { Process.Start(path); } catch { }
        }

        /// <summary>
        /// FOpen on the files of dir that fit pattern, titled title; returns the chosen path or ""
        /// on cancel. The filter text of the callers names the same pattern.
        /// </summary>
        public static string ChooseFile(string dir, string pattern, string filter, string title, string fileName = null)
        {
            using (FOpen fo = new FOpen(false, pattern, string.IsNullOrEmpty(fileName) ? dir : Path.Combine(dir, fileName)))
            {
                fo.Text = title;
                if (fo.ShowDialog() != DialogResult.OK) return "";
                return fo.SelectedFile;
            }
        }
        /// <summary>
        /// FOpen, starting in dir and filtered by extension (e.g. "*.csv"); returns the chosen file,
        /// or the chosen folder when folder is set, and "" on cancel.
        /// </summary>
        public static string ChooseFileOrFolder(bool folder, string dir, string extension, bool DE)
        {
            using (FOpen fo = new FOpen(folder, extension, dir, DE))
            {
                if (fo.ShowDialog() != DialogResult.OK) return "";
                return folder ? fo.SelectedFolder : fo.SelectedFile;
            }
        }
        /// <summary>
        /// Folder dialog; the chosen folder is written into tb and returned, "" on cancel.
        /// </summary>
        public static string ChooseDirectory(string dir, TextBox tb)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.SelectedPath = dir;
                if (dlg.ShowDialog() != DialogResult.OK) return "";
                if (tb != null) tb.Text = dlg.SelectedPath;
                return dlg.SelectedPath;
            }
        }
        /// <summary>
        /// Save dialog for one extension (e.g. "csv"); null on cancel, otherwise the dialog, whose
        /// FileName the caller writes to.
        /// </summary>
        public static SaveFileDialog OpenSaveFileDialog(string dir, string extension, string title, string name, bool isDE = true)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.InitialDirectory = dir;
            dlg.DefaultExt = extension;
            dlg.AddExtension = true;
            dlg.Filter = (isDE ? extension.ToUpper() + "-Datei|*." : extension.ToUpper() + " file|*.") + extension
                + (isDE ? "|Alle Dateien|*.*" : "|All files|*.*");
            dlg.Title = title;
            dlg.FileName = name;
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                dlg.Dispose();
                return null;
            }
            return dlg;
        }
        /// <summary>
        /// Asks for a file name and writes the bytes there; returns the path or "" on cancel.
        /// </summary>
        public static string SaveDialog(byte[] bytes, string dir, string extension, string title, string name = "")
        {
            using (SaveFileDialog dlg = OpenSaveFileDialog(dir, extension, title, name))
            {
                if (dlg == null) return "";
                Write(dlg.FileName, bytes);
                return dlg.FileName;
            }
        }
    }
}
