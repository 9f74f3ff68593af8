/*
 * A WinForms view edits one device parameter class, C79. The read button starts a READCLASS
 * sequence, and RequestEnd later parses the reply and displays it. The write button gathers the
 * textbox values in P_Class79Values into one string and starts a WRITECLASS sequence. Most
 * settings pair a hidden textbox that holds the raw stored value with a visible combo box, check
 * box or time picker. Handlers copy values between the two in both directions, and the inherited
 * onChanging flag stops the visible control from writing back while it is true.
 */
namespace ObdeVik
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;

	public class UITable79 : UIview
	{
		/// <summary>
		/// Maps each raw bearer-service code to its cb300 index. Tb300 looks up the index for a
		/// code, and Cb300 looks up the code for an index. For example, picking "14400 bps (V.110)"
		/// at index 4 writes "10" to tb300.
		/// </summary>
		public static Dictionary<int, int> mapBearerService = new Dictionary<int, int> { { 0, 0 }, { 7, 1 }, { 8, 2 }, { 9, 3 }, { 10, 4 } };
		/// <summary>
		/// Maps the operator set-mode codes 0, 1 and 4 to cb401 indices 0, 1 and 2. Picking the
		/// third entry therefore stores "4", not "2".
		/// </summary>
		public static Dictionary<int, int> mapOperatorSetMode = new Dictionary<int, int> { { 0, 0 }, { 1, 1 }, { 4, 2 } };
		/// <summary>
		/// Only tb103's check receives this list, as the extra argument next to the 32..126 range.
		/// </summary>
		private List<byte> listEXCEPT1;

		public UITable79()
		{
			this.InitializeComponent();
			this.DoubleBufferRecursive(true);
			this.listEXCEPT1 = new List<byte> { 44 }; // ,

			// Keys the values panel by the C79 column name, so Init can match panel controls to
			// that column together with UCMultiClass79.
			var dic = new Dictionary<string, Control>
			{{ Setting.ColumnName(Table79.C79), this.P_Class79Values }};
			this.Init(typeof(UCMultiClass79), dic);
			// P_Left starts visible, so one toggle at startup hides it and flips the arrow from
			// "◄" to "►".
			this.B_Toggle_Click(null, null);
		}

		public override ToolTip UpdateLabels()
		{
			// Relabels the controls under P_Right for class C79 and hands the tooltip back so the
			// caller can attach texts.
			ZDUE.UpdateLabelNames(this.P_Right, ZDUE.ClassID.C79);
			return this.toolTip1;
		}

		private void B_Read_Click(Object sender, EventArgs e)
		{
			List<String> request = new List<String> { ZDUE.C79 };
			Main.parser1107.StartSequence(Parser1107.Sequences.READCLASS, request, null, null);
		}

		private void B_Write_Click(Object sender, EventArgs e)
		{
			List<String> classList = new List<String> { ZDUE.C79 };
			// The string is built from the values panel's textboxes, so the hidden raw-value boxes
			// must already hold what the visible controls show.
			String data = ZDUE.TextboxesToDataDictionary(this.P_Class79Values, ZDUE.ClassID.C79).ValuesToString();
			List<String> classDataList = new List<String> { data };

			// The class list and data list are matched by position, one entry each here.
			Main.parser1107.StartSequence(Parser1107.Sequences.WRITECLASS, classList, classDataList, "P01");
		}

		private void B_Toggle_Click(Object sender, EventArgs e)
		{
			// XOR with true flips visibility on every click.
			this.P_Left.Visible ^= true;
			this.B_Toggle.Text = this.B_Toggle.Text == "►" ? "◄" : "►";
			this.DGV.RefreshScroll();
		}

		private void Cb200_SelectedIndexChanged(Object sender, EventArgs e)
		{
			// The combo index is stored directly as the code, so "8N1" at index 1 writes "1".
			if (!this.onChanging) this.tb200.Text = this.cb200.SelectedIndex.ToString();
		}

		private void Cb203_SelectedIndexChanged(Object sender, EventArgs e)
		{
			if (!this.onChanging) this.tb203.Text = this.cb203.SelectedIndex.ToString();
		}

		private void Cb300_SelectedIndexChanged(Object sender, EventArgs e)
		{
			if (!this.onChanging) this.tb300.Text = mapBearerService.KeyByValue(this.cb300.SelectedIndex).ToString();
		}

		private void Cb303_SelectedIndexChanged(Object sender, EventArgs e)
		{
			if (!this.onChanging) this.tb303.Text = this.cb303.SelectedIndex.ToString();
		}

		private void Cb401_SelectedIndexChanged(Object sender, EventArgs e)
		{
			if (!this.onChanging) this.tb401.Text = mapOperatorSetMode.KeyByValue(this.cb401.SelectedIndex).ToString();
		}

		private void Cb404_SelectedIndexChanged(Object sender, EventArgs e)
		{
			if (!this.onChanging) this.tb404.Text = this.cb404.SelectedIndex.ToString();
		}

		private void Cb501_SelectedIndexChanged(Object sender, EventArgs e)
		{
			if (!this.onChanging) this.tb501.Text = this.cb501.SelectedIndex.ToString();
		}

		private void Chb201_CheckedChanged(Object sender, EventArgs e)
		{
			// The stored flag is inverted: checked writes "0" and unchecked writes "1".
			if (!this.onChanging) this.tb201.Text = (this.chb201.Checked ? '0' : '1').ToString();
		}

		private void Chb500_CheckedChanged(Object sender, EventArgs e)
		{
			if (!this.onChanging) this.tb500.Text = (this.chb500.Checked ? '0' : '1').ToString();
		}

		private void Dtp502_ValueChanged(Object sender, EventArgs e)
		{
			// Stores the time as HHmm with zero padding, so 07:05 becomes "0705", which fits
			// tb502's MaxLength of 4.
			if (!this.onChanging) this.tb502.Text = this.dtp502.Value.Hour.ToString("D2") + this.dtp502.Value.Minute.ToString("D2");
		}

		private void Tb200_TextChanged(Object sender, System.EventArgs e)
		{
			// Empty text is ignored so that clearing the raw box leaves the combo selection
			// unchanged.
			if (this.tb200.Text.IsNullOrEmpty()) return;
			this.cb200.SelectIndex(this.tb200.Text.AsInt());
		}

		private void Tb201_TextChanged(Object sender, System.EventArgs e)
		{
			if (this.tb201.Text.IsNullOrEmpty()) return;
			// Only "0" checks the box, and any other non-empty text unchecks it, matching the
			// inverted write in Chb201.
			this.chb201.Checked = this.tb201.Text == "0";
		}

		private void Tb203_TextChanged(Object sender, System.EventArgs e)
		{
			if (this.tb203.Text.IsNullOrEmpty()) return;
			this.cb203.SelectIndex(this.tb203.Text.AsInt());
		}

		private void Tb300_TextChanged(Object sender, System.EventArgs e)
		{
			if (this.tb300.Text.IsNullOrEmpty()) return;
			// The stored code is translated back to a combo position through the map, because
			// codes such as 7..10 are not indices.
			this.cb300.SelectedIndex = mapBearerService.GetValue(this.tb300.Text.AsInt());
		}

		private void Tb303_TextChanged(Object sender, System.EventArgs e)
		{
			if (this.tb303.Text.IsNullOrEmpty()) return;
			this.cb303.SelectIndex(this.tb303.Text.AsInt());
		}

		private void Tb401_TextChanged(Object sender, System.EventArgs e)
		{
			if (this.tb401.Text.IsNullOrEmpty()) return;
			this.cb401.SelectedIndex = mapOperatorSetMode.GetValue(this.tb401.Text.AsInt());
		}

		private void Tb404_TextChanged(Object sender, System.EventArgs e)
		{
			if (this.tb404.Text.IsNullOrEmpty()) return;
			this.cb404.SelectIndex(this.tb404.Text.AsInt());
		}

		private void Tb500_TextChanged(Object sender, System.EventArgs e)
		{
			if (this.tb500.Text.IsNullOrEmpty()) return;
			this.chb500.Checked = this.tb500.Text == "0";
		}

		private void Tb501_TextChanged(Object sender, System.EventArgs e)
		{
			if (this.tb501.Text.IsNullOrEmpty()) return;
			this.cb501.SelectIndex(this.tb501.Text.AsInt());
		}

		private void Tb502_TextChanged(Object sender, System.EventArgs e)
		{
			// At least three characters are needed because the first two are hours and the rest
			// are minutes. For example, "0930" gives 9 and 30.
			if (this.tb502.Text.IsNullOrEmpty() || this.tb502.Text.Length < 3) return;
			Int32 h = this.tb502.Text.Substring(0, 2).AsInt();
			Int32 m = this.tb502.Text.Substring(2).AsInt();
			// Out-of-range parts leave the picker unchanged. For example, "2575" gives minute 75
			// and is dropped.
			if (h < 0 || h > 23 || m < 0 || m > 59) return;
			// The date part is fixed because the picker shows only HH:mm.
			this.dtp502.Value = new DateTime(1900, 1, 1, h, m, 0);
		}

		public override void RequestEnd(String input = "")
		{
			Dictionary<String, Dictionary<String, String>> classDataDic;
			classDataDic = Main.parser1107.ParseClassdata(input);
			// Visualize runs even when parsing yields nothing, but the save happens only when
			// there is parsed data.
			this.Visualize(classDataDic);
			if (!classDataDic.IsNullOrEmpty()) Main.DoSave(false);
		}

		private void Tb100_TextChanged(object sender, EventArgs e)
		{
			// Colouring runs before the check so that placeholder text is styled first. tb100,
			// tb101, tb103 and tb104 use the printable range 32..126, while tb102, tb302 and tb400
			// use the named character sets.
			ZDUE.ColorizeIfPlaceholder(this.tb100);
			Validator.CheckValue(this.tb100, 32, 126, null);
		}

		private void Tb101_TextChanged(object sender, EventArgs e)
		{
			ZDUE.ColorizeIfPlaceholder(this.tb101);
			Validator.CheckValue(this.tb101, 32, 126, null);
		}

		private void Tb102_TextChanged(object sender, EventArgs e)
		{
			ZDUE.ColorizeIfPlaceholder(this.tb102);
			Validator.CheckValue(this.tb102, Validator.ABC09);
		}

		private void Tb103_TextChanged(object sender, EventArgs e)
		{
			ZDUE.ColorizeIfPlaceholder(this.tb103);
			Validator.CheckValue(this.tb103, 32, 126, this.listEXCEPT1);
		}

		private void Tb104_TextChanged(object sender, EventArgs e)
		{
			ZDUE.ColorizeIfPlaceholder(this.tb104);
			Validator.CheckValue(this.tb104, 32, 126, null);
		}

		private void Tb302_TextChanged(object sender, EventArgs e)
		{
			ZDUE.ColorizeIfPlaceholder(this.tb302);
			Validator.CheckValue(this.tb302, Validator.NUM09);
		}

		private void Tb400_TextChanged(object sender, EventArgs e)
		{
			ZDUE.ColorizeIfPlaceholder(this.tb400);
			Validator.CheckValue(this.tb400, Validator.NUM09);
		}

		private void Nud202_KeyUp(object sender, KeyEventArgs e)
		{
			// Replaces emptied text with the minimum after a key release: 10 here, 15 for nud402
			// and 1 for nud403.
			if (this.nud202.Text.IsNullOrEmpty()) this.nud202.Text = this.nud202.Minimum.ToString();
		}

		private void Nud402_KeyUp(object sender, KeyEventArgs e)
		{
			if (this.nud402.Text.IsNullOrEmpty()) this.nud402.Text = this.nud402.Minimum.ToString();
		}

		private void Nud403_KeyUp(object sender, KeyEventArgs e)
		{
			if (this.nud403.Text.IsNullOrEmpty()) this.nud403.Text = this.nud403.Minimum.ToString();
		}

		protected override void Dispose(bool disposing)
		{
			// components owns toolTip1, so disposing it here releases the tooltip with the view.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. Each hidden raw-value textbox is disabled, read-only and invisible,
		/// and shares its Tag with its row label; tb300 and l300 both carry "98".
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UITable79));
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			this.P_Body = new Panel();
			this.P_Right = new Panel();
			this.P_Class79Values = new Panel();
			this.P_RightSide = new Panel();
			this.GB_05 = new GroupBox();
			this.TLP05 = new TableLayoutPanel();
			this.l500 = new Label();
			this.l501 = new Label();
			this.l502 = new Label();
			this.p500 = new Panel();
			this.chb500 = new CheckBox();
			this.tb500 = new TextBox();
			this.p501 = new Panel();
			this.cb501 = new ComboBox();
			this.tb501 = new TextBox();
			this.p502 = new Panel();
			this.dtp502 = new DateTimePicker();
			this.tb502 = new TextBox();
			this.panel32 = new Panel();
			this.GB_04 = new GroupBox();
			this.TLP04 = new TableLayoutPanel();
			this.l400 = new Label();
			this.l401 = new Label();
			this.l402 = new Label();
			this.l403 = new Label();
			this.l404 = new Label();
			this.tb400 = new TextBox();
			this.p401 = new Panel();
			this.cb401 = new ComboBox();
			this.tb401 = new TextBox();
			this.nud402 = new NumericUpDown();
			this.nud403 = new NumericUpDown();
			this.p404 = new Panel();
			this.cb404 = new ComboBox();
			this.tb404 = new TextBox();
			this.panel29 = new Panel();
			this.P_TrennSenkrecht = new Panel();
			this.P_LeftSide = new Panel();
			this.GB_03 = new GroupBox();
			this.TLP03 = new TableLayoutPanel();
			this.l300 = new Label();
			this.l301 = new Label();
			this.l302 = new Label();
			this.l303 = new Label();
			this.p300 = new Panel();
			this.cb300 = new ComboBox();
			this.tb300 = new TextBox();
			this.chb301 = new CheckBox();
			this.tb302 = new TextBox();
			this.p303 = new Panel();
			this.cb303 = new ComboBox();
			this.tb303 = new TextBox();
			this.panel2 = new Panel();
			this.GB_02 = new GroupBox();
			this.TLP02 = new TableLayoutPanel();
			this.l200 = new Label();
			this.l201 = new Label();
			this.l202 = new Label();
			this.l203 = new Label();
			this.p200 = new Panel();
			this.cb200 = new ComboBox();
			this.tb200 = new TextBox();
			this.p201 = new Panel();
			this.chb201 = new CheckBox();
			this.tb201 = new TextBox();
			this.nud202 = new NumericUpDown();
			this.p203 = new Panel();
			this.cb203 = new ComboBox();
			this.tb203 = new TextBox();
			this.panel1 = new Panel();
			this.GB_01 = new GroupBox();
			this.TLP01 = new TableLayoutPanel();
			this.l100 = new Label();
			this.l101 = new Label();
			this.l102 = new Label();
			this.l103 = new Label();
			this.l104 = new Label();
			this.l105 = new Label();
			this.tb100 = new TextBox();
			this.tb101 = new TextBox();
			this.tb102 = new TextBox();
			this.tb103 = new TextBox();
			this.tb104 = new TextBox();
			this.chb105 = new CheckBox();
			this.panel35 = new Panel();
			this.P_Config = new Panel();
			this.B_RemovConfig = new Button();
			this.CB_ConfigID = new ComboBox();
			this.L_60Title = new Label();
			this.B_AddConfig = new Button();
			this.B_Toggle = new Button();
			this.P_Left = new Panel();
			this.GB_Parameter = new GroupBox();
			this.DGV = new DataGridView();
			this.colParameter = new DataGridViewTextBoxColumn();
			this.colValue = new DataGridViewTextBoxColumn();
			this.B_Refresh = new Button();
			this.P_Head = new Panel();
			this.P_Buttons = new Panel();
			this.B_Back = new Button();
			this.B_Read = new Button();
			this.B_Write = new Button();
			this.L_Title = new Label();
			this.toolTip1 = new ToolTip(this.components);
			this.P_Body.SuspendLayout();
			this.P_Right.SuspendLayout();
			this.P_Class79Values.SuspendLayout();
			this.P_RightSide.SuspendLayout();
			this.GB_05.SuspendLayout();
			this.TLP05.SuspendLayout();
			this.p500.SuspendLayout();
			this.p501.SuspendLayout();
			this.p502.SuspendLayout();
			this.GB_04.SuspendLayout();
			this.TLP04.SuspendLayout();
			this.p401.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.nud402).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nud403).BeginInit();
			this.p404.SuspendLayout();
			this.P_LeftSide.SuspendLayout();
			this.GB_03.SuspendLayout();
			this.TLP03.SuspendLayout();
			this.p300.SuspendLayout();
			this.p303.SuspendLayout();
			this.GB_02.SuspendLayout();
			this.TLP02.SuspendLayout();
			this.p200.SuspendLayout();
			this.p201.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.nud202).BeginInit();
			this.p203.SuspendLayout();
			this.GB_01.SuspendLayout();
			this.TLP01.SuspendLayout();
			this.P_Config.SuspendLayout();
			this.P_Left.SuspendLayout();
			this.GB_Parameter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.DGV).BeginInit();
			this.P_Head.SuspendLayout();
			this.P_Buttons.SuspendLayout();
			this.SuspendLayout();
			// 
			// P_Body
			// 
			this.P_Body.BackColor = Color.Transparent;
			this.P_Body.Controls.Add(this.P_Right);
			this.P_Body.Controls.Add(this.B_Toggle);
			this.P_Body.Controls.Add(this.P_Left);
			this.P_Body.Dock = DockStyle.Fill;
			this.P_Body.Location = new Point(0, 42);
			this.P_Body.Name = "P_Body";
			this.P_Body.Size = new Size(1080, 642);
			this.P_Body.TabIndex = 5;
			// 
			// P_Right
			// 
			this.P_Right.BackColor = Color.Transparent;
			this.P_Right.Controls.Add(this.P_Class79Values);
			this.P_Right.Controls.Add(this.P_Config);
			this.P_Right.Dock = DockStyle.Fill;
			this.P_Right.Location = new Point(342, 0);
			this.P_Right.Name = "P_Right";
			this.P_Right.Size = new Size(738, 642);
			this.P_Right.TabIndex = 10;
			this.P_Right.Tag = "configValuesPanel";
			// 
			// P_Class79Values
			// 
			this.P_Class79Values.Controls.Add(this.P_RightSide);
			this.P_Class79Values.Controls.Add(this.P_TrennSenkrecht);
			this.P_Class79Values.Controls.Add(this.P_LeftSide);
			this.P_Class79Values.Dock = DockStyle.Fill;
			this.P_Class79Values.Location = new Point(0, 36);
			this.P_Class79Values.Name = "P_Class79Values";
			this.P_Class79Values.Padding = new Padding(9, 6, 0, 0);
			this.P_Class79Values.Size = new Size(738, 606);
			this.P_Class79Values.TabIndex = 85;
			// 
			// P_RightSide
			// 
			this.P_RightSide.Controls.Add(this.GB_05);
			this.P_RightSide.Controls.Add(this.GB_04);
			this.P_RightSide.Dock = DockStyle.Left;
			this.P_RightSide.Location = new Point(363, 6);
			this.P_RightSide.Margin = new Padding(0);
			this.P_RightSide.Name = "P_RightSide";
			this.P_RightSide.Size = new Size(348, 600);
			this.P_RightSide.TabIndex = 66;
			// 
			// GB_05
			// 
			this.GB_05.AccessibleName = "";
			this.GB_05.Controls.Add(this.TLP05);
			this.GB_05.Controls.Add(this.panel32);
			this.GB_05.Dock = DockStyle.Top;
			this.GB_05.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.GB_05.Location = new Point(0, 237);
			this.GB_05.Margin = new Padding(0);
			this.GB_05.Name = "GB_05";
			this.GB_05.Size = new Size(348, 165);
			this.GB_05.TabIndex = 84;
			this.GB_05.TabStop = false;
			this.GB_05.Text = "Watchdog";
			// 
			// TLP05
			// 
			this.TLP05.BackColor = Color.Transparent;
			this.TLP05.BackgroundImage = Properties.Resources.TLPVerlauf;
			this.TLP05.ColumnCount = 2;
			this.TLP05.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 162F));
			this.TLP05.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 207F));
			this.TLP05.Controls.Add(this.l500, 0, 0);
			this.TLP05.Controls.Add(this.l501, 0, 1);
			this.TLP05.Controls.Add(this.l502, 0, 2);
			this.TLP05.Controls.Add(this.p500, 1, 0);
			this.TLP05.Controls.Add(this.p501, 1, 1);
			this.TLP05.Controls.Add(this.p502, 1, 2);
			this.TLP05.Dock = DockStyle.Fill;
			this.TLP05.Location = new Point(3, 18);
			this.TLP05.Margin = new Padding(0);
			this.TLP05.Name = "TLP05";
			this.TLP05.RowCount = 3;
			this.TLP05.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
			this.TLP05.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
			this.TLP05.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
			this.TLP05.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
			this.TLP05.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
			this.TLP05.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
			this.TLP05.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
			this.TLP05.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
			this.TLP05.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
			this.TLP05.Size = new Size(342, 144);
			this.TLP05.TabIndex = 86;
			// 
			// l500
			// 
			this.l500.AccessibleName = "";
			this.l500.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.l500.ForeColor = Color.Black;
			this.l500.Location = new Point(0, 0);
			this.l500.Margin = new Padding(0);
			this.l500.Name = "l500";
			this.l500.Padding = new Padding(3, 9, 0, 0);
			this.l500.Size = new Size(162, 36);
			this.l500.TabIndex = 87;
			this.l500.Tag = "103";
			this.l500.Text = "Täglicher Watchdog";
			// 
			// l501
			// 
			this.l501.AccessibleName = "";
			this.l501.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.l501.ForeColor = Color.Black;
			this.l501.Location = new Point(0, 36);
			this.l501.Margin = new Padding(0);
			this.l501.Name = "l501";
			this.l501.Padding = new Padding(3, 9, 0, 0);
			this.l501.Size = new Size(162, 36);
			this.l501.TabIndex = 88;
			this.l501.Tag = "108";
			this.l501.Text = "Interval für Watchdog";
			// 
			// l502
			// 
			this.l502.AccessibleName = "";
			this.l502.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.l502.ForeColor = Color.Black;
			this.l502.Location = new Point(0, 72);
			this.l502.Margin = new Padding(0);
			this.l502.Name = "l502";
			this.l502.Padding = new Padding(3, 3, 0, 0);
			this.l502.Size = new Size(162, 36);
			this.l502.TabIndex = 89;
			this.l502.Tag = "104";
			this.l502.Text = "Startzeit für täglichen Watchdog";
			// 
			// p500
			// 
			this.p500.Controls.Add(this.chb500);
			this.p500.Controls.Add(this.tb500);
			this.p500.Location = new Point(162, 0);
			this.p500.Margin = new Padding(0);
			this.p500.Name = "p500";
			this.p500.Padding = new Padding(0, 6, 0, 0);
			this.p500.Size = new Size(180, 36);
			this.p500.TabIndex = 90;
			// 
			// chb500
			// 
			this.chb500.CheckAlign = ContentAlignment.TopLeft;
			this.chb500.Dock = DockStyle.Left;
			this.chb500.Location = new Point(0, 6);
			this.chb500.Margin = new Padding(0);
			this.chb500.Name = "chb500";
			this.chb500.Padding = new Padding(0, 2, 0, 0);
			this.chb500.Size = new Size(27, 30);
			this.chb500.TabIndex = 90;
			this.chb500.UseVisualStyleBackColor = true;
			this.chb500.CheckedChanged += new EventHandler(this.Chb500_CheckedChanged);
			// 
			// tb500
			// 
			this.tb500.AccessibleName = "";
			this.tb500.BackColor = SystemColors.ControlLightLight;
			this.tb500.Dock = DockStyle.Right;
			this.tb500.Enabled = false;
			this.tb500.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.tb500.Location = new Point(9, 6);
			this.tb500.Margin = new Padding(0);
			this.tb500.MaxLength = 1;
			this.tb500.Name = "tb500";
			this.tb500.ReadOnly = true;
			this.tb500.Size = new Size(171, 21);
			this.tb500.TabIndex = 90;
			this.tb500.TabStop = false;
			this.tb500.Tag = "103";
			this.tb500.Visible = false;
			this.tb500.TextChanged += new EventHandler(this.Tb500_TextChanged);
			// 
			// p501
			// 
			this.p501.Controls.Add(this.cb501);
			this.p501.Controls.Add(this.tb501);
			this.p501.Location = new Point(162, 36);
			this.p501.Margin = new Padding(0);
			this.p501.Name = "p501";
			this.p501.Padding = new Padding(0, 6, 0, 0);
			this.p501.Size = new Size(180, 36);
			this.p501.TabIndex = 91;
			// 
			// cb501
			// 
			this.cb501.BackColor = SystemColors.ControlLightLight;
			this.cb501.Dock = DockStyle.Left;
			this.cb501.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cb501.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.cb501.FormattingEnabled = true;
			this.cb501.Items.AddRange(new object[] { "every 24 h", "every 12 h", "every 6 h", "every 3 h", "every 2 h", "every 1 h" });
			this.cb501.Location = new Point(0, 6);
			this.cb501.Margin = new Padding(0);
			this.cb501.MaxLength = 9;
			this.cb501.Name = "cb501";
			this.cb501.Size = new Size(171, 23);
			this.cb501.TabIndex = 93;
			this.cb501.SelectedIndexChanged += new EventHandler(this.Cb501_SelectedIndexChanged);
			// 
			// tb501
			// 
			this.tb501.AccessibleName = "";
			this.tb501.BackColor = SystemColors.ControlLightLight;
			this.tb501.Dock = DockStyle.Right;
			this.tb501.Enabled = false;
			this.tb501.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.tb501.Location = new Point(9, 6);
			this.tb501.Margin = new Padding(0);
			this.tb501.MaxLength = 1;
			this.tb501.Name = "tb501";
			this.tb501.ReadOnly = true;
			this.tb501.Size = new Size(171, 21);
			this.tb501.TabIndex = 92;
			this.tb501.TabStop = false;
			this.tb501.Tag = "108";
			this.tb501.Visible = false;
			this.tb501.TextChanged += new EventHandler(this.Tb501_TextChanged);
			// 
			// p502
			// 
			this.p502.Controls.Add(this.dtp502);
			this.p502.Controls.Add(this.tb502);
			this.p502.Location = new Point(162, 72);
			this.p502.Margin = new Padding(0);
			this.p502.Name = "p502";
			this.p502.Padding = new Padding(0, 6, 0, 0);
			this.p502.Size = new Size(180, 36);
			this.p502.TabIndex = 94;
			// 
			// dtp502
			// 
			this.dtp502.CustomFormat = "HH:mm";
			this.dtp502.Dock = DockStyle.Left;
			this.dtp502.Format = DateTimePickerFormat.Custom;
			this.dtp502.Location = new Point(0, 6);
			this.dtp502.Name = "dtp502";
			this.dtp502.ShowUpDown = true;
			this.dtp502.Size = new Size(63, 21);
			this.dtp502.TabIndex = 96;
			this.dtp502.ValueChanged += new EventHandler(this.Dtp502_ValueChanged);
			// 
			// tb502
			// 
			this.tb502.AccessibleName = "";
			this.tb502.BackColor = SystemColors.ControlLightLight;
			this.tb502.Dock = DockStyle.Right;
			this.tb502.Enabled = false;
			this.tb502.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.tb502.Location = new Point(9, 6);
			this.tb502.Margin = new Padding(0);
			this.tb502.MaxLength = 4;
			this.tb502.Name = "tb502";
			this.tb502.ReadOnly = true;
			this.tb502.Size = new Size(171, 21);
			this.tb502.TabIndex = 95;
			this.tb502.TabStop = false;
			this.tb502.Tag = "104";
			this.tb502.Visible = false;
			this.tb502.TextChanged += new EventHandler(this.Tb502_TextChanged);
			// 
			// panel32
			// 
			this.panel32.BackColor = Color.Black;
			this.panel32.Dock = DockStyle.Top;
			this.panel32.Location = new Point(3, 17);
			this.panel32.Name = "panel32";
			this.panel32.Size = new Size(342, 1);
			this.panel32.TabIndex = 85;
			// 
			// GB_04
			// 
			this.GB_04.AccessibleName = "SIM / Netzzugang|SIM / Network access";
			this.GB_04.Controls.Add(this.TLP04);
			this.GB_04.Controls.Add(this.panel29);
			this.GB_04.Dock = DockStyle.Top;
			this.GB_04.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.GB_04.Location = new Point(0, 0);
			this.GB_04.Margin = new Padding(0);
			this.GB_04.Name = "GB_04";
			this.GB_04.Size = new Size(348, 237);
			this.GB_04.TabIndex = 67;
			this.GB_04.TabStop = false;
			this.GB_04.Text = "SIM / Netzzugang";
			// 
			// TLP04
			// 
			this.TLP04.BackColor = Color.Transparent;
			this.TLP04.BackgroundImage = Properties.Resources.TLPVerlauf;
			this.TLP04.ColumnCount = 2;
			this.TLP04.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 162F));
			this.TLP04.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 207F));
			this.TLP04.Controls.Add(this.l400, 0, 0);
			this.TLP04.Controls.Add(this.l401, 0, 1);
			this.TLP04.Controls.Add(this.l402, 0, 2);
			this.TLP04.Controls.Add(this.l403, 0, 3);
			this.TLP04.Controls.Add(this.l404, 0, 4);
			this.TLP04.Controls.Add(this.tb400, 1, 0);
			this.TLP04.Controls.Add(this.p401, 1, 1);
			this.TLP04.Controls.Add(this.nud402, 1, 2);
			this.TLP04.Controls.Add(this.nud403, 1, 3);
			this.TLP04.Controls.Add(this.p404, 1, 4);
			this.TLP04.Dock = DockStyle.Fill;
			this.TLP04.Location = new Point(3, 18);
			this.TLP04.Margin = new Padding(0);
			this.TLP04.Name = "TLP04";
			this.TLP04.RowCount = 5;
			this.TLP04.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
			this.TLP04.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
			this.TLP04.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
			this.TLP04.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
			this.TLP04.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
			this.TLP04.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
			this.TLP04.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
			this.TLP04.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
			this.TLP04.Size = new Size(342, 216);
			this.TLP04.TabIndex = 69;
			// 
			// l400
			// 
			this.l400.AccessibleName = "";
			this.l400.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.l400.ForeColor = Color.Black;
			this.l400.Location = new Point(0, 0);
			this.l400.Margin = new Padding(0);
			this.l400.Name = "l400";
			this.l400.Padding = new Padding(3, 9, 0, 0);
			this.l400.Size = new Size(162, 36);
			this.l400.TabIndex = 70;
			this.l400.Tag = "111";
			this.l400.Text = "PIN";
			// 
			// l401
			// 
			this.l401.AccessibleName = "";
			this.l401.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.l401.ForeColor = Color.Black;
			this.l401.Location = new Point(0, 36);
			this.l401.Margin = new Padding(0);
			this.l401.Name = "l401";
			this.l401.Padding = new Padding(3, 9, 0, 0);
			this.l401.Size = new Size(162, 36);
			this.l401.TabIndex = 71;
			this.l401.Tag = "120";
			this.l401.Text = "Operator Setz-Modus";
			// 
			// l402
			// 
			this.l402.AccessibleName = "";
			this.l402.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.l402.ForeColor = Color.Black;
			this.l402.Location = new Point(0, 72);
			this.l402.Margin = new Padding(0);
			this.l402.Name = "l402";
			this.l402.Padding = new Padding(3, 9, 0, 0);
			this.l402.Size = new Size(162, 36);
			this.l402.TabIndex = 72;
			this.l402.Tag = "121";
			this.l402.Text = "Operator Setz-Delay";
			// 
			// l403
			// 
			this.l403.AccessibleName = "";
			this.l403.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.l403.ForeColor = Color.Black;
			this.l403.Location = new Point(0, 108);
			this.l403.Margin = new Padding(0);
			this.l403.Name = "l403";
			this.l403.Padding = new Padding(3, 9, 0, 0);
			this.l403.Size = new Size(162, 36);
			this.l403.TabIndex = 73;
			this.l403.Tag = "95";
			this.l403.Text = "Rufannahme-Verzögerung";
			// 
			// l404
			// 
			this.l404.AccessibleName = "";
			this.l404.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.l404.ForeColor = Color.Black;
			this.l404.Location = new Point(0, 144);
			this.l404.Margin = new Padding(0);
			this.l404.Name = "l404";
			this.l404.Padding = new Padding(3, 3, 0, 0);
			this.l404.Size = new Size(162, 36);
			this.l404.TabIndex = 74;
			this.l404.Tag = "123";
			this.l404.Text = "Zyklische Abfrage der Rufumleitung";
			// 
			// tb400
			// 
			this.tb400.BackColor = SystemColors.ControlLightLight;
			this.tb400.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.tb400.Location = new Point(162, 6);
			this.tb400.Margin = new Padding(0, 6, 9, 0);
			this.tb400.MaxLength = 9;
			this.tb400.Name = "tb400";
			this.tb400.Size = new Size(171, 21);
			this.tb400.TabIndex = 75;
			this.tb400.Tag = "111";
			this.tb400.TextChanged += new EventHandler(this.Tb400_TextChanged);
			// 
			// p401
			// 
			this.p401.Controls.Add(this.cb401);
			this.p401.Controls.Add(this.tb401);
			this.p401.Location = new Point(162, 36);
			this.p401.Margin = new Padding(0);
			this.p401.Name = "p401";
			this.p401.Padding = new Padding(0, 6, 0, 0);
			this.p401.Size = new Size(180, 36);
			this.p401.TabIndex = 76;
			// 
			// cb401
			// 
			this.cb401.BackColor = SystemColors.ControlLightLight;
			this.cb401.Dock = DockStyle.Left;
			this.cb401.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cb401.DropDownWidth = 200;
			this.cb401.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.cb401.FormattingEnabled = true;
			this.cb401.Items.AddRange(new object[] { "roaming permitted", "no roaming", "roaming permitted (with check)" });
			this.cb401.Location = new Point(0, 6);
			this.cb401.Margin = new Padding(0);
			this.cb401.MaxLength = 9;
			this.cb401.Name = "cb401";
			this.cb401.Size = new Size(171, 23);
			this.cb401.TabIndex = 78;
			this.cb401.SelectedIndexChanged += new EventHandler(this.Cb401_SelectedIndexChanged);
			// 
			// tb401
			// 
			this.tb401.AccessibleName = "";
			this.tb401.BackColor = SystemColors.ControlLightLight;
			this.tb401.Dock = DockStyle.Right;
			this.tb401.Enabled = false;
			this.tb401.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.tb401.Location = new Point(9, 6);
			this.tb401.Margin = new Padding(0);
			this.tb401.MaxLength = 1;
			this.tb401.Name = "tb401";
			this.tb401.ReadOnly = true;
			this.tb401.Size = new Size(171, 21);
			this.tb401.TabIndex = 77;
			this.tb401.TabStop = false;
			this.tb401.Tag = "120";
			this.tb401.Visible = false;
			this.tb401.TextChanged += new EventHandler(this.Tb401_TextChanged);
			// 
			// nud402
			// 
			this.nud402.BackColor = SystemColors.ControlLightLight;
			this.nud402.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.nud402.Location = new Point(162, 78);
			this.nud402.Margin = new Padding(0, 6, 9, 0);
			this.nud402.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
			this.nud402.Minimum = new decimal(new int[] { 15, 0, 0, 0 });
			this.nud402.Name = "nud402";
			this.nud402.Size = new Size(63, 21);
			this.nud402.TabIndex = 79;
			this.nud402.Tag = "121";
			this.nud402.Value = new decimal(new int[] { 15, 0, 0, 0 });
			this.nud402.KeyUp += new KeyEventHandler(this.Nud402_KeyUp);
			// 
			// nud403
			// 
			this.nud403.BackColor = SystemColors.ControlLightLight;
			this.nud403.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.nud403.Location = new Point(162, 114);
			this.nud403.Margin = new Padding(0, 6, 9, 0);
			this.nud403.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
			this.nud403.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nud403.Name = "nud403";
			this.nud403.Size = new Size(63, 21);
			this.nud403.TabIndex = 80;
			this.nud403.Tag = "95";
			this.nud403.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.nud403.KeyUp += new KeyEventHandler(this.Nud403_KeyUp);
			// 
			// p404
			// 
			this.p404.Controls.Add(this.cb404);
			this.p404.Controls.Add(this.tb404);
			this.p404.Location = new Point(162, 144);
			this.p404.Margin = new Padding(0);
			this.p404.Name = "p404";
			this.p404.Padding = new Padding(0, 6, 0, 0);
			this.p404.Size = new Size(180, 36);
			this.p404.TabIndex = 81;
			// 
			// cb404
			// 
			this.cb404.BackColor = SystemColors.ControlLightLight;
			this.cb404.Dock = DockStyle.Left;
			this.cb404.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cb404.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.cb404.FormattingEnabled = true;
			this.cb404.Items.AddRange(new object[] { "active", "passive" });
			this.cb404.Location = new Point(0, 6);
			this.cb404.Margin = new Padding(0);
			this.cb404.MaxLength = 9;
			this.cb404.Name = "cb404";
			this.cb404.Size = new Size(171, 23);
			this.cb404.TabIndex = 83;
			this.cb404.SelectedIndexChanged += new EventHandler(this.Cb404_SelectedIndexChanged);
			// 
			// tb404
			// 
			this.tb404.AccessibleName = "";
			this.tb404.BackColor = SystemColors.ControlLightLight;
			this.tb404.Dock = DockStyle.Right;
			this.tb404.Enabled = false;
			this.tb404.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.tb404.Location = new Point(9, 6);
			this.tb404.Margin = new Padding(0);
			this.tb404.MaxLength = 1;
			this.tb404.Name = "tb404";
			this.tb404.ReadOnly = true;
			this.tb404.Size = new Size(171, 21);
			this.tb404.TabIndex = 82;
			this.tb404.TabStop = false;
			this.tb404.Tag = "123";
			this.tb404.Visible = false;
			this.tb404.TextChanged += new EventHandler(this.Tb404_TextChanged);
			// 
			// panel29
			// 
			this.panel29.BackColor = Color.Black;
			this.panel29.Dock = DockStyle.Top;
			this.panel29.Location = new Point(3, 17);
			this.panel29.Name = "panel29";
			this.panel29.Size = new Size(342, 1);
			this.panel29.TabIndex = 68;
			// 
			// P_TrennSenkrecht
			// 
			this.P_TrennSenkrecht.Dock = DockStyle.Left;
			this.P_TrennSenkrecht.Location = new Point(357, 6);
			this.P_TrennSenkrecht.Name = "P_TrennSenkrecht";
			this.P_TrennSenkrecht.Size = new Size(6, 600);
			this.P_TrennSenkrecht.TabIndex = 65;
			// 
			// P_LeftSide
			// 
			this.P_LeftSide.Controls.Add(this.GB_03);
			this.P_LeftSide.Controls.Add(this.GB_02);
			this.P_LeftSide.Controls.Add(this.GB_01);
			this.P_LeftSide.Dock = DockStyle.Left;
			this.P_LeftSide.Location = new Point(9, 6);
			this.P_LeftSide.Margin = new Padding(0);
			this.P_LeftSide.Name = "P_LeftSide";
			this.P_LeftSide.Size = new Size(348, 600);
			this.P_LeftSide.TabIndex = 19;
			// 
			// GB_03
			// 
			this.GB_03.AccessibleName = "Sonstige|Other";
			this.GB_03.Controls.Add(this.TLP03);
			this.GB_03.Controls.Add(this.panel2);
			this.GB_03.Dock = DockStyle.Top;
			this.GB_03.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.GB_03.Location = new Point(0, 402);
			this.GB_03.Margin = new Padding(0);
			this.GB_03.Name = "GB_03";
			this.GB_03.Size = new Size(348, 165);
			this.GB_03.TabIndex = 50;
			this.GB_03.TabStop = false;
			this.GB_03.Text = "Sonstige";
			// 
			// TLP03
			// 
			this.TLP03.BackColor = Color.Transparent;
			this.TLP03.BackgroundImage = Properties.Resources.TLPVerlauf;
			this.TLP03.ColumnCount = 2;
			this.TLP03.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 162F));
			this.TLP03.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 180F));
			this.TLP03.Controls.Add(this.l300, 0, 0);
			this.TLP03.Controls.Add(this.l301, 0, 1);
			this.TLP03.Controls.Add(this.l302, 0, 2);
			this.TLP03.Controls.Add(this.l303, 0, 3);
			this.TLP03.Controls.Add(this.p300, 1, 0);
			this.TLP03.Controls.Add(this.chb301, 1, 1);
			this.TLP03.Controls.Add(this.tb302, 1, 2);
			this.TLP03.Controls.Add(this.p303, 1, 3);
			this.TLP03.Dock = DockStyle.Fill;
			this.TLP03.Location = new Point(3, 18);
			this.TLP03.Margin = new Padding(0);
			this.TLP03.Name = "TLP03";
			this.TLP03.RowCount = 4;
			this.TLP03.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
			this.TLP03.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
			this.TLP03.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
			this.TLP03.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
			this.TLP03.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
			this.TLP03.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
			this.TLP03.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
			this.TLP03.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
			this.TLP03.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
			this.TLP03.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			this.TLP03.Size = new Size(342, 144);
			this.TLP03.TabIndex = 52;
			// 
			// l300
			// 
			this.l300.AccessibleName = "";
			this.l300.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.l300.ForeColor = Color.Black;
			this.l300.Location = new Point(0, 0);
			this.l300.Margin = new Padding(0);
			this.l300.Name = "l300";
			this.l300.Padding = new Padding(3, 9, 0, 0);
			this.l300.Size = new Size(162, 36);
			this.l300.TabIndex = 53;
			this.l300.Tag = "98";
			this.l300.Text = "Bearer Service";
			// 
			// l301
			// 
			this.l301.AccessibleName = "";
			this.l301.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.l301.ForeColor = Color.Black;
			this.l301.Location = new Point(0, 36);
			this.l301.Margin = new Padding(0);
			this.l301.Name = "l301";
			this.l301.Padding = new Padding(3, 9, 0, 0);
			this.l301.Size = new Size(162, 36);
			this.l301.TabIndex = 54;
			this.l301.Tag = "100";
			this.l301.Text = "Daten-Kompression";
			// 
			// l302
			// 
			this.l302.AccessibleName = "";
			this.l302.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.l302.ForeColor = Color.Black;
			this.l302.Location = new Point(0, 72);
			this.l302.Margin = new Padding(0);
			this.l302.Name = "l302";
			this.l302.Padding = new Padding(3, 9, 0, 0);
			this.l302.Size = new Size(162, 36);
			this.l302.TabIndex = 55;
			this.l302.Tag = "101";
			this.l302.Text = "Länder-Code";
			// 
			// l303
			// 
			this.l303.AccessibleName = "";
			this.l303.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.l303.ForeColor = Color.Black;
			this.l303.Location = new Point(0, 108);
			this.l303.Margin = new Padding(0);
			this.l303.Name = "l303";
			this.l303.Padding = new Padding(3, 9, 0, 0);
			this.l303.Size = new Size(162, 36);
			this.l303.TabIndex = 56;
			this.l303.Tag = "109";
			this.l303.Text = "Leitstelle Datenformat";
			// 
			// p300
			// 
			this.p300.Controls.Add(this.cb300);
			this.p300.Controls.Add(this.tb300);
			this.p300.Location = new Point(162, 0);
			this.p300.Margin = new Padding(0);
			this.p300.Name = "p300";
			this.p300.Padding = new Padding(0, 6, 0, 0);
			this.p300.Size = new Size(180, 36);
			this.p300.TabIndex = 57;
			// 
			// cb300
			// 
			this.cb300.BackColor = SystemColors.ControlLightLight;
			this.cb300.Dock = DockStyle.Left;
			this.cb300.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cb300.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.cb300.FormattingEnabled = true;
			this.cb300.Items.AddRange(new object[] { "autobauding", "9600 bps (V.32)", "14400 bps (V.34)", "9600 bps (V.110)", "14400 bps (V.110)" });
			this.cb300.Location = new Point(0, 6);
			this.cb300.Margin = new Padding(0);
			this.cb300.MaxLength = 9;
			this.cb300.Name = "cb300";
			this.cb300.Size = new Size(171, 23);
			this.cb300.TabIndex = 59;
			this.cb300.SelectedIndexChanged += new EventHandler(this.Cb300_SelectedIndexChanged);
			// 
			// tb300
			// 
			this.tb300.AccessibleName = "";
			this.tb300.BackColor = SystemColors.ControlLightLight;
			this.tb300.Dock = DockStyle.Right;
			this.tb300.Enabled = false;
			this.tb300.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.tb300.Location = new Point(9, 6);
			this.tb300.Margin = new Padding(0);
			this.tb300.MaxLength = 2;
			this.tb300.Name = "tb300";
			this.tb300.ReadOnly = true;
			this.tb300.Size = new Size(171, 21);
			this.tb300.TabIndex = 58;
			this.tb300.TabStop = false;
			this.tb300.Tag = "98";
			this.tb300.Visible = false;
			this.tb300.TextChanged += new EventHandler(this.Tb300_TextChanged);
			// 
			// chb301
			// 
			this.chb301.CheckAlign = ContentAlignment.TopLeft;
			this.chb301.Location = new Point(165, 45);
			this.chb301.Margin = new Padding(3, 9, 0, 0);
			this.chb301.Name = "chb301";
			this.chb301.Size = new Size(27, 27);
			this.chb301.TabIndex = 60;
			this.chb301.Tag = "100";
			this.chb301.UseVisualStyleBackColor = true;
			// 
			// tb302
			// 
			this.tb302.AccessibleName = "";
			this.tb302.BackColor = SystemColors.ControlLightLight;
			this.tb302.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.tb302.Location = new Point(162, 78);
			this.tb302.Margin = new Padding(0, 6, 9, 0);
			this.tb302.MaxLength = 2;
			this.tb302.Name = "tb302";
			this.tb302.Size = new Size(171, 21);
			this.tb302.TabIndex = 61;
			this.tb302.Tag = "101";
			this.tb302.TextChanged += new EventHandler(this.Tb302_TextChanged);
			// 
			// p303
			// 
			this.p303.Controls.Add(this.cb303);
			this.p303.Controls.Add(this.tb303);
			this.p303.Location = new Point(162, 108);
			this.p303.Margin = new Padding(0);
			this.p303.Name = "p303";
			this.p303.Padding = new Padding(0, 6, 0, 0);
			this.p303.Size = new Size(180, 36);
			this.p303.TabIndex = 62;
			// 
			// cb303
			// 
			this.cb303.BackColor = SystemColors.ControlLightLight;
			this.cb303.Dock = DockStyle.Left;
			this.cb303.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cb303.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.cb303.FormattingEnabled = true;
			this.cb303.Items.AddRange(new object[] { "7E1", "8N1" });
			this.cb303.Location = new Point(0, 6);
			this.cb303.Margin = new Padding(0);
			this.cb303.MaxLength = 9;
			this.cb303.Name = "cb303";
			this.cb303.Size = new Size(171, 23);
			this.cb303.TabIndex = 64;
			this.cb303.SelectedIndexChanged += new EventHandler(this.Cb303_SelectedIndexChanged);
			// 
			// tb303
			// 
			this.tb303.AccessibleName = "";
			this.tb303.BackColor = SystemColors.ControlLightLight;
			this.tb303.Dock = DockStyle.Right;
			this.tb303.Enabled = false;
			this.tb303.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.tb303.Location = new Point(9, 6);
			this.tb303.Margin = new Padding(0);
			this.tb303.MaxLength = 1;
			this.tb303.Name = "tb303";
			this.tb303.ReadOnly = true;
			this.tb303.Size = new Size(171, 21);
			this.tb303.TabIndex = 63;
			this.tb303.TabStop = false;
			this.tb303.Tag = "109";
			this.tb303.Visible = false;
			this.tb303.TextChanged += new EventHandler(this.Tb303_TextChanged);
			// 
			// panel2
			// 
			this.panel2.BackColor = Color.Black;
			this.panel2.Dock = DockStyle.Top;
			this.panel2.Location = new Point(3, 17);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(342, 1);
			this.panel2.TabIndex = 51;
			// 
			// GB_02
			// 
			this.GB_02.AccessibleName = "Zählerinterface|Meter interface";
			this.GB_02.Controls.Add(this.TLP02);
			this.GB_02.Controls.Add(this.panel1);
			this.GB_02.Dock = DockStyle.Top;
			this.GB_02.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.GB_02.Location = new Point(0, 237);
			this.GB_02.Margin = new Padding(0);
			this.GB_02.Name = "GB_02";
			this.GB_02.Size = new Size(348, 165);
			this.GB_02.TabIndex = 35;
			this.GB_02.TabStop = false;
			this.GB_02.Text = "Zählerinterface";
			// 
			// TLP02
			// 
			this.TLP02.BackColor = Color.Transparent;
			this.TLP02.BackgroundImage = Properties.Resources.TLPVerlauf;
			this.TLP02.ColumnCount = 2;
			this.TLP02.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 162F));
			this.TLP02.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 180F));
			this.TLP02.Controls.Add(this.l200, 0, 0);
			this.TLP02.Controls.Add(this.l201, 0, 1);
			this.TLP02.Controls.Add(this.l202, 0, 2);
			this.TLP02.Controls.Add(this.l203, 0, 3);
			this.TLP02.Controls.Add(this.p200, 1, 0);
			this.TLP02.Controls.Add(this.p201, 1, 1);
			this.TLP02.Controls.Add(this.nud202, 1, 2);
			this.TLP02.Controls.Add(this.p203, 1, 3);
			this.TLP02.Dock = DockStyle.Fill;
			this.TLP02.Location = new Point(3, 18);
			this.TLP02.Margin = new Padding(0);
			this.TLP02.Name = "TLP02";
			this.TLP02.RowCount = 5;
			this.TLP02.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
			this.TLP02.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
			this.TLP02.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
			this.TLP02.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
			this.TLP02.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
			this.TLP02.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
			this.TLP02.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
			this.TLP02.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
			this.TLP02.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
			this.TLP02.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			this.TLP02.Size = new Size(342, 144);
			this.TLP02.TabIndex = 37;
			// 
			// l200
			// 
			this.l200.AccessibleName = "";
			this.l200.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.l200.ForeColor = Color.Black;
			this.l200.Location = new Point(0, 0);
			this.l200.Margin = new Padding(0);
			this.l200.Name = "l200";
			this.l200.Padding = new Padding(3, 9, 0, 0);
			this.l200.Size = new Size(162, 36);
			this.l200.TabIndex = 38;
			this.l200.Tag = "91";
			this.l200.Text = "Datenformat";
			// 
			// l201
			// 
			this.l201.AccessibleName = "";
			this.l201.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.l201.ForeColor = Color.Black;
			this.l201.Location = new Point(0, 36);
			this.l201.Margin = new Padding(0);
			this.l201.Name = "l201";
			this.l201.Padding = new Padding(3, 9, 0, 0);
			this.l201.Size = new Size(162, 36);
			this.l201.TabIndex = 39;
			this.l201.Tag = "92";
			this.l201.Text = "Mode-C Monitoring";
			// 
			// l202
			// 
			this.l202.AccessibleName = "";
			this.l202.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.l202.ForeColor = Color.Black;
			this.l202.Location = new Point(0, 72);
			this.l202.Margin = new Padding(0);
			this.l202.Name = "l202";
			this.l202.Padding = new Padding(3, 9, 0, 0);
			this.l202.Size = new Size(162, 36);
			this.l202.TabIndex = 40;
			this.l202.Tag = "93";
			this.l202.Text = "Transfer-Timeout [s]";
			// 
			// l203
			// 
			this.l203.AccessibleName = "";
			this.l203.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.l203.ForeColor = Color.Black;
			this.l203.Location = new Point(0, 108);
			this.l203.Margin = new Padding(0);
			this.l203.Name = "l203";
			this.l203.Padding = new Padding(3, 9, 0, 0);
			this.l203.Size = new Size(162, 36);
			this.l203.TabIndex = 41;
			this.l203.Tag = "97";
			this.l203.Text = "Startbaudrate";
			// 
			// p200
			// 
			this.p200.Controls.Add(this.cb200);
			this.p200.Controls.Add(this.tb200);
			this.p200.Location = new Point(162, 0);
			this.p200.Margin = new Padding(0);
			this.p200.Name = "p200";
			this.p200.Padding = new Padding(0, 6, 0, 0);
			this.p200.Size = new Size(180, 29);
			this.p200.TabIndex = 42;
			// 
			// cb200
			// 
			this.cb200.BackColor = SystemColors.ControlLightLight;
			this.cb200.Dock = DockStyle.Left;
			this.cb200.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cb200.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.cb200.FormattingEnabled = true;
			this.cb200.Items.AddRange(new object[] { "7E1", "8N1" });
			this.cb200.Location = new Point(0, 6);
			this.cb200.Margin = new Padding(0);
			this.cb200.MaxLength = 9;
			this.cb200.Name = "cb200";
			this.cb200.Size = new Size(171, 23);
			this.cb200.TabIndex = 44;
			this.cb200.SelectedIndexChanged += new EventHandler(this.Cb200_SelectedIndexChanged);
			// 
			// tb200
			// 
			this.tb200.AccessibleName = "";
			this.tb200.BackColor = SystemColors.ControlLightLight;
			this.tb200.Dock = DockStyle.Right;
			this.tb200.Enabled = false;
			this.tb200.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.tb200.Location = new Point(9, 6);
			this.tb200.Margin = new Padding(0);
			this.tb200.MaxLength = 1;
			this.tb200.Name = "tb200";
			this.tb200.ReadOnly = true;
			this.tb200.Size = new Size(171, 21);
			this.tb200.TabIndex = 43;
			this.tb200.TabStop = false;
			this.tb200.Tag = "91";
			this.tb200.Visible = false;
			this.tb200.TextChanged += new EventHandler(this.Tb200_TextChanged);
			// 
			// p201
			// 
			this.p201.Controls.Add(this.chb201);
			this.p201.Controls.Add(this.tb201);
			this.p201.Location = new Point(162, 36);
			this.p201.Margin = new Padding(0);
			this.p201.Name = "p201";
			this.p201.Padding = new Padding(0, 6, 0, 0);
			this.p201.Size = new Size(180, 36);
			this.p201.TabIndex = 45;
			// 
			// chb201
			// 
			this.chb201.CheckAlign = ContentAlignment.TopLeft;
			this.chb201.Dock = DockStyle.Left;
			this.chb201.Location = new Point(0, 6);
			this.chb201.Margin = new Padding(0);
			this.chb201.Name = "chb201";
			this.chb201.Padding = new Padding(0, 2, 0, 0);
			this.chb201.Size = new Size(27, 30);
			this.chb201.TabIndex = 45;
			this.chb201.UseVisualStyleBackColor = true;
			this.chb201.CheckedChanged += new EventHandler(this.Chb201_CheckedChanged);
			// 
			// tb201
			// 
			this.tb201.AccessibleName = "";
			this.tb201.BackColor = SystemColors.ControlLightLight;
			this.tb201.Dock = DockStyle.Right;
			this.tb201.Enabled = false;
			this.tb201.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.tb201.Location = new Point(9, 6);
			this.tb201.Margin = new Padding(0);
			this.tb201.MaxLength = 1;
			this.tb201.Name = "tb201";
			this.tb201.ReadOnly = true;
			this.tb201.Size = new Size(171, 21);
			this.tb201.TabIndex = 45;
			this.tb201.TabStop = false;
			this.tb201.Tag = "92";
			this.tb201.Visible = false;
			this.tb201.TextChanged += new EventHandler(this.Tb201_TextChanged);
			// 
			// nud202
			// 
			this.nud202.BackColor = SystemColors.ControlLightLight;
			this.nud202.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.nud202.Location = new Point(162, 78);
			this.nud202.Margin = new Padding(0, 6, 9, 0);
			this.nud202.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
			this.nud202.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
			this.nud202.Name = "nud202";
			this.nud202.Size = new Size(63, 21);
			this.nud202.TabIndex = 46;
			this.nud202.Tag = "93";
			this.nud202.Value = new decimal(new int[] { 10, 0, 0, 0 });
			this.nud202.KeyUp += new KeyEventHandler(this.Nud202_KeyUp);
			// 
			// p203
			// 
			this.p203.Controls.Add(this.cb203);
			this.p203.Controls.Add(this.tb203);
			this.p203.Location = new Point(162, 108);
			this.p203.Margin = new Padding(0);
			this.p203.Name = "p203";
			this.p203.Padding = new Padding(0, 6, 0, 0);
			this.p203.Size = new Size(180, 36);
			this.p203.TabIndex = 47;
			// 
			// cb203
			// 
			this.cb203.BackColor = SystemColors.ControlLightLight;
			this.cb203.Dock = DockStyle.Left;
			this.cb203.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cb203.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.cb203.FormattingEnabled = true;
			this.cb203.Items.AddRange(new object[] { "300", "600", "1200", "2400", "4800", "9600", "19200", "38400", "57600" });
			this.cb203.Location = new Point(0, 6);
			this.cb203.Margin = new Padding(0);
			this.cb203.MaxLength = 9;
			this.cb203.Name = "cb203";
			this.cb203.Size = new Size(171, 23);
			this.cb203.TabIndex = 49;
			this.cb203.SelectedIndexChanged += new EventHandler(this.Cb203_SelectedIndexChanged);
			// 
			// tb203
			// 
			this.tb203.AccessibleName = "";
			this.tb203.BackColor = SystemColors.ControlLightLight;
			this.tb203.Dock = DockStyle.Right;
			this.tb203.Enabled = false;
			this.tb203.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.tb203.Location = new Point(9, 6);
			this.tb203.Margin = new Padding(0);
			this.tb203.MaxLength = 1;
			this.tb203.Name = "tb203";
			this.tb203.ReadOnly = true;
			this.tb203.Size = new Size(171, 21);
			this.tb203.TabIndex = 48;
			this.tb203.TabStop = false;
			this.tb203.Tag = "97";
			this.tb203.Visible = false;
			this.tb203.TextChanged += new EventHandler(this.Tb203_TextChanged);
			// 
			// panel1
			// 
			this.panel1.BackColor = Color.Black;
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Location = new Point(3, 17);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(342, 1);
			this.panel1.TabIndex = 36;
			// 
			// GB_01
			// 
			this.GB_01.AccessibleName = "";
			this.GB_01.Controls.Add(this.TLP01);
			this.GB_01.Controls.Add(this.panel35);
			this.GB_01.Dock = DockStyle.Top;
			this.GB_01.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.GB_01.Location = new Point(0, 0);
			this.GB_01.Margin = new Padding(0);
			this.GB_01.Name = "GB_01";
			this.GB_01.Size = new Size(348, 237);
			this.GB_01.TabIndex = 20;
			this.GB_01.TabStop = false;
			this.GB_01.Text = "IDs / Passwörter";
			// 
			// TLP01
			// 
			this.TLP01.BackColor = Color.Transparent;
			this.TLP01.BackgroundImage = Properties.Resources.TLPVerlauf;
			this.TLP01.ColumnCount = 2;
			this.TLP01.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 162F));
			this.TLP01.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 180F));
			this.TLP01.Controls.Add(this.l100, 0, 0);
			this.TLP01.Controls.Add(this.l101, 0, 1);
			this.TLP01.Controls.Add(this.l102, 0, 2);
			this.TLP01.Controls.Add(this.l103, 0, 3);
			this.TLP01.Controls.Add(this.l104, 0, 4);
			this.TLP01.Controls.Add(this.l105, 0, 5);
			this.TLP01.Controls.Add(this.tb100, 1, 0);
			this.TLP01.Controls.Add(this.tb101, 1, 1);
			this.TLP01.Controls.Add(this.tb102, 1, 2);
			this.TLP01.Controls.Add(this.tb103, 1, 3);
			this.TLP01.Controls.Add(this.tb104, 1, 4);
			this.TLP01.Controls.Add(this.chb105, 1, 5);
			this.TLP01.Dock = DockStyle.Fill;
			this.TLP01.Location = new Point(3, 18);
			this.TLP01.Margin = new Padding(0);
			this.TLP01.Name = "TLP01";
			this.TLP01.RowCount = 6;
			this.TLP01.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
			this.TLP01.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
			this.TLP01.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
			this.TLP01.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
			this.TLP01.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
			this.TLP01.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
			this.TLP01.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
			this.TLP01.Size = new Size(342, 216);
			this.TLP01.TabIndex = 22;
			// 
			// l100
			// 
			this.l100.AccessibleName = "";
			this.l100.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.l100.ForeColor = Color.Black;
			this.l100.Location = new Point(0, 0);
			this.l100.Margin = new Padding(0);
			this.l100.Name = "l100";
			this.l100.Padding = new Padding(3, 9, 0, 0);
			this.l100.Size = new Size(162, 36);
			this.l100.TabIndex = 23;
			this.l100.Tag = "75";
			this.l100.Text = "Kommunikations-ID";
			// 
			// l101
			// 
			this.l101.AccessibleName = "";
			this.l101.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.l101.ForeColor = Color.Black;
			this.l101.Location = new Point(0, 36);
			this.l101.Margin = new Padding(0);
			this.l101.Name = "l101";
			this.l101.Padding = new Padding(3, 9, 0, 0);
			this.l101.Size = new Size(162, 36);
			this.l101.TabIndex = 24;
			this.l101.Tag = "2";
			this.l101.Text = "Netzversorger-Firmen-ID";
			// 
			// l102
			// 
			this.l102.AccessibleName = "";
			this.l102.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.l102.ForeColor = Color.Black;
			this.l102.Location = new Point(0, 72);
			this.l102.Margin = new Padding(0);
			this.l102.Name = "l102";
			this.l102.Padding = new Padding(3, 9, 0, 0);
			this.l102.Size = new Size(162, 36);
			this.l102.TabIndex = 25;
			this.l102.Tag = "20";
			this.l102.Text = "Geräteadresse";
			// 
			// l103
			// 
			this.l103.AccessibleName = "";
			this.l103.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.l103.ForeColor = Color.Black;
			this.l103.Location = new Point(0, 108);
			this.l103.Margin = new Padding(0);
			this.l103.Name = "l103";
			this.l103.Padding = new Padding(3, 9, 0, 0);
			this.l103.Size = new Size(162, 36);
			this.l103.TabIndex = 26;
			this.l103.Tag = "38";
			this.l103.Text = "Passwort";
			// 
			// l104
			// 
			this.l104.AccessibleName = "";
			this.l104.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.l104.ForeColor = Color.Black;
			this.l104.Location = new Point(0, 144);
			this.l104.Margin = new Padding(0);
			this.l104.Name = "l104";
			this.l104.Padding = new Padding(3, 9, 0, 0);
			this.l104.Size = new Size(162, 27);
			this.l104.TabIndex = 27;
			this.l104.Tag = "57";
			this.l104.Text = "Leitstellen Passwort";
			// 
			// l105
			// 
			this.l105.AccessibleName = "";
			this.l105.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.l105.ForeColor = Color.Black;
			this.l105.Location = new Point(0, 180);
			this.l105.Margin = new Padding(0);
			this.l105.Name = "l105";
			this.l105.Padding = new Padding(3, 9, 0, 0);
			this.l105.Size = new Size(162, 27);
			this.l105.TabIndex = 28;
			this.l105.Tag = "54";
			this.l105.Text = "Leitstellen Passwort Aktiv";
			// 
			// tb100
			// 
			this.tb100.AccessibleName = "";
			this.tb100.BackColor = SystemColors.ControlLightLight;
			this.tb100.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.tb100.Location = new Point(162, 6);
			this.tb100.Margin = new Padding(0, 6, 9, 0);
			this.tb100.MaxLength = 16;
			this.tb100.Name = "tb100";
			this.tb100.Size = new Size(171, 21);
			this.tb100.TabIndex = 29;
			this.tb100.Tag = "75";
			this.tb100.TextChanged += new EventHandler(this.Tb100_TextChanged);
			// 
			// tb101
			// 
			this.tb101.AccessibleName = "";
			this.tb101.BackColor = SystemColors.ControlLightLight;
			this.tb101.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.tb101.Location = new Point(162, 42);
			this.tb101.Margin = new Padding(0, 6, 9, 0);
			this.tb101.MaxLength = 16;
			this.tb101.Name = "tb101";
			this.tb101.Size = new Size(171, 21);
			this.tb101.TabIndex = 30;
			this.tb101.Tag = "2";
			this.tb101.TextChanged += new EventHandler(this.Tb101_TextChanged);
			// 
			// tb102
			// 
			this.tb102.AccessibleName = "";
			this.tb102.BackColor = SystemColors.ControlLightLight;
			this.tb102.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.tb102.Location = new Point(162, 78);
			this.tb102.Margin = new Padding(0, 6, 9, 0);
			this.tb102.MaxLength = 16;
			this.tb102.Name = "tb102";
			this.tb102.Size = new Size(171, 21);
			this.tb102.TabIndex = 31;
			this.tb102.Tag = "20";
			this.tb102.TextChanged += new EventHandler(this.Tb102_TextChanged);
			// 
			// tb103
			// 
			this.tb103.AccessibleName = "";
			this.tb103.BackColor = SystemColors.ControlLightLight;
			this.tb103.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.tb103.Location = new Point(162, 114);
			this.tb103.Margin = new Padding(0, 6, 9, 0);
			this.tb103.MaxLength = 16;
			this.tb103.Name = "tb103";
			this.tb103.Size = new Size(171, 21);
			this.tb103.TabIndex = 32;
			this.tb103.Tag = "38";
			this.tb103.TextChanged += new EventHandler(this.Tb103_TextChanged);
			// 
			// tb104
			// 
			this.tb104.AccessibleName = "";
			this.tb104.BackColor = SystemColors.ControlLightLight;
			this.tb104.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.tb104.Location = new Point(162, 150);
			this.tb104.Margin = new Padding(0, 6, 9, 0);
			this.tb104.MaxLength = 16;
			this.tb104.Name = "tb104";
			this.tb104.Size = new Size(171, 21);
			this.tb104.TabIndex = 33;
			this.tb104.Tag = "57";
			this.tb104.TextChanged += new EventHandler(this.Tb104_TextChanged);
			// 
			// chb105
			// 
			this.chb105.CheckAlign = ContentAlignment.TopLeft;
			this.chb105.Location = new Point(165, 189);
			this.chb105.Margin = new Padding(3, 9, 0, 0);
			this.chb105.Name = "chb105";
			this.chb105.Size = new Size(27, 27);
			this.chb105.TabIndex = 34;
			this.chb105.Tag = "54";
			this.chb105.UseVisualStyleBackColor = true;
			// 
			// panel35
			// 
			this.panel35.BackColor = Color.Black;
			this.panel35.Dock = DockStyle.Top;
			this.panel35.Location = new Point(3, 17);
			this.panel35.Name = "panel35";
			this.panel35.Size = new Size(342, 1);
			this.panel35.TabIndex = 21;
			// 
			// P_Config
			// 
			this.P_Config.Controls.Add(this.B_RemovConfig);
			this.P_Config.Controls.Add(this.CB_ConfigID);
			this.P_Config.Controls.Add(this.L_60Title);
			this.P_Config.Controls.Add(this.B_AddConfig);
			this.P_Config.Dock = DockStyle.Top;
			this.P_Config.Location = new Point(0, 0);
			this.P_Config.Margin = new Padding(0);
			this.P_Config.Name = "P_Config";
			this.P_Config.Size = new Size(738, 36);
			this.P_Config.TabIndex = 12;
			// 
			// B_RemovConfig
			// 
			this.B_RemovConfig.BackgroundImage = Properties.Resources.ButtonVerlauf;
			this.B_RemovConfig.Font = new Font("Webdings", 11F);
			this.B_RemovConfig.Location = new Point(315, 6);
			this.B_RemovConfig.Margin = new Padding(0);
			this.B_RemovConfig.Name = "B_RemovConfig";
			this.B_RemovConfig.Padding = new Padding(0, 0, 0, 4);
			this.B_RemovConfig.Size = new Size(27, 27);
			this.B_RemovConfig.TabIndex = 16;
			this.B_RemovConfig.Text = "r";
			this.B_RemovConfig.UseCompatibleTextRendering = true;
			this.B_RemovConfig.UseVisualStyleBackColor = true;
			// 
			// CB_ConfigID
			// 
			this.CB_ConfigID.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.CB_ConfigID.ForeColor = Color.Black;
			this.CB_ConfigID.FormattingEnabled = true;
			this.CB_ConfigID.Location = new Point(162, 6);
			this.CB_ConfigID.Name = "CB_ConfigID";
			this.CB_ConfigID.Size = new Size(126, 27);
			this.CB_ConfigID.TabIndex = 14;
			this.CB_ConfigID.Tag = "configname";
			// 
			// L_60Title
			// 
			this.L_60Title.AccessibleName = "KONFIGURATION|CONFIGURATION";
			this.L_60Title.Dock = DockStyle.Left;
			this.L_60Title.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.L_60Title.Location = new Point(0, 0);
			this.L_60Title.Name = "L_60Title";
			this.L_60Title.Padding = new Padding(9, 0, 0, 0);
			this.L_60Title.Size = new Size(162, 36);
			this.L_60Title.TabIndex = 13;
			this.L_60Title.Text = "KONFIGURATION";
			this.L_60Title.TextAlign = ContentAlignment.MiddleLeft;
			this.L_60Title.UseCompatibleTextRendering = true;
			// 
			// B_AddConfig
			// 
			this.B_AddConfig.AccessibleDescription = "210";
			this.B_AddConfig.AccessibleName = "";
			this.B_AddConfig.BackgroundImage = Properties.Resources.ButtonVerlauf;
			this.B_AddConfig.Font = new Font("Wingdings", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 2);
			this.B_AddConfig.Location = new Point(288, 6);
			this.B_AddConfig.Margin = new Padding(0);
			this.B_AddConfig.Name = "B_AddConfig";
			this.B_AddConfig.Size = new Size(27, 27);
			this.B_AddConfig.TabIndex = 15;
			this.B_AddConfig.Text = "<";
			this.B_AddConfig.TextAlign = ContentAlignment.TopCenter;
			this.toolTip1.SetToolTip(this.B_AddConfig, "Aktualisiert/Speichert die derzeit angezeigte Konfiguration unter angegebenen Namen");
			this.B_AddConfig.UseCompatibleTextRendering = true;
			this.B_AddConfig.UseVisualStyleBackColor = true;
			// 
			// B_Toggle
			// 
			this.B_Toggle.AccessibleName = "";
			this.B_Toggle.BackColor = Color.White;
			this.B_Toggle.BackgroundImage = (Image)resources.GetObject("B_Toggle.BackgroundImage");
			this.B_Toggle.Dock = DockStyle.Left;
			this.B_Toggle.Font = new Font("Arial", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.B_Toggle.ForeColor = Color.Black;
			this.B_Toggle.Location = new Point(306, 0);
			this.B_Toggle.Name = "B_Toggle";
			this.B_Toggle.Size = new Size(36, 642);
			this.B_Toggle.TabIndex = 9;
			this.B_Toggle.Text = "◄";
			this.B_Toggle.UseCompatibleTextRendering = true;
			this.B_Toggle.UseVisualStyleBackColor = false;
			this.B_Toggle.Visible = false;
			this.B_Toggle.Click += new EventHandler(this.B_Toggle_Click);
			// 
			// P_Left
			// 
			this.P_Left.Controls.Add(this.GB_Parameter);
			this.P_Left.Dock = DockStyle.Left;
			this.P_Left.Location = new Point(0, 0);
			this.P_Left.Name = "P_Left";
			this.P_Left.Size = new Size(306, 642);
			this.P_Left.TabIndex = 6;
			// 
			// GB_Parameter
			// 
			this.GB_Parameter.AccessibleName = "PARAMETER-LISTE|PARAMETER-LIST";
			this.GB_Parameter.BackColor = Color.Transparent;
			this.GB_Parameter.Controls.Add(this.DGV);
			this.GB_Parameter.Controls.Add(this.B_Refresh);
			this.GB_Parameter.Dock = DockStyle.Fill;
			this.GB_Parameter.Font = new Font("Arial", 9F, FontStyle.Bold);
			this.GB_Parameter.Location = new Point(0, 0);
			this.GB_Parameter.Name = "GB_Parameter";
			this.GB_Parameter.Padding = new Padding(3, 1, 3, 3);
			this.GB_Parameter.Size = new Size(306, 642);
			this.GB_Parameter.TabIndex = 7;
			this.GB_Parameter.TabStop = false;
			this.GB_Parameter.Text = "PARAMETER-LISTE";
			// 
			// DGV
			// 
			this.DGV.AllowUserToAddRows = false;
			this.DGV.AllowUserToDeleteRows = false;
			this.DGV.AllowUserToResizeRows = false;
			this.DGV.BorderStyle = BorderStyle.Fixed3D;
			this.DGV.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = Color.SlateGray;
			dataGridViewCellStyle1.Font = new Font("Arial", 9F, FontStyle.Bold);
			dataGridViewCellStyle1.ForeColor = Color.White;
			dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
			this.DGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.DGV.ColumnHeadersHeight = 30;
			this.DGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.DGV.ColumnHeadersVisible = false;
			this.DGV.Columns.AddRange(new DataGridViewColumn[] { this.colParameter, this.colValue });
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = SystemColors.Window;
			dataGridViewCellStyle2.Font = new Font("Arial", 9F, FontStyle.Bold);
			dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = Color.Gray;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.DGV.DefaultCellStyle = dataGridViewCellStyle2;
			this.DGV.Dock = DockStyle.Fill;
			this.DGV.EnableHeadersVisualStyles = false;
			this.DGV.GridColor = Color.White;
			this.DGV.Location = new Point(3, 15);
			this.DGV.Margin = new Padding(0);
			this.DGV.Name = "DGV";
			this.DGV.ReadOnly = true;
			this.DGV.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			this.DGV.RowHeadersVisible = false;
			this.DGV.RowHeadersWidth = 20;
			this.DGV.RowTemplate.Height = 24;
			this.DGV.ShowEditingIcon = false;
			this.DGV.Size = new Size(300, 582);
			this.DGV.TabIndex = 8;
			this.DGV.Tag = "";
			this.DGV.Visible = false;
			// 
			// colParameter
			// 
			dataGridViewCellStyle3.BackColor = Color.Gainsboro;
			dataGridViewCellStyle3.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle3.ForeColor = Color.Black;
			this.colParameter.DefaultCellStyle = dataGridViewCellStyle3;
			this.colParameter.FillWeight = 15F;
			this.colParameter.HeaderText = "Parameter";
			this.colParameter.Name = "colParameter";
			this.colParameter.ReadOnly = true;
			this.colParameter.Width = 150;
			// 
			// colValue
			// 
			this.colValue.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.colValue.FillWeight = 30F;
			this.colValue.HeaderText = "Value";
			this.colValue.Name = "colValue";
			this.colValue.ReadOnly = true;
			// 
			// B_Refresh
			// 
			this.B_Refresh.AccessibleName = "A K T U A L I S I E R E N|R E F R E S H";
			this.B_Refresh.BackColor = Color.White;
			this.B_Refresh.BackgroundImage = (Image)resources.GetObject("B_Refresh.BackgroundImage");
			this.B_Refresh.BackgroundImageLayout = ImageLayout.Stretch;
			this.B_Refresh.Dock = DockStyle.Bottom;
			this.B_Refresh.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
			this.B_Refresh.ForeColor = Color.Black;
			this.B_Refresh.Location = new Point(3, 597);
			this.B_Refresh.Name = "B_Refresh";
			this.B_Refresh.Size = new Size(300, 42);
			this.B_Refresh.TabIndex = 9;
			this.B_Refresh.Text = "A K T U A L I S I E R E N";
			this.B_Refresh.UseVisualStyleBackColor = false;
			// 
			// P_Head
			// 
			this.P_Head.BackColor = Color.Transparent;
			this.P_Head.BackgroundImage = Properties.Resources.MenuVerlauf;
			this.P_Head.BackgroundImageLayout = ImageLayout.Stretch;
			this.P_Head.Controls.Add(this.P_Buttons);
			this.P_Head.Controls.Add(this.L_Title);
			this.P_Head.Dock = DockStyle.Top;
			this.P_Head.Location = new Point(0, 0);
			this.P_Head.Name = "P_Head";
			this.P_Head.Size = new Size(1080, 42);
			this.P_Head.TabIndex = 0;
			// 
			// P_Buttons
			// 
			this.P_Buttons.BackColor = Color.Transparent;
			this.P_Buttons.Controls.Add(this.B_Back);
			this.P_Buttons.Controls.Add(this.B_Read);
			this.P_Buttons.Controls.Add(this.B_Write);
			this.P_Buttons.Dock = DockStyle.Right;
			this.P_Buttons.Location = new Point(780, 0);
			this.P_Buttons.Name = "P_Buttons";
			this.P_Buttons.Size = new Size(300, 42);
			this.P_Buttons.TabIndex = 2;
			// 
			// B_Back
			// 
			this.B_Back.AccessibleName = "";
			this.B_Back.BackColor = Color.White;
			this.B_Back.BackgroundImage = (Image)resources.GetObject("B_Back.BackgroundImage");
			this.B_Back.Dock = DockStyle.Right;
			this.B_Back.Font = new Font("Wingdings", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 2);
			this.B_Back.ForeColor = Color.Black;
			this.B_Back.Location = new Point(18, 0);
			this.B_Back.Name = "B_Back";
			this.B_Back.Size = new Size(42, 42);
			this.B_Back.TabIndex = 6;
			this.B_Back.Text = "ï";
			this.B_Back.UseVisualStyleBackColor = false;
			this.B_Back.Visible = false;
			// 
			// B_Read
			// 
			this.B_Read.AccessibleName = "L E S E N|R E A D";
			this.B_Read.BackColor = Color.White;
			this.B_Read.BackgroundImage = (Image)resources.GetObject("B_Read.BackgroundImage");
			this.B_Read.Dock = DockStyle.Right;
			this.B_Read.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
			this.B_Read.ForeColor = Color.Black;
			this.B_Read.Location = new Point(60, 0);
			this.B_Read.Name = "B_Read";
			this.B_Read.Size = new Size(120, 42);
			this.B_Read.TabIndex = 3;
			this.B_Read.Text = "L E S E N";
			this.B_Read.UseVisualStyleBackColor = false;
			this.B_Read.Click += new EventHandler(this.B_Read_Click);
			// 
			// B_Write
			// 
			this.B_Write.AccessibleName = "S C H R E I B E N|W R I T E";
			this.B_Write.BackColor = Color.White;
			this.B_Write.BackgroundImage = (Image)resources.GetObject("B_Write.BackgroundImage");
			this.B_Write.Dock = DockStyle.Right;
			this.B_Write.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
			this.B_Write.ForeColor = Color.Black;
			this.B_Write.Location = new Point(180, 0);
			this.B_Write.Name = "B_Write";
			this.B_Write.Size = new Size(120, 42);
			this.B_Write.TabIndex = 4;
			this.B_Write.Text = "S C H R E I B E N";
			this.B_Write.UseVisualStyleBackColor = false;
			this.B_Write.Click += new EventHandler(this.B_Write_Click);
			// 
			// L_Title
			// 
			this.L_Title.AccessibleName = "ZDUE-PARAMETRIERUNG KLASSE 79 (ALLGEMEIN)|ZDUE-PARAMETER CLASS 79 (GENERAL)";
			this.L_Title.BackColor = Color.Transparent;
			this.L_Title.Dock = DockStyle.Fill;
			this.L_Title.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Bold);
			this.L_Title.ForeColor = Color.White;
			this.L_Title.Location = new Point(0, 0);
			this.L_Title.Name = "L_Title";
			this.L_Title.Padding = new Padding(10, 0, 0, 0);
			this.L_Title.Size = new Size(1080, 42);
			this.L_Title.TabIndex = 1;
			this.L_Title.Text = "ZDUE-PARAMETRIERUNG KLASSE 79 (ALLGEMEIN)";
			this.L_Title.TextAlign = ContentAlignment.MiddleLeft;
			this.L_Title.UseCompatibleTextRendering = true;
			// 
			// UITable79
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = Properties.Resources.BodyVerlauf;
			this.BackgroundImageLayout = ImageLayout.Stretch;
			this.Controls.Add(this.P_Body);
			this.Controls.Add(this.P_Head);
			this.DateName = "2023-02-07T12:22:27";
			this.Name = "UITable79";
			this.Size = new Size(1080, 684);
			this.P_Body.ResumeLayout(false);
			this.P_Right.ResumeLayout(false);
			this.P_Class79Values.ResumeLayout(false);
			this.P_RightSide.ResumeLayout(false);
			this.GB_05.ResumeLayout(false);
			this.TLP05.ResumeLayout(false);
			this.p500.ResumeLayout(false);
			this.p500.PerformLayout();
			this.p501.ResumeLayout(false);
			this.p501.PerformLayout();
			this.p502.ResumeLayout(false);
			this.p502.PerformLayout();
			this.GB_04.ResumeLayout(false);
			this.TLP04.ResumeLayout(false);
			this.TLP04.PerformLayout();
			this.p401.ResumeLayout(false);
			this.p401.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.nud402).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nud403).EndInit();
			this.p404.ResumeLayout(false);
			this.p404.PerformLayout();
			this.P_LeftSide.ResumeLayout(false);
			this.GB_03.ResumeLayout(false);
			this.TLP03.ResumeLayout(false);
			this.TLP03.PerformLayout();
			this.p300.ResumeLayout(false);
			this.p300.PerformLayout();
			this.p303.ResumeLayout(false);
			this.p303.PerformLayout();
			this.GB_02.ResumeLayout(false);
			this.TLP02.ResumeLayout(false);
			this.p200.ResumeLayout(false);
			this.p200.PerformLayout();
			this.p201.ResumeLayout(false);
			this.p201.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.nud202).EndInit();
			this.p203.ResumeLayout(false);
			this.p203.PerformLayout();
			this.GB_01.ResumeLayout(false);
			this.TLP01.ResumeLayout(false);
			this.TLP01.PerformLayout();
			this.P_Config.ResumeLayout(false);
			this.P_Left.ResumeLayout(false);
			this.GB_Parameter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.DGV).EndInit();
			this.P_Head.ResumeLayout(false);
			this.P_Buttons.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Container that toolTip1 is created in, released by Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private Panel P_Head;
		private Panel P_Buttons;
		private Button B_Read;
		private Button B_Write;
		private Label L_Title;
		private Panel P_Body;
		private Panel P_Right;
		private GroupBox GB_Parameter;
		public DataGridView DGV;
		private Button B_Toggle;
		private Panel P_Left;
		private ToolTip toolTip1;
		private Panel P_RightSide;
		private GroupBox GB_04;
		private TableLayoutPanel TLP04;
		private Label l400;
		private Label l401;
		private Label l402;
		private Label l403;
		private Label l404;
		private CheckBox chb500;
		private TextBox tb400;
		private TextBox tb100;
		private TextBox tb101;
		private Panel panel29;
		private GroupBox GB_05;
		private TableLayoutPanel TLP05;
		private Label l500;
		private Label l501;
		private Label l502;
		private Panel panel32;
		private Panel P_TrennSenkrecht;
		private Panel P_LeftSide;
		private GroupBox GB_01;
		private TableLayoutPanel TLP01;
		private Label l100;
		private Label l101;
		private Label l102;
		private Label l103;
		private Label l104;
		private Label l105;
		private CheckBox chb105;
		private CheckBox chb301;
		private Panel panel35;
		private GroupBox GB_02;
		private TableLayoutPanel TLP02;
		private Label l200;
		private Label l201;
		private Label l202;
		private NumericUpDown nud202;
		private NumericUpDown nud402;
		private Panel panel1;
		private Panel P_Config;
		private Button B_RemovConfig;
		public ComboBox CB_ConfigID;
		private Label L_60Title;
		private Button B_AddConfig;
		private NumericUpDown nud403;
		private CheckBox chb201;
		private GroupBox GB_03;
		private TableLayoutPanel TLP03;
		private Label l303;
		private Label l301;
		private Label l302;
		private Label l300;
		private Panel panel2;
		private Label l203;
		private DateTimePicker dtp502;
		private TextBox tb302;
		private TextBox tb104;
		private TextBox tb103;
		private TextBox tb102;
		private Panel p502;
		private TextBox tb502;
		private Panel p501;
		private ComboBox cb501;
		private TextBox tb501;
		private Panel p404;
		private ComboBox cb404;
		private TextBox tb404;
		private Panel p401;
		private ComboBox cb401;
		private TextBox tb401;
		private Panel p303;
		private ComboBox cb303;
		private TextBox tb303;
		private Panel p300;
		private ComboBox cb300;
		/// <summary>
		/// Raw bearer-service code, up to two digits, translated through mapBearerService.
		/// </summary>
		private TextBox tb300;
		private Panel p203;
		private TextBox tb203;
		private Panel p200;
		private TextBox tb200;
		private Panel p201;
		private TextBox tb201;
		private Panel p500;
		private TextBox tb500;
		private Button B_Refresh;
		private DataGridViewTextBoxColumn colParameter;
		private DataGridViewTextBoxColumn colValue;
		private Panel P_Class79Values;
		private ComboBox cb200;
		private ComboBox cb203;
		public Button B_Back;
	}
}
