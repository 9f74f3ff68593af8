/*
 * Reads meter load-profile data through Main.parser1107 and shows it in a grid bound to a
 * DataTable, with a checked list that chooses which columns are visible. B_Read_Click clears the
 * table and starts a PROFILE sequence. RequestEnd receives the raw answer, keeps it Base64-encoded
 * in the hidden InputData box and calls Visualize. VisualizeFromDB does the same from stored data.
 * Visualize parses the lines into the table, numbers the rows and rebuilds the column list. The
 * methods share dataTable, lColumns (the five fixed localized headers, in a fixed order) and
 * lCheckedColumns (the columns to show again after the table is rebuilt).
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System;
using System.Data;

namespace ObdeVik
{
  public partial class UITableMeterProfile : UIview
  {
    #region Vars
    /// <summary>
    /// Column names to make visible after a rebuild. Clear takes them from the grid and UpdateCLB
    /// applies them again.
    /// </summary>
    private List<string> lCheckedColumns = [];
    private List<string> lColumns = [];
    /// <summary>
    /// Never shown. It is handed to base.Init under the base64 column, so the raw answer moves with
    /// the other stored fields.
    /// </summary>
    private TextBox InputData;
    #endregion
    #region Init
    public UITableMeterProfile()
    {
      InitializeComponent();
      this.DoubleBufferRecursive(true);
      InputData = new TextBox();
      InputData.Tag = Setting.TBASE64;
      InputData.Visible = false;
      Dictionary<string, Control> cbs = new()
      {
        [Setting.ColumnName(TableMeterProfile.date)] = CB_Date,
        [Setting.ColumnName(TableMeterProfile.profilename)] = CBProfil,
        [Setting.ColumnName(TableMeterProfile.base64)] = InputData
      };
      base.Init(null, cbs);
      UpdateLabels();
      // At first, all five fixed columns are selected for display.
      lCheckedColumns = lColumns;
      // The designer height of P_Spalten is 189, which is more than 24, so this call collapses the
      // panel to 24 and shows "▼".
      B_Resize_Click(null, null);
      CBProfil.SelectedItem = CBProfil.Items[0];
      InitProfileDataTable();
      InitCLB(true);
    }
    #endregion
    #region Public and Override
    public override ToolTip UpdateLabels()
    {
      // Maps each old header position to its index in CLB, so renamed entries can be replaced in
      // place. On the first call lColumns is empty and nothing is mapped.
      Dictionary<int, int> dicColumns = [];
      for (int i = 0; i < lColumns.Count; i++)
      {
        int _IndexOf = CLB.Items.IndexOf(lColumns[i]);
        if (_IndexOf >= 0)
          dicColumns.Add(i, _IndexOf);
      }
      lColumns =
      [
        Main.Get(Language.Label.ID),
        Main.Get(Language.Label.ZEITSTEMPEL),
        Main.Get(Language.Label.DATE),
        Main.Get(Language.Label.STATUS),
        Main.Get(Language.Label.DATA)
      ];
      // In the constructor this runs before InitProfileDataTable, so only later calls rename the
      // columns.
      if (dataTable is not null)
      {
        for (int i = 0; i < lColumns.Count; i++)
        {
          dataTable.Columns[i].ColumnName = lColumns[i];
          if (dicColumns.ContainsKey(i)) CLB.Items[dicColumns[i]] = lColumns[i];
        }
        // The grid's columns take the new names only when it is bound again (Mono does not follow a rename).
        DGV.DataSource = null;
        DGV.DataSource = dataTable;
        // Rebinding creates the grid columns anew, so the widths must be set again.
        DGV.Columns[lColumns[0]].Width = 63;
        DGV.Columns[lColumns[1]].Width = 126;
        DGV.Columns[lColumns[2]].Width = 153;
        DGV.Columns[lColumns[3]].Width = 99;
        DGV.Columns[lColumns[4]].Width = 600;
      }
      return toolTip1;
    }
    public override void RequestEnd(string input = "")
    {
      Main.ui.Job = Main.Get(Language.Label.PARSE_PROFILE);
      // The answer is stored before parsing, so it is kept even if Visualize fails.
      InputData.Text = input.AsBase64(System.Text.Encoding.UTF8);
      Visualize(input);
      base.AddConfig();
    }
    public override void VisualizeFromDB(Dictionary<string, string> dataDic)
    {
      base.VisualizeFromDB(dataDic);
      // base.VisualizeFromDB has filled InputData through the base64 mapping, so its text is
      // decoded back to the raw answer here.
      string input = InputData.Text.Base64ToString(System.Text.Encoding.UTF8);
      Clear();
      Visualize(input);
    }
    public void Clear()
    {
      // The visible columns must be read before the table is replaced.
      lCheckedColumns = DGV.GetListOfVisibleColumns();
      InitProfileDataTable();
    }
    #endregion
    #region Private
    private void InitCLB(bool doCheckDefaults)
    {
      CLB.FromList(lColumns, true);
      CLB.SetAllItemsChecked(doCheckDefaults);
    }
    private void InitProfileDataTable()
    {
      dataTable = new DataTable();
      dataTable.AddColumnsFromList(lColumns);
      // A long ID column sorts as numbers: 2 comes before 10, where text would put "10" first.
      dataTable.Columns[lColumns[0]].DataType = typeof(long);
      DGV.DataSource = null;
      DGV.Rows.Clear();
      DGV.Columns.Clear();
      DGV.DataSource = dataTable;
      DGV.Columns[lColumns[0]].Width = 63;
      DGV.Columns[lColumns[1]].Width = 126;
      DGV.Columns[lColumns[2]].Width = 153;
      DGV.Columns[lColumns[3]].Width = 99;
      DGV.Columns[lColumns[4]].Width = 591;
      DGV.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    }
    private void B_Read_Click(object? sender, EventArgs e)
    {
      #region Clear previouse data
      Clear();
      #endregion
      #region Parse command
      // An unchecked box passes null, which means no limit on that side.
      var from = CHB_From.Checked ? DTP_From : null;
      var to = CHB_To.Checked ? DTP_To : null;
      var profile = CBProfil.Text;
      CBDate_SelectedItemNoAction(DateTime.Now.AsIsoDate());
      Main.parser1107.StartSequence(Parser1107.Sequences.PROFILE, from, to, profile, CBConfig.Text);
      #endregion
    }
    private void B_Filter_Click(object? sender, EventArgs e)
    {
      // The arrow text holds the state: "▼" means the filter panel is closed. The padding switches
      // between 0 and 2.
      bool expand = B_Filter.Text == "▼";
      P_Filter.Visible = expand;
      B_Filter.Padding = new Padding(B_Filter.Padding.Left > 0 ? 0 : 2, 0, B_Filter.Padding.Right > 0 ? 0 : 2, 0);
      B_Filter.Text = expand ? "▲" : "▼";
    }
    private void B_Resize_Click(object? sender, EventArgs e)
    {
      // Tag holds the open height. A height of 24 or less opens the panel to 189; anything else
      // closes it to 24.
      P_Spalten.Size = new(P_Spalten.Size.Width, P_Spalten.Size.Height <= 24 ? ((string)P_Spalten.Tag!).AsInt() : 24);
      B_Resize.Text = P_Spalten.Size.Height == 24 ? "▼" : "▲";
    }
    private void CHB_From_CheckedChanged(object? sender, EventArgs e)
    {
      DTP_From.Enabled = CHB_From.Checked;
    }
    private void CHB_To_CheckedChanged(object? sender, EventArgs e)
    {
      DTP_To.Enabled = CHB_To.Checked;
    }
    private void CLB_ItemCheck(object? sender, ItemCheckEventArgs e)
    {
      // ItemCheck fires before the state changes, so negating GetItemChecked gives the new state.
      // For example, clicking an unchecked item gives visible = true. Calls made while nothing is
      // selected are ignored.
      if (CLB.SelectedIndex >= 0)
        ShowHideDataTableColumn(CLB.SelectedItem!.ToString()!, !CLB.GetItemChecked(CLB.SelectedIndex));
    }
    private void CheckAndUpdateSelectedMeter(Dictionary<string, string> dic)
    {
      // An empty parsed ID is filled in from the combo; otherwise the combo takes the parsed meter
      // ID.
      var key = Main.parser1107.KeyMeterId;
      var value = dic.GetValue(key);
      if (CBConfig.Text != value)
      {
        if (string.IsNullOrEmpty(value))
          dic[key] = CBConfig.Text;
        else
          CBConfig.Text = value;
      }
    }
    private Dictionary<string, string> GetDictionaryFromData(string data)
    {
      return Main.parser1107.ProfileLineToDictionary(data, 0);
    }
    private void SetRowIds()
    {
      // Column 0 is overwritten with the row's position, so three rows get 0, 1 and 2.
      var count = dataTable!.Rows.Count;
      for (int i = 0; i < count; i++)
        dataTable!.Rows[i][0] = i;
    }
    private void ShowHideDataTableColumn(string name, bool visible)
    {
      DGV.SuspendLayout();
      // A column not yet in the table is created and filled by parsing each row's line again. A
      // column that exists only has its visibility changed.
      if (!dataTable!.Columns.Contains(name))
      {
        dataTable!.Columns.Add(name);
        foreach (DataRow row in dataTable!.Rows)
        {
          string data = "";
          // The data column is tried first, then "Line". If both fail, data stays empty.
          try { data = row.Field<string>(Main.parser1107.KeyData)!; }
          catch {
            try { data = row.Field<string>("Line")!; }
            catch { }
          }
          var value = GetDictionaryFromData(data)
            .GetValue(name);
          row.SetField(name, value);
        }
        // Mono's grid does not follow a column added to the bound table.
        if (!DGV.Columns.Contains(name))
          DGV.Columns.Add(new DataGridViewTextBoxColumn { Name = name, HeaderText = name, DataPropertyName = name });
      }
      else
      {
        DGV.Columns[name].Visible = visible;
      }
      DGV.ResumeLayout();
      Main.ui.Job = "";
    }
    private void UpdateCLB()
    {
      // The list is rebuilt unchecked, and then the keys of every parsed line are added to it. A
      // parse error stops the adding without a message.
      InitCLB(false);
      if(dataTable!.Rows.Count > 0)
      {
        try
        {
          foreach (DataRow item in dataTable!.Rows)
          {
            var itemDic = Main.parser1107.ProfileLineToDictionary(item.Field<string>(lColumns[4])!, 0);
            CLB.AppendFromDictionary(itemDic, true);
          }
        }
        catch { }
        // All columns are hidden, and then only the remembered ones are shown. Any that are
        // missing are created by ShowHideDataTableColumn.
        foreach (DataGridViewColumn item in DGV.Columns)
          item.Visible = false;
        foreach (var item in lCheckedColumns)
        {
          int index = CLB.Items.IndexOf(item);
          CLB.SetItemChecked(index, true);
          ShowHideDataTableColumn(item, true);
        }
      }
    }
    private void Visualize(string input)
    {
      var listDic = Main.parser1107.ParseData(input);
      // The grid stays hidden while it is filled and is shown again at the end.
      DGV.Visible = false;
      CheckAndUpdateSelectedMeter(Main.parser1107.dicIdentification);
      dataTable!.AddFromListDictionary(listDic);
      SetRowIds();
      UpdateCLB();
      DGV.RefreshScroll();
      DGV.Visible = true;
      Main.ui.Job = "";
    }
    private void CB_Timespan_SelectedIndexChanged(object? sender, EventArgs e)
    {
      // Each preset sets only the start: "Tag" gives now minus one day with no end. "Gesamt"
      // clears both bounds.
      if (CB_Timespan.Text == "Tag")
      {
        CHB_From.Checked = true;
        CHB_To.Checked = false;
        DTP_From.Value = DateTime.Now.AddDays(-1);
      }
      else if (CB_Timespan.Text == "Woche")
      {
        CHB_From.Checked = true;
        CHB_To.Checked = false;
        DTP_From.Value = DateTime.Now.AddDays(-7);
      }
      else if (CB_Timespan.Text == "Monat")
      {
        CHB_From.Checked = true;
        CHB_To.Checked = false;
        DTP_From.Value = DateTime.Now.AddDays(-30);
      }
      else if (CB_Timespan.Text == "Gesamt")
      {
        CHB_From.Checked = false;
        CHB_To.Checked = false;
      }
    }
    #endregion
  }
}
