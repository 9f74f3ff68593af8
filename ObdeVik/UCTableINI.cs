using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ObdeVik
{
    /// <summary>
    /// The INI test files of a run: every *.ini in TB_FolderMulti, or only TB_FilePathSingle. The
    /// grid lists them, ticked to run; Execute hands the ticked files one by one to the Sequencer,
    /// which connects as the file says, sends its command and compares the expected result. FMain
    /// puts both paths back at start, Setting.DeInit stores them.
    /// </summary>
    public partial class UCTableINI : UIview
    {
        public UCTableINI()
        {
            InitializeComponent();
            this.DoubleBufferRecursive(true);
            Init(null);
        }

        public override ToolTip UpdateLabels()
        {
            MultiSequencer.SetColumnHeaders(DGV);
            return toolTip1;
        }

        public override void RequestEnd(string input = "")
        {
            // Any input counts as completion of the running multi-sequence command.
            MultiSequencer.CommandDone = true;
        }

        private void DGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            MultiSequencer.ShowIfTrace(DGV, e);
        }

        /// <summary>
        /// Lists the files again instead of loading a database table.
        /// </summary>
        public override void BReload_Click(object sender, EventArgs e)
        {
            ListFiles();
        }

        void ListFiles()
        {
            DGV.Rows.Clear();
            IEnumerable<string> files = RB_Single.Checked ? new[] { TB_FilePathSingle.Text } : FileIO.GetDirFileList(TB_FolderMulti.Text, "*.ini", false);
            foreach (string f in files)
                if (FileIO.Exists(f)) DGV.Rows.Add((DGV.Rows.Count + 1).ToString(), f, true);
        }

        // Choosing a path sets its text box and its radio button; both changes list the files again.
        private void B_FolderMulti_Click(object sender, EventArgs e)
        {
            if (!FileIO.ChooseDirectory(TB_FolderMulti.Text, TB_FolderMulti).IsNullOrEmpty())
                RB_Multi.Checked = true;
        }

        private void B_FileSingle_Click(object sender, EventArgs e)
        {
            string filepath = FileIO.ChooseFileOrFolder(false, TB_FilePathSingle.Text.IsNullOrEmpty() ? FileIO.PATH_DESKTOP : TB_FilePathSingle.Text, "*.ini", Main.lang.IsDE);
            if (filepath.IsNullOrEmpty()) return;
            TB_FilePathSingle.Text = filepath;
            RB_Single.Checked = true;
        }

        private void TB_TextChanged(object sender, EventArgs e)
        {
            ListFiles();
        }

        /// <summary>
        /// Runs for both radio buttons: checking one unchecks the other.
        /// </summary>
        private void RB_Single_CheckedChanged(object sender, EventArgs e)
        {
            ListFiles();
        }
    }
}
