/*
 * Provides the edit screen for the class 82 settings of a connected device and moves them between
 * the screen and the device. The constructor builds the controls and registers P_Class82Values
 * with the base view as the panel for the Table82 class column. Read starts a READCLASS sequence
 * on Main.parser1107, and the reply comes back through RequestEnd, which shows it and saves it.
 * Write gathers the values from the inputs in P_Class82Values and starts a WRITECLASS sequence. IP
 * text boxes check themselves on every edit and start the base timer, and OnTimerCheck formats
 * them later. Numeric boxes put back their minimum when the user clears them.
 */
using DordaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace ObdeVik
{
   public class UITable82 : UIview
   {
      /// <summary>
      /// Matches the designer height of GB_4, so a group box at this height counts as expanded.
      /// </summary>
      const int H_BIG = 318;
      /// <summary>
      /// At 17 only the caption row of GB_4 stays visible, because TLP4 starts at y 18.
      /// </summary>
      const int H_SMALL = 17;

      private IContainer components = null;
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
      private GroupBox GB_1;
      private TableLayoutPanel TLP1;
      private Label ls00;
      private Label ls01;
      private Label ls02;
      private Panel panel21;
      private Panel P_TrennSenkrecht;
      private GroupBox GB_4;
      private TableLayoutPanel TLP4;
      private Label l401;
      private Label l402;
      private Label l403;
      private Label l404;
      private Label l405;
      private Label l406;
      private Label l407;
      private TextBox tb402;
      private TextBox tb404;
      private TextBox tb405;
      private TextBox tb406;
      private Panel panel29;
      private Panel P_Config;
      private Button B_RemovConfig;
      public ComboBox CB_ConfigID;
      private Label L_60Title;
      private Button B_AddConfig;
      private Panel P_RightSide;
      private GroupBox GB_3;
      private TableLayoutPanel TLP3;
      private Label l300;
      private Label l301;
      private Label l302;
      private Panel panel32;
      private Panel P_LeftSide;
      private Panel P_Class82Values;
      private GroupBox GB_2;
      private TableLayoutPanel TLP2;
      private Label l200;
      private Label l201;
      private Label l202;
      private Label l203;
      private Label l204;
      private Label l205;
      private Label l206;
      private Panel panel35;
      private CheckBox chb00;
      private CheckBox chb201;
      private CheckBox chb200;
      private Panel p202;
      private NumericUpDown nud202;
      private TextBox tb202;
      private Label l303;
      private NumericUpDown nud303;
      private NumericUpDown nud302;
      private NumericUpDown nud301;
      private NumericUpDown nud300;
      private Panel p203;
      private NumericUpDown nud203;
      private TextBox tb203;
      private Panel p204;
      private NumericUpDown nud204;
      private TextBox tb204;
      private Panel p205;
      private NumericUpDown nud205;
      private TextBox tb205;
      private Panel p206;
      private NumericUpDown nud206;
      private TextBox tb206;
      private NumericUpDown nud407;
      private TextBox tb403;
      private NumericUpDown nud401;
      private CheckBox chb400;
      private NumericUpDown nud101;
      private NumericUpDown nud102;
      private Label l400;
      private Button B_Refresh;
      private Button B_TogglePing;
      public Button B_Back;

      private DataGridViewTextBoxColumn colParameter;
      private DataGridViewTextBoxColumn colValue;

      /// <summary>
      /// InitializeComponent must run first, because every later step uses the controls it creates.
      /// </summary>
      public UITable82()
      {
         InitializeComponent();

         // Double Buffer eingeschaltet Flimmerausgleich
         ExtControl.DoubleBufferRecursive(this, true);

         // Pro Klasse muss hier die UserControl-Belegung eingetragen werden.
         var classControls = new Dictionary<string, Control> {
            {Setting.ColumnName(Table82.C82),  P_Class82Values     },
         };

         // Dictionary mit Klasse als string und zugehörigem Control
         base.Init(typeof(UCMultiClass82), classControls);
         // P_Left starts visible, so this first call hides it and changes the button text from "◄"
         // to "►". The handler does not read sender or e, so null arguments are fine.
         B_Toggle_Click(null, null);
         // GB_4 starts at 318, which equals H_BIG, so this call collapses it to 17 and changes "▲"
         // to "▼".
         B_TogglePing_Click(null, null);
      }
      /// <summary>
      /// Formats all ten IPv4 boxes in one pass. The TextChanged handlers only validate and call
      /// StartTimerCheck, so the formatting happens later than the typing.
      /// </summary>
      public override void OnTimerCheck()
      {
         Validator.FormatIPAdress(tb202, true);
         Validator.FormatIPAdress(tb203, true);
         Validator.FormatIPAdress(tb204, true);
         Validator.FormatIPAdress(tb205, true);
         Validator.FormatIPAdress(tb206, true);
         Validator.FormatIPAdress(tb402, true);
         Validator.FormatIPAdress(tb403, true);
         Validator.FormatIPAdress(tb404, true);
         Validator.FormatIPAdress(tb405, true);
         Validator.FormatIPAdress(tb406, true);
      }
      /// <summary>
      /// Renames the labels under P_Right for class C82 and returns toolTip1 to the caller.
      /// </summary>
      public override ToolTip UpdateLabels()
      {
         ZDUE.UpdateLabelNames(P_Right, ZDUE.ClassID.C82);
         return toolTip1;
      }
      private void B_Read_Click(object sender, EventArgs e)
      {
         List<string> Classes = new List<string>();
         Classes.Add(ZDUE.C82);
         // Only the class list is needed for a read. The reply is handled in RequestEnd and not
         // here.
         Main.parser1107.StartSequence(Parser1107.Sequences.READCLASS, Classes, null, null, null, null);
      }
      private void B_Write_Click(object sender, EventArgs e)
      {
         // --- Class 82 erstellen
         List<string> Classes = new List<string>();
         Classes.Add(ZDUE.C82);
         // Each input sits beside a label with the same Tag (tb202 and l202 both have "13"). The
         // dictionary is then joined into one value string.
         var valueString = ExtDictionary.ValuesToString( ZDUE.TextboxesToDataDictionary(P_Class82Values, ZDUE.ClassID.C82));
         List<string> Values = new List<string>();
         Values.Add(valueString);
         // Values holds one string for each entry in Classes, so both lists must keep the same
         // order and length.
         Main.parser1107.StartSequence(Parser1107.Sequences.WRITECLASS, Classes, Values, "P01", null, null);
      }
      private void B_Toggle_Click(object sender, EventArgs e)
      {
         P_Left.Visible = !P_Left.Visible;
         // The arrow text follows P_Left.Visible only while both start in step, as they do in the
         // designer.
         B_Toggle.Text = B_Toggle.Text == "►" ? "◄" : "►";
         // The grid is refreshed after the panel width changes so that its scroll state matches
         // the new size.
         ExtDataGridView.RefreshScroll(DGV);
      }
      public override void RequestEnd(string input = "")
      {
         // The reply is parsed against the given frame prefix and the result is shown right away.
         var classData = Main.parser1107.ParseClassdata(input, "<SOH>R3<STX>");
         Visualize(classData);

         // Saving happens only when the parsed data is not null or empty, so an empty reply
         // changes nothing on disk.
         if (!classData.IsNullOrEmpty()) Main.DoSave(false);
      }

      /// <summary>
      /// All ten IP handlers follow this pattern: colour the placeholder text, check the IPv4
      /// format, then restart the deferred check.
      /// </summary>
      private void Tb202_TextChanged(object sender, EventArgs e)
      {
         ZDUE.ColorizeIfPlaceholder(tb202);
         Validator.CheckValue(tb202, Validator.IPV4);
         StartTimerCheck();
      }

      private void Tb203_TextChanged(object sender, EventArgs e)
      {
         ZDUE.ColorizeIfPlaceholder(tb203);
         Validator.CheckValue(tb203, Validator.IPV4);
         StartTimerCheck();
      }

      private void Tb204_TextChanged(object sender, EventArgs e)
      {
         ZDUE.ColorizeIfPlaceholder(tb204);
         Validator.CheckValue(tb204, Validator.IPV4);
         StartTimerCheck();
      }

      private void Tb205_TextChanged(object sender, EventArgs e)
      {
         ZDUE.ColorizeIfPlaceholder(tb205);
         Validator.CheckValue(tb205, Validator.IPV4);
         StartTimerCheck();
      }

      private void Tb206_TextChanged(object sender, EventArgs e)
      {
         ZDUE.ColorizeIfPlaceholder(tb206);
         Validator.CheckValue(tb206, Validator.IPV4);
         StartTimerCheck();
      }

      /// <summary>
      /// These are the same steps for the ping addresses in GB_4.
      /// </summary>
      private void Tb402_TextChanged(object sender, EventArgs e)
      {
         ZDUE.ColorizeIfPlaceholder(tb402);
         Validator.CheckValue(tb402, Validator.IPV4);
         StartTimerCheck();
      }

      private void Tb403_TextChanged(object sender, EventArgs e)
      {
         ZDUE.ColorizeIfPlaceholder(tb403);
         Validator.CheckValue(tb403, Validator.IPV4);
         StartTimerCheck();
      }

      private void Tb404_TextChanged(object sender, EventArgs e)
      {
         ZDUE.ColorizeIfPlaceholder(tb404);
         Validator.CheckValue(tb404, Validator.IPV4);
         StartTimerCheck();
      }

      private void Tb405_TextChanged(object sender, EventArgs e)
      {
         ZDUE.ColorizeIfPlaceholder(tb405);
         Validator.CheckValue(tb405, Validator.IPV4);
         StartTimerCheck();
      }

      private void Tb406_TextChanged(object sender, EventArgs e)
      {
         ZDUE.ColorizeIfPlaceholder(tb406);
         Validator.CheckValue(tb406, Validator.IPV4);
         StartTimerCheck();
      }

      /// <summary>
      /// A cleared NumericUpDown would keep showing empty text. Writing Minimum back makes the box
      /// show, for example, "0" again.
      /// </summary>
      private void Nud101_KeyUp(object sender, KeyEventArgs e)
      {
         if (nud101.Text.IsNullOrEmpty()) nud101.Text = nud101.Minimum.ToString();
      }

      private void Nud102_KeyUp(object sender, KeyEventArgs e)
      {
         if (nud102.Text.IsNullOrEmpty()) nud102.Text = nud102.Minimum.ToString();
      }

      private void Nud202_KeyUp(object sender, KeyEventArgs e)
      {
         if (nud202.Text.IsNullOrEmpty()) nud202.Text = nud202.Minimum.ToString();
      }

      private void Nud203_KeyUp(object sender, KeyEventArgs e)
      {
         if (nud203.Text.IsNullOrEmpty()) nud203.Text = nud203.Minimum.ToString();
      }

      private void Nud204_KeyUp(object sender, KeyEventArgs e)
      {
         if (nud204.Text.IsNullOrEmpty()) nud204.Text = nud204.Minimum.ToString();
      }

      private void Nud205_KeyUp(object sender, KeyEventArgs e)
      {
         if (nud205.Text.IsNullOrEmpty()) nud205.Text = nud205.Minimum.ToString();
      }

      private void Nud206_KeyUp(object sender, KeyEventArgs e)
      {
         if (nud206.Text.IsNullOrEmpty()) nud206.Text = nud206.Minimum.ToString();
      }

      private void Nud300_KeyUp(object sender, KeyEventArgs e)
      {
         if (nud300.Text.IsNullOrEmpty()) nud300.Text = nud300.Minimum.ToString();
      }

      private void Nud301_KeyUp(object sender, KeyEventArgs e)
      {
         if (nud301.Text.IsNullOrEmpty()) nud301.Text = nud301.Minimum.ToString();
      }

      private void Nud302_KeyUp(object sender, KeyEventArgs e)
      {
         if (nud302.Text.IsNullOrEmpty()) nud302.Text = nud302.Minimum.ToString();
      }

      /// <summary>
      /// nud303 is the only numeric box with Minimum 1, so clearing it brings back "1" and not "0".
      /// </summary>
      private void Nud303_KeyUp(object sender, KeyEventArgs e)
      {
         if (nud303.Text.IsNullOrEmpty()) nud303.Text = nud303.Minimum.ToString();
      }

      private void Nud401_KeyUp(object sender, KeyEventArgs e)
      {
         if (nud401.Text.IsNullOrEmpty()) nud401.Text = nud401.Minimum.ToString();
      }

      private void Nud407_KeyUp(object sender, KeyEventArgs e)
      {
         if (nud407.Text.IsNullOrEmpty()) nud407.Text = nud407.Minimum.ToString();
      }

      /// <summary>
      /// Any height other than 318 counts as collapsed. At 17, isBig is false and the box grows to
      /// 318; at 318 it shrinks to 17.
      /// </summary>
      private void B_TogglePing_Click(object sender, EventArgs e)
      {
         var isBig = GB_4.Size.Height == H_BIG;
         GB_4.Size = new Size(GB_4.Size.Width, isBig ? H_SMALL : H_BIG);
         // The arrow is flipped separately from the height, so setting GB_4.Size anywhere else
         // would leave the two out of step.
         B_TogglePing.Text = B_TogglePing.Text == "▼" ? "▲" : "▼";
      }

      /// <summary>
      /// components owns toolTip1, so disposing it also releases the tooltip.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UITable82));
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
         this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
         this.P_Head = new System.Windows.Forms.Panel();
         this.P_Buttons = new System.Windows.Forms.Panel();
         this.B_Back = new System.Windows.Forms.Button();
         this.B_Read = new System.Windows.Forms.Button();
         this.B_Write = new System.Windows.Forms.Button();
         this.L_Title = new System.Windows.Forms.Label();
         this.P_Body = new System.Windows.Forms.Panel();
         this.P_Right = new System.Windows.Forms.Panel();
         this.P_Class82Values = new System.Windows.Forms.Panel();
         this.P_RightSide = new System.Windows.Forms.Panel();
         this.GB_4 = new System.Windows.Forms.GroupBox();
         this.B_TogglePing = new System.Windows.Forms.Button();
         this.TLP4 = new System.Windows.Forms.TableLayoutPanel();
         this.l400 = new System.Windows.Forms.Label();
         this.l401 = new System.Windows.Forms.Label();
         this.l402 = new System.Windows.Forms.Label();
         this.l403 = new System.Windows.Forms.Label();
         this.l404 = new System.Windows.Forms.Label();
         this.l405 = new System.Windows.Forms.Label();
         this.l406 = new System.Windows.Forms.Label();
         this.l407 = new System.Windows.Forms.Label();
         this.chb400 = new System.Windows.Forms.CheckBox();
         this.nud401 = new System.Windows.Forms.NumericUpDown();
         this.tb402 = new System.Windows.Forms.TextBox();
         this.tb403 = new System.Windows.Forms.TextBox();
         this.tb404 = new System.Windows.Forms.TextBox();
         this.tb405 = new System.Windows.Forms.TextBox();
         this.tb406 = new System.Windows.Forms.TextBox();
         this.nud407 = new System.Windows.Forms.NumericUpDown();
         this.panel29 = new System.Windows.Forms.Panel();
         this.GB_3 = new System.Windows.Forms.GroupBox();
         this.TLP3 = new System.Windows.Forms.TableLayoutPanel();
         this.l300 = new System.Windows.Forms.Label();
         this.l301 = new System.Windows.Forms.Label();
         this.l302 = new System.Windows.Forms.Label();
         this.l303 = new System.Windows.Forms.Label();
         this.nud300 = new System.Windows.Forms.NumericUpDown();
         this.nud301 = new System.Windows.Forms.NumericUpDown();
         this.nud302 = new System.Windows.Forms.NumericUpDown();
         this.nud303 = new System.Windows.Forms.NumericUpDown();
         this.panel32 = new System.Windows.Forms.Panel();
         this.P_TrennSenkrecht = new System.Windows.Forms.Panel();
         this.P_LeftSide = new System.Windows.Forms.Panel();
         this.GB_2 = new System.Windows.Forms.GroupBox();
         this.TLP2 = new System.Windows.Forms.TableLayoutPanel();
         this.l200 = new System.Windows.Forms.Label();
         this.l201 = new System.Windows.Forms.Label();
         this.l202 = new System.Windows.Forms.Label();
         this.l203 = new System.Windows.Forms.Label();
         this.l204 = new System.Windows.Forms.Label();
         this.l205 = new System.Windows.Forms.Label();
         this.l206 = new System.Windows.Forms.Label();
         this.chb200 = new System.Windows.Forms.CheckBox();
         this.chb201 = new System.Windows.Forms.CheckBox();
         this.p202 = new System.Windows.Forms.Panel();
         this.nud202 = new System.Windows.Forms.NumericUpDown();
         this.tb202 = new System.Windows.Forms.TextBox();
         this.p203 = new System.Windows.Forms.Panel();
         this.nud203 = new System.Windows.Forms.NumericUpDown();
         this.tb203 = new System.Windows.Forms.TextBox();
         this.p204 = new System.Windows.Forms.Panel();
         this.nud204 = new System.Windows.Forms.NumericUpDown();
         this.tb204 = new System.Windows.Forms.TextBox();
         this.p205 = new System.Windows.Forms.Panel();
         this.nud205 = new System.Windows.Forms.NumericUpDown();
         this.tb205 = new System.Windows.Forms.TextBox();
         this.p206 = new System.Windows.Forms.Panel();
         this.nud206 = new System.Windows.Forms.NumericUpDown();
         this.tb206 = new System.Windows.Forms.TextBox();
         this.panel35 = new System.Windows.Forms.Panel();
         this.GB_1 = new System.Windows.Forms.GroupBox();
         this.TLP1 = new System.Windows.Forms.TableLayoutPanel();
         this.ls00 = new System.Windows.Forms.Label();
         this.ls01 = new System.Windows.Forms.Label();
         this.ls02 = new System.Windows.Forms.Label();
         this.chb00 = new System.Windows.Forms.CheckBox();
         this.nud101 = new System.Windows.Forms.NumericUpDown();
         this.nud102 = new System.Windows.Forms.NumericUpDown();
         this.panel21 = new System.Windows.Forms.Panel();
         this.P_Config = new System.Windows.Forms.Panel();
         this.B_RemovConfig = new System.Windows.Forms.Button();
         this.CB_ConfigID = new System.Windows.Forms.ComboBox();
         this.L_60Title = new System.Windows.Forms.Label();
         this.B_AddConfig = new System.Windows.Forms.Button();
         this.B_Toggle = new System.Windows.Forms.Button();
         this.P_Left = new System.Windows.Forms.Panel();
         this.GB_Parameter = new System.Windows.Forms.GroupBox();
         this.DGV = new System.Windows.Forms.DataGridView();
         this.colParameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.B_Refresh = new System.Windows.Forms.Button();
         this.P_Head.SuspendLayout();
         this.P_Buttons.SuspendLayout();
         this.P_Body.SuspendLayout();
         this.P_Right.SuspendLayout();
         this.P_Class82Values.SuspendLayout();
         this.P_RightSide.SuspendLayout();
         this.GB_4.SuspendLayout();
         this.TLP4.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.nud401)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.nud407)).BeginInit();
         this.GB_3.SuspendLayout();
         this.TLP3.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.nud300)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.nud301)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.nud302)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.nud303)).BeginInit();
         this.P_LeftSide.SuspendLayout();
         this.GB_2.SuspendLayout();
         this.TLP2.SuspendLayout();
         this.p202.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.nud202)).BeginInit();
         this.p203.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.nud203)).BeginInit();
         this.p204.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.nud204)).BeginInit();
         this.p205.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.nud205)).BeginInit();
         this.p206.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.nud206)).BeginInit();
         this.GB_1.SuspendLayout();
         this.TLP1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.nud101)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.nud102)).BeginInit();
         this.P_Config.SuspendLayout();
         this.P_Left.SuspendLayout();
         this.GB_Parameter.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
         this.SuspendLayout();
         // 
         // P_Head
         // 
         this.P_Head.BackColor = System.Drawing.Color.Transparent;
         this.P_Head.BackgroundImage = global::ObdeVik.Properties.Resources.MenuVerlauf;
         this.P_Head.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
         this.P_Head.Controls.Add(this.P_Buttons);
         this.P_Head.Controls.Add(this.L_Title);
         this.P_Head.Dock = System.Windows.Forms.DockStyle.Top;
         this.P_Head.Location = new System.Drawing.Point(0, 0);
         this.P_Head.Name = "P_Head";
         this.P_Head.Size = new System.Drawing.Size(1080, 42);
         this.P_Head.TabIndex = 0;
         // 
         // P_Buttons
         // 
         this.P_Buttons.BackColor = System.Drawing.Color.Transparent;
         this.P_Buttons.Controls.Add(this.B_Back);
         this.P_Buttons.Controls.Add(this.B_Read);
         this.P_Buttons.Controls.Add(this.B_Write);
         this.P_Buttons.Dock = System.Windows.Forms.DockStyle.Right;
         this.P_Buttons.Location = new System.Drawing.Point(780, 0);
         this.P_Buttons.Name = "P_Buttons";
         this.P_Buttons.Size = new System.Drawing.Size(300, 42);
         this.P_Buttons.TabIndex = 2;
         // 
         // B_Back
         // 
         this.B_Back.AccessibleName = "";
         this.B_Back.BackColor = System.Drawing.Color.White;
         this.B_Back.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("B_Back.BackgroundImage")));
         this.B_Back.Dock = System.Windows.Forms.DockStyle.Right;
         this.B_Back.Font = new System.Drawing.Font("Wingdings", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
         this.B_Back.ForeColor = System.Drawing.Color.Black;
         this.B_Back.Location = new System.Drawing.Point(18, 0);
         this.B_Back.Name = "B_Back";
         this.B_Back.Size = new System.Drawing.Size(42, 42);
         this.B_Back.TabIndex = 5;
         this.B_Back.Text = "ï";
         this.B_Back.UseVisualStyleBackColor = false;
         this.B_Back.Visible = false;
         // 
         // B_Read
         // 
         this.B_Read.AccessibleName = "L E S E N|R E A D";
         this.B_Read.BackColor = System.Drawing.Color.White;
         this.B_Read.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("B_Read.BackgroundImage")));
         this.B_Read.Dock = System.Windows.Forms.DockStyle.Right;
         this.B_Read.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.B_Read.ForeColor = System.Drawing.Color.Black;
         this.B_Read.Location = new System.Drawing.Point(60, 0);
         this.B_Read.Name = "B_Read";
         this.B_Read.Size = new System.Drawing.Size(120, 42);
         this.B_Read.TabIndex = 3;
         this.B_Read.Text = "L E S E N";
         this.B_Read.UseVisualStyleBackColor = false;
         this.B_Read.Click += new System.EventHandler(this.B_Read_Click);
         // 
         // B_Write
         // 
         this.B_Write.AccessibleName = "S C H R E I B E N|W R I T E";
         this.B_Write.BackColor = System.Drawing.Color.White;
         this.B_Write.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("B_Write.BackgroundImage")));
         this.B_Write.Dock = System.Windows.Forms.DockStyle.Right;
         this.B_Write.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.B_Write.ForeColor = System.Drawing.Color.Black;
         this.B_Write.Location = new System.Drawing.Point(180, 0);
         this.B_Write.Name = "B_Write";
         this.B_Write.Size = new System.Drawing.Size(120, 42);
         this.B_Write.TabIndex = 4;
         this.B_Write.Text = "S C H R E I B E N";
         this.B_Write.UseVisualStyleBackColor = false;
         this.B_Write.Click += new System.EventHandler(this.B_Write_Click);
         // 
         // L_Title
         // 
         this.L_Title.AccessibleName = "ZDUE-PARAMETRIERUNG KLASSE 82 (IP-SERVER)|ZDUE-PARAMETER CLASS 82 (IP-SERVER)";
         this.L_Title.BackColor = System.Drawing.Color.Transparent;
         this.L_Title.Dock = System.Windows.Forms.DockStyle.Fill;
         this.L_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold);
         this.L_Title.ForeColor = System.Drawing.Color.White;
         this.L_Title.Location = new System.Drawing.Point(0, 0);
         this.L_Title.Name = "L_Title";
         this.L_Title.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
         this.L_Title.Size = new System.Drawing.Size(1080, 42);
         this.L_Title.TabIndex = 1;
         this.L_Title.Text = "ZDUE-PARAMETRIERUNG KLASSE 82 (IP-SERVER)";
         this.L_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.L_Title.UseCompatibleTextRendering = true;
         // 
         // P_Body
         // 
         this.P_Body.BackColor = System.Drawing.Color.Transparent;
         this.P_Body.Controls.Add(this.P_Right);
         this.P_Body.Controls.Add(this.B_Toggle);
         this.P_Body.Controls.Add(this.P_Left);
         this.P_Body.Dock = System.Windows.Forms.DockStyle.Fill;
         this.P_Body.Location = new System.Drawing.Point(0, 42);
         this.P_Body.Name = "P_Body";
         this.P_Body.Size = new System.Drawing.Size(1080, 642);
         this.P_Body.TabIndex = 5;
         // 
         // P_Right
         // 
         this.P_Right.BackColor = System.Drawing.Color.Transparent;
         this.P_Right.Controls.Add(this.P_Class82Values);
         this.P_Right.Controls.Add(this.P_Config);
         this.P_Right.Dock = System.Windows.Forms.DockStyle.Fill;
         this.P_Right.Location = new System.Drawing.Point(342, 0);
         this.P_Right.Name = "P_Right";
         this.P_Right.Size = new System.Drawing.Size(738, 642);
         this.P_Right.TabIndex = 10;
         this.P_Right.Tag = "configValuesPanel";
         // 
         // P_Class82Values
         // 
         this.P_Class82Values.Controls.Add(this.P_RightSide);
         this.P_Class82Values.Controls.Add(this.P_TrennSenkrecht);
         this.P_Class82Values.Controls.Add(this.P_LeftSide);
         this.P_Class82Values.Dock = System.Windows.Forms.DockStyle.Fill;
         this.P_Class82Values.Location = new System.Drawing.Point(0, 36);
         this.P_Class82Values.Name = "P_Class82Values";
         this.P_Class82Values.Padding = new System.Windows.Forms.Padding(9, 6, 0, 0);
         this.P_Class82Values.Size = new System.Drawing.Size(738, 606);
         this.P_Class82Values.TabIndex = 18;
         // 
         // P_RightSide
         // 
         this.P_RightSide.Controls.Add(this.GB_4);
         this.P_RightSide.Controls.Add(this.GB_3);
         this.P_RightSide.Dock = System.Windows.Forms.DockStyle.Left;
         this.P_RightSide.Location = new System.Drawing.Point(363, 6);
         this.P_RightSide.Margin = new System.Windows.Forms.Padding(0);
         this.P_RightSide.Name = "P_RightSide";
         this.P_RightSide.Size = new System.Drawing.Size(348, 600);
         this.P_RightSide.TabIndex = 57;
         // 
         // GB_4
         // 
         this.GB_4.AccessibleName = "";
         this.GB_4.Controls.Add(this.B_TogglePing);
         this.GB_4.Controls.Add(this.TLP4);
         this.GB_4.Controls.Add(this.panel29);
         this.GB_4.Dock = System.Windows.Forms.DockStyle.Top;
         this.GB_4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.GB_4.Location = new System.Drawing.Point(0, 174);
         this.GB_4.Margin = new System.Windows.Forms.Padding(0);
         this.GB_4.Name = "GB_4";
         this.GB_4.Size = new System.Drawing.Size(348, 318);
         this.GB_4.TabIndex = 69;
         this.GB_4.TabStop = false;
         this.GB_4.Text = "Ping";
         // 
         // B_TogglePing
         // 
         this.B_TogglePing.BackgroundImage = global::ObdeVik.Properties.Resources.ButtonVerlauf;
         this.B_TogglePing.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
         this.B_TogglePing.Location = new System.Drawing.Point(325, -2);
         this.B_TogglePing.Margin = new System.Windows.Forms.Padding(0);
         this.B_TogglePing.Name = "B_TogglePing";
         this.B_TogglePing.Size = new System.Drawing.Size(21, 21);
         this.B_TogglePing.TabIndex = 72;
         this.B_TogglePing.Text = "▲";
         this.B_TogglePing.UseCompatibleTextRendering = true;
         this.B_TogglePing.UseVisualStyleBackColor = true;
         this.B_TogglePing.Click += new System.EventHandler(this.B_TogglePing_Click);
         // 
         // TLP4
         // 
         this.TLP4.BackColor = System.Drawing.Color.Transparent;
         this.TLP4.BackgroundImage = global::ObdeVik.Properties.Resources.TLPVerlauf;
         this.TLP4.ColumnCount = 2;
         this.TLP4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 162F));
         this.TLP4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
         this.TLP4.Controls.Add(this.l400, 0, 0);
         this.TLP4.Controls.Add(this.l401, 0, 1);
         this.TLP4.Controls.Add(this.l402, 0, 2);
         this.TLP4.Controls.Add(this.l403, 0, 3);
         this.TLP4.Controls.Add(this.l404, 0, 4);
         this.TLP4.Controls.Add(this.l405, 0, 5);
         this.TLP4.Controls.Add(this.l406, 0, 6);
         this.TLP4.Controls.Add(this.l407, 0, 7);
         this.TLP4.Controls.Add(this.chb400, 1, 0);
         this.TLP4.Controls.Add(this.nud401, 1, 1);
         this.TLP4.Controls.Add(this.tb402, 1, 2);
         this.TLP4.Controls.Add(this.tb403, 1, 3);
         this.TLP4.Controls.Add(this.tb404, 1, 4);
         this.TLP4.Controls.Add(this.tb405, 1, 5);
         this.TLP4.Controls.Add(this.tb406, 1, 6);
         this.TLP4.Controls.Add(this.nud407, 1, 7);
         this.TLP4.Dock = System.Windows.Forms.DockStyle.Fill;
         this.TLP4.Location = new System.Drawing.Point(3, 18);
         this.TLP4.Margin = new System.Windows.Forms.Padding(0);
         this.TLP4.Name = "TLP4";
         this.TLP4.RowCount = 8;
         this.TLP4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
         this.TLP4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
         this.TLP4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
         this.TLP4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
         this.TLP4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
         this.TLP4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
         this.TLP4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
         this.TLP4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
         this.TLP4.Size = new System.Drawing.Size(342, 297);
         this.TLP4.TabIndex = 71;
         // 
         // l400
         // 
         this.l400.AccessibleName = "";
         this.l400.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.l400.ForeColor = System.Drawing.Color.Black;
         this.l400.Location = new System.Drawing.Point(0, 0);
         this.l400.Margin = new System.Windows.Forms.Padding(0);
         this.l400.Name = "l400";
         this.l400.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
         this.l400.Size = new System.Drawing.Size(162, 36);
         this.l400.TabIndex = 72;
         this.l400.Tag = "113";
         this.l400.Text = "Ping-Verbindungstest";
         // 
         // l401
         // 
         this.l401.AccessibleName = "";
         this.l401.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.l401.ForeColor = System.Drawing.Color.Black;
         this.l401.Location = new System.Drawing.Point(0, 36);
         this.l401.Margin = new System.Windows.Forms.Padding(0);
         this.l401.Name = "l401";
         this.l401.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
         this.l401.Size = new System.Drawing.Size(162, 36);
         this.l401.TabIndex = 73;
         this.l401.Tag = "114";
         this.l401.Text = "Interval-Zeit für Ping [min]";
         // 
         // l402
         // 
         this.l402.AccessibleName = "";
         this.l402.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.l402.ForeColor = System.Drawing.Color.Black;
         this.l402.Location = new System.Drawing.Point(0, 72);
         this.l402.Margin = new System.Windows.Forms.Padding(0);
         this.l402.Name = "l402";
         this.l402.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
         this.l402.Size = new System.Drawing.Size(162, 36);
         this.l402.TabIndex = 74;
         this.l402.Tag = "118";
         this.l402.Text = "IP Adresse 1 fü Ping Test";
         // 
         // l403
         // 
         this.l403.AccessibleName = "";
         this.l403.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.l403.ForeColor = System.Drawing.Color.Black;
         this.l403.Location = new System.Drawing.Point(0, 108);
         this.l403.Margin = new System.Windows.Forms.Padding(0);
         this.l403.Name = "l403";
         this.l403.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
         this.l403.Size = new System.Drawing.Size(162, 36);
         this.l403.TabIndex = 75;
         this.l403.Tag = "133";
         this.l403.Text = "IP Adresse 2 fü Ping Test";
         // 
         // l404
         // 
         this.l404.AccessibleName = "";
         this.l404.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.l404.ForeColor = System.Drawing.Color.Black;
         this.l404.Location = new System.Drawing.Point(0, 144);
         this.l404.Margin = new System.Windows.Forms.Padding(0);
         this.l404.Name = "l404";
         this.l404.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
         this.l404.Size = new System.Drawing.Size(162, 27);
         this.l404.TabIndex = 76;
         this.l404.Tag = "148";
         this.l404.Text = "IP Adresse 3 fü Ping Test";
         // 
         // l405
         // 
         this.l405.AccessibleName = "";
         this.l405.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.l405.ForeColor = System.Drawing.Color.Black;
         this.l405.Location = new System.Drawing.Point(0, 180);
         this.l405.Margin = new System.Windows.Forms.Padding(0);
         this.l405.Name = "l405";
         this.l405.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
         this.l405.Size = new System.Drawing.Size(162, 27);
         this.l405.TabIndex = 77;
         this.l405.Tag = "163";
         this.l405.Text = "IP Adresse 4 fü Ping Test";
         // 
         // l406
         // 
         this.l406.AccessibleName = "";
         this.l406.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.l406.ForeColor = System.Drawing.Color.Black;
         this.l406.Location = new System.Drawing.Point(0, 216);
         this.l406.Margin = new System.Windows.Forms.Padding(0);
         this.l406.Name = "l406";
         this.l406.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
         this.l406.Size = new System.Drawing.Size(162, 27);
         this.l406.TabIndex = 78;
         this.l406.Tag = "178";
         this.l406.Text = "IP Adresse 5 fü Ping Test";
         // 
         // l407
         // 
         this.l407.AccessibleName = "";
         this.l407.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.l407.ForeColor = System.Drawing.Color.Black;
         this.l407.Location = new System.Drawing.Point(0, 252);
         this.l407.Margin = new System.Windows.Forms.Padding(0);
         this.l407.Name = "l407";
         this.l407.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
         this.l407.Size = new System.Drawing.Size(162, 27);
         this.l407.TabIndex = 79;
         this.l407.Tag = "203";
         this.l407.Text = "Ping Port (TCP sync)";
         // 
         // chb400
         // 
         this.chb400.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
         this.chb400.Location = new System.Drawing.Point(165, 9);
         this.chb400.Margin = new System.Windows.Forms.Padding(3, 9, 0, 0);
         this.chb400.Name = "chb400";
         this.chb400.Size = new System.Drawing.Size(27, 27);
         this.chb400.TabIndex = 80;
         this.chb400.Tag = "113";
         this.chb400.UseVisualStyleBackColor = true;
         // 
         // nud401
         // 
         this.nud401.BackColor = System.Drawing.SystemColors.ControlLightLight;
         this.nud401.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
         this.nud401.Location = new System.Drawing.Point(162, 42);
         this.nud401.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
         this.nud401.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
         this.nud401.Name = "nud401";
         this.nud401.Size = new System.Drawing.Size(63, 21);
         this.nud401.TabIndex = 81;
         this.nud401.Tag = "114";
         this.nud401.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud401_KeyUp);
         // 
         // tb402
         // 
         this.tb402.BackColor = System.Drawing.SystemColors.ControlLightLight;
         this.tb402.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.tb402.Location = new System.Drawing.Point(162, 78);
         this.tb402.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
         this.tb402.MaxLength = 15;
         this.tb402.Name = "tb402";
         this.tb402.Size = new System.Drawing.Size(171, 21);
         this.tb402.TabIndex = 82;
         this.tb402.Tag = "118";
         this.tb402.TextChanged += new System.EventHandler(this.Tb402_TextChanged);
         // 
         // tb403
         // 
         this.tb403.AccessibleName = "";
         this.tb403.BackColor = System.Drawing.SystemColors.ControlLightLight;
         this.tb403.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
         this.tb403.Location = new System.Drawing.Point(162, 114);
         this.tb403.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
         this.tb403.MaxLength = 15;
         this.tb403.Name = "tb403";
         this.tb403.Size = new System.Drawing.Size(171, 21);
         this.tb403.TabIndex = 83;
         this.tb403.Tag = "133";
         this.tb403.TextChanged += new System.EventHandler(this.Tb403_TextChanged);
         // 
         // tb404
         // 
         this.tb404.AccessibleName = "";
         this.tb404.BackColor = System.Drawing.SystemColors.ControlLightLight;
         this.tb404.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
         this.tb404.Location = new System.Drawing.Point(162, 150);
         this.tb404.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
         this.tb404.MaxLength = 15;
         this.tb404.Name = "tb404";
         this.tb404.Size = new System.Drawing.Size(171, 21);
         this.tb404.TabIndex = 84;
         this.tb404.Tag = "148";
         this.tb404.TextChanged += new System.EventHandler(this.Tb404_TextChanged);
         // 
         // tb405
         // 
         this.tb405.AccessibleName = "";
         this.tb405.BackColor = System.Drawing.SystemColors.ControlLightLight;
         this.tb405.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
         this.tb405.Location = new System.Drawing.Point(162, 186);
         this.tb405.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
         this.tb405.MaxLength = 15;
         this.tb405.Name = "tb405";
         this.tb405.Size = new System.Drawing.Size(171, 21);
         this.tb405.TabIndex = 85;
         this.tb405.Tag = "163";
         this.tb405.TextChanged += new System.EventHandler(this.Tb405_TextChanged);
         // 
         // tb406
         // 
         this.tb406.AccessibleName = "";
         this.tb406.BackColor = System.Drawing.SystemColors.ControlLightLight;
         this.tb406.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
         this.tb406.Location = new System.Drawing.Point(162, 222);
         this.tb406.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
         this.tb406.MaxLength = 15;
         this.tb406.Name = "tb406";
         this.tb406.Size = new System.Drawing.Size(171, 21);
         this.tb406.TabIndex = 86;
         this.tb406.Tag = "178";
         this.tb406.TextChanged += new System.EventHandler(this.Tb406_TextChanged);
         // 
         // nud407
         // 
         this.nud407.BackColor = System.Drawing.SystemColors.ControlLightLight;
         this.nud407.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
         this.nud407.Location = new System.Drawing.Point(162, 258);
         this.nud407.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
         this.nud407.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
         this.nud407.Name = "nud407";
         this.nud407.Size = new System.Drawing.Size(63, 21);
         this.nud407.TabIndex = 87;
         this.nud407.Tag = "203";
         this.nud407.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud407_KeyUp);
         // 
         // panel29
         // 
         this.panel29.BackColor = System.Drawing.Color.Black;
         this.panel29.Dock = System.Windows.Forms.DockStyle.Top;
         this.panel29.Location = new System.Drawing.Point(3, 17);
         this.panel29.Name = "panel29";
         this.panel29.Size = new System.Drawing.Size(342, 1);
         this.panel29.TabIndex = 70;
         // 
         // GB_3
         // 
         this.GB_3.AccessibleName = "";
         this.GB_3.Controls.Add(this.TLP3);
         this.GB_3.Controls.Add(this.panel32);
         this.GB_3.Dock = System.Windows.Forms.DockStyle.Top;
         this.GB_3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
         this.GB_3.Location = new System.Drawing.Point(0, 0);
         this.GB_3.Margin = new System.Windows.Forms.Padding(0);
         this.GB_3.Name = "GB_3";
         this.GB_3.Size = new System.Drawing.Size(348, 174);
         this.GB_3.TabIndex = 58;
         this.GB_3.TabStop = false;
         this.GB_3.Text = "Verbindung und Login";
         // 
         // TLP3
         // 
         this.TLP3.BackColor = System.Drawing.Color.Transparent;
         this.TLP3.BackgroundImage = global::ObdeVik.Properties.Resources.TLPVerlauf;
         this.TLP3.ColumnCount = 2;
         this.TLP3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 162F));
         this.TLP3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
         this.TLP3.Controls.Add(this.l300, 0, 0);
         this.TLP3.Controls.Add(this.l301, 0, 1);
         this.TLP3.Controls.Add(this.l302, 0, 2);
         this.TLP3.Controls.Add(this.l303, 0, 3);
         this.TLP3.Controls.Add(this.nud300, 1, 0);
         this.TLP3.Controls.Add(this.nud301, 1, 1);
         this.TLP3.Controls.Add(this.nud302, 1, 2);
         this.TLP3.Controls.Add(this.nud303, 1, 3);
         this.TLP3.Dock = System.Windows.Forms.DockStyle.Fill;
         this.TLP3.Location = new System.Drawing.Point(3, 18);
         this.TLP3.Margin = new System.Windows.Forms.Padding(0);
         this.TLP3.Name = "TLP3";
         this.TLP3.RowCount = 4;
         this.TLP3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
         this.TLP3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
         this.TLP3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
         this.TLP3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
         this.TLP3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
         this.TLP3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
         this.TLP3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
         this.TLP3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
         this.TLP3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
         this.TLP3.Size = new System.Drawing.Size(342, 153);
         this.TLP3.TabIndex = 60;
         // 
         // l300
         // 
         this.l300.AccessibleName = "";
         this.l300.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.l300.ForeColor = System.Drawing.Color.Black;
         this.l300.Location = new System.Drawing.Point(0, 0);
         this.l300.Margin = new System.Windows.Forms.Padding(0);
         this.l300.Name = "l300";
         this.l300.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
         this.l300.Size = new System.Drawing.Size(162, 36);
         this.l300.TabIndex = 61;
         this.l300.Tag = "193";
         this.l300.Text = "Verbindungstimeout für GPRS Login [s]";
         // 
         // l301
         // 
         this.l301.AccessibleName = "";
         this.l301.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.l301.ForeColor = System.Drawing.Color.Black;
         this.l301.Location = new System.Drawing.Point(0, 36);
         this.l301.Margin = new System.Windows.Forms.Padding(0);
         this.l301.Name = "l301";
         this.l301.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
         this.l301.Size = new System.Drawing.Size(162, 36);
         this.l301.TabIndex = 62;
         this.l301.Tag = "196";
         this.l301.Text = "Wiederholungen für GPRS Login";
         // 
         // l302
         // 
         this.l302.AccessibleName = "";
         this.l302.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.l302.ForeColor = System.Drawing.Color.Black;
         this.l302.Location = new System.Drawing.Point(0, 72);
         this.l302.Margin = new System.Windows.Forms.Padding(0);
         this.l302.Name = "l302";
         this.l302.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
         this.l302.Size = new System.Drawing.Size(162, 36);
         this.l302.TabIndex = 63;
         this.l302.Tag = "197";
         this.l302.Text = "Server-Timeout bis Verbindugsabbruch [s]";
         // 
         // l303
         // 
         this.l303.AccessibleName = "";
         this.l303.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.l303.ForeColor = System.Drawing.Color.Black;
         this.l303.Location = new System.Drawing.Point(0, 108);
         this.l303.Margin = new System.Windows.Forms.Padding(0);
         this.l303.Name = "l303";
         this.l303.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
         this.l303.Size = new System.Drawing.Size(162, 36);
         this.l303.TabIndex = 64;
         this.l303.Tag = "200";
         this.l303.Text = "Schutzzeit nach x falschen Loginversuchen";
         // 
         // nud300
         // 
         this.nud300.BackColor = System.Drawing.SystemColors.ControlLightLight;
         this.nud300.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
         this.nud300.Location = new System.Drawing.Point(162, 6);
         this.nud300.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
         this.nud300.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
         this.nud300.Name = "nud300";
         this.nud300.Size = new System.Drawing.Size(63, 21);
         this.nud300.TabIndex = 65;
         this.nud300.Tag = "193";
         this.nud300.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud300_KeyUp);
         // 
         // nud301
         // 
         this.nud301.BackColor = System.Drawing.SystemColors.ControlLightLight;
         this.nud301.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
         this.nud301.Location = new System.Drawing.Point(162, 42);
         this.nud301.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
         this.nud301.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
         this.nud301.Name = "nud301";
         this.nud301.Size = new System.Drawing.Size(63, 21);
         this.nud301.TabIndex = 66;
         this.nud301.Tag = "196";
         this.nud301.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud301_KeyUp);
         // 
         // nud302
         // 
         this.nud302.BackColor = System.Drawing.SystemColors.ControlLightLight;
         this.nud302.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
         this.nud302.Location = new System.Drawing.Point(162, 78);
         this.nud302.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
         this.nud302.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
         this.nud302.Name = "nud302";
         this.nud302.Size = new System.Drawing.Size(63, 21);
         this.nud302.TabIndex = 67;
         this.nud302.Tag = "197";
         this.nud302.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud302_KeyUp);
         // 
         // nud303
         // 
         this.nud303.BackColor = System.Drawing.SystemColors.ControlLightLight;
         this.nud303.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
         this.nud303.Location = new System.Drawing.Point(162, 114);
         this.nud303.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
         this.nud303.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
         this.nud303.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
         this.nud303.Name = "nud303";
         this.nud303.Size = new System.Drawing.Size(63, 21);
         this.nud303.TabIndex = 68;
         this.nud303.Tag = "200";
         this.nud303.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
         this.nud303.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud303_KeyUp);
         // 
         // panel32
         // 
         this.panel32.BackColor = System.Drawing.Color.Black;
         this.panel32.Dock = System.Windows.Forms.DockStyle.Top;
         this.panel32.Location = new System.Drawing.Point(3, 17);
         this.panel32.Name = "panel32";
         this.panel32.Size = new System.Drawing.Size(342, 1);
         this.panel32.TabIndex = 59;
         // 
         // P_TrennSenkrecht
         // 
         this.P_TrennSenkrecht.Dock = System.Windows.Forms.DockStyle.Left;
         this.P_TrennSenkrecht.Location = new System.Drawing.Point(357, 6);
         this.P_TrennSenkrecht.Name = "P_TrennSenkrecht";
         this.P_TrennSenkrecht.Size = new System.Drawing.Size(6, 600);
         this.P_TrennSenkrecht.TabIndex = 56;
         // 
         // P_LeftSide
         // 
         this.P_LeftSide.Controls.Add(this.GB_2);
         this.P_LeftSide.Controls.Add(this.GB_1);
         this.P_LeftSide.Dock = System.Windows.Forms.DockStyle.Left;
         this.P_LeftSide.Location = new System.Drawing.Point(9, 6);
         this.P_LeftSide.Margin = new System.Windows.Forms.Padding(0);
         this.P_LeftSide.Name = "P_LeftSide";
         this.P_LeftSide.Size = new System.Drawing.Size(348, 600);
         this.P_LeftSide.TabIndex = 19;
         // 
         // GB_2
         // 
         this.GB_2.AccessibleName = "";
         this.GB_2.Controls.Add(this.TLP2);
         this.GB_2.Controls.Add(this.panel35);
         this.GB_2.Dock = System.Windows.Forms.DockStyle.Top;
         this.GB_2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.GB_2.Location = new System.Drawing.Point(0, 174);
         this.GB_2.Margin = new System.Windows.Forms.Padding(0);
         this.GB_2.Name = "GB_2";
         this.GB_2.Size = new System.Drawing.Size(348, 318);
         this.GB_2.TabIndex = 29;
         this.GB_2.TabStop = false;
         this.GB_2.Text = "Berechtigte Adressen";
         // 
         // TLP2
         // 
         this.TLP2.BackColor = System.Drawing.Color.Transparent;
         this.TLP2.BackgroundImage = global::ObdeVik.Properties.Resources.TLPVerlauf;
         this.TLP2.ColumnCount = 2;
         this.TLP2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 162F));
         this.TLP2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
         this.TLP2.Controls.Add(this.l200, 0, 0);
         this.TLP2.Controls.Add(this.l201, 0, 1);
         this.TLP2.Controls.Add(this.l202, 0, 2);
         this.TLP2.Controls.Add(this.l203, 0, 3);
         this.TLP2.Controls.Add(this.l204, 0, 4);
         this.TLP2.Controls.Add(this.l205, 0, 5);
         this.TLP2.Controls.Add(this.l206, 0, 6);
         this.TLP2.Controls.Add(this.chb200, 1, 0);
         this.TLP2.Controls.Add(this.chb201, 1, 1);
         this.TLP2.Controls.Add(this.p202, 1, 2);
         this.TLP2.Controls.Add(this.p203, 1, 3);
         this.TLP2.Controls.Add(this.p204, 1, 4);
         this.TLP2.Controls.Add(this.p205, 1, 5);
         this.TLP2.Controls.Add(this.p206, 1, 6);
         this.TLP2.Dock = System.Windows.Forms.DockStyle.Fill;
         this.TLP2.Location = new System.Drawing.Point(3, 18);
         this.TLP2.Margin = new System.Windows.Forms.Padding(0);
         this.TLP2.Name = "TLP2";
         this.TLP2.RowCount = 7;
         this.TLP2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
         this.TLP2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
         this.TLP2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
         this.TLP2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
         this.TLP2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
         this.TLP2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
         this.TLP2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
         this.TLP2.Size = new System.Drawing.Size(342, 297);
         this.TLP2.TabIndex = 31;
         // 
         // l200
         // 
         this.l200.AccessibleName = "";
         this.l200.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.l200.ForeColor = System.Drawing.Color.Black;
         this.l200.Location = new System.Drawing.Point(0, 0);
         this.l200.Margin = new System.Windows.Forms.Padding(0);
         this.l200.Name = "l200";
         this.l200.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
         this.l200.Size = new System.Drawing.Size(162, 36);
         this.l200.TabIndex = 32;
         this.l200.Tag = "11";
         this.l200.Text = "Prüfung der Quell-IP";
         // 
         // l201
         // 
         this.l201.AccessibleName = "";
         this.l201.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.l201.ForeColor = System.Drawing.Color.Black;
         this.l201.Location = new System.Drawing.Point(0, 36);
         this.l201.Margin = new System.Windows.Forms.Padding(0);
         this.l201.Name = "l201";
         this.l201.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
         this.l201.Size = new System.Drawing.Size(162, 36);
         this.l201.TabIndex = 33;
         this.l201.Tag = "12";
         this.l201.Text = "Prüfung des Quell-Port";
         // 
         // l202
         // 
         this.l202.AccessibleName = "";
         this.l202.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.l202.ForeColor = System.Drawing.Color.Black;
         this.l202.Location = new System.Drawing.Point(0, 72);
         this.l202.Margin = new System.Windows.Forms.Padding(0);
         this.l202.Name = "l202";
         this.l202.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
         this.l202.Size = new System.Drawing.Size(162, 36);
         this.l202.TabIndex = 34;
         this.l202.Tag = "13";
         this.l202.Text = "Berechtigte Quell-IP1";
         // 
         // l203
         // 
         this.l203.AccessibleName = "";
         this.l203.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.l203.ForeColor = System.Drawing.Color.Black;
         this.l203.Location = new System.Drawing.Point(0, 108);
         this.l203.Margin = new System.Windows.Forms.Padding(0);
         this.l203.Name = "l203";
         this.l203.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
         this.l203.Size = new System.Drawing.Size(162, 36);
         this.l203.TabIndex = 35;
         this.l203.Tag = "33";
         this.l203.Text = "Berechtigte Quell-IP2";
         // 
         // l204
         // 
         this.l204.AccessibleName = "";
         this.l204.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.l204.ForeColor = System.Drawing.Color.Black;
         this.l204.Location = new System.Drawing.Point(0, 144);
         this.l204.Margin = new System.Windows.Forms.Padding(0);
         this.l204.Name = "l204";
         this.l204.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
         this.l204.Size = new System.Drawing.Size(162, 27);
         this.l204.TabIndex = 36;
         this.l204.Tag = "53";
         this.l204.Text = "Berechtigte Quell-IP3";
         // 
         // l205
         // 
         this.l205.AccessibleName = "";
         this.l205.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.l205.ForeColor = System.Drawing.Color.Black;
         this.l205.Location = new System.Drawing.Point(0, 180);
         this.l205.Margin = new System.Windows.Forms.Padding(0);
         this.l205.Name = "l205";
         this.l205.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
         this.l205.Size = new System.Drawing.Size(162, 27);
         this.l205.TabIndex = 37;
         this.l205.Tag = "73";
         this.l205.Text = "Berechtigte Quell-IP4";
         // 
         // l206
         // 
         this.l206.AccessibleName = "";
         this.l206.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.l206.ForeColor = System.Drawing.Color.Black;
         this.l206.Location = new System.Drawing.Point(0, 216);
         this.l206.Margin = new System.Windows.Forms.Padding(0);
         this.l206.Name = "l206";
         this.l206.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
         this.l206.Size = new System.Drawing.Size(162, 27);
         this.l206.TabIndex = 38;
         this.l206.Tag = "93";
         this.l206.Text = "Berechtigte Quell-IP5";
         // 
         // chb200
         // 
         this.chb200.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
         this.chb200.Location = new System.Drawing.Point(165, 9);
         this.chb200.Margin = new System.Windows.Forms.Padding(3, 9, 0, 0);
         this.chb200.Name = "chb200";
         this.chb200.Size = new System.Drawing.Size(27, 27);
         this.chb200.TabIndex = 39;
         this.chb200.Tag = "11";
         this.chb200.UseVisualStyleBackColor = true;
         // 
         // chb201
         // 
         this.chb201.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
         this.chb201.Location = new System.Drawing.Point(165, 45);
         this.chb201.Margin = new System.Windows.Forms.Padding(3, 9, 0, 0);
         this.chb201.Name = "chb201";
         this.chb201.Size = new System.Drawing.Size(27, 27);
         this.chb201.TabIndex = 40;
         this.chb201.Tag = "12";
         this.chb201.UseVisualStyleBackColor = true;
         // 
         // p202
         // 
         this.p202.Controls.Add(this.nud202);
         this.p202.Controls.Add(this.tb202);
         this.p202.Location = new System.Drawing.Point(162, 72);
         this.p202.Margin = new System.Windows.Forms.Padding(0);
         this.p202.Name = "p202";
         this.p202.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
         this.p202.Size = new System.Drawing.Size(180, 36);
         this.p202.TabIndex = 41;
         // 
         // nud202
         // 
         this.nud202.BackColor = System.Drawing.SystemColors.ControlLightLight;
         this.nud202.Dock = System.Windows.Forms.DockStyle.Left;
         this.nud202.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
         this.nud202.Location = new System.Drawing.Point(108, 6);
         this.nud202.Margin = new System.Windows.Forms.Padding(0);
         this.nud202.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
         this.nud202.Name = "nud202";
         this.nud202.Size = new System.Drawing.Size(63, 21);
         this.nud202.TabIndex = 43;
         this.nud202.Tag = "28";
         this.nud202.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud202_KeyUp);
         // 
         // tb202
         // 
         this.tb202.BackColor = System.Drawing.SystemColors.ControlLightLight;
         this.tb202.Dock = System.Windows.Forms.DockStyle.Left;
         this.tb202.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
         this.tb202.Location = new System.Drawing.Point(0, 6);
         this.tb202.Margin = new System.Windows.Forms.Padding(0);
         this.tb202.MaxLength = 15;
         this.tb202.Name = "tb202";
         this.tb202.Size = new System.Drawing.Size(108, 21);
         this.tb202.TabIndex = 42;
         this.tb202.Tag = "13";
         this.tb202.TextChanged += new System.EventHandler(this.Tb202_TextChanged);
         // 
         // p203
         // 
         this.p203.Controls.Add(this.nud203);
         this.p203.Controls.Add(this.tb203);
         this.p203.Location = new System.Drawing.Point(162, 108);
         this.p203.Margin = new System.Windows.Forms.Padding(0);
         this.p203.Name = "p203";
         this.p203.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
         this.p203.Size = new System.Drawing.Size(180, 36);
         this.p203.TabIndex = 44;
         // 
         // nud203
         // 
         this.nud203.BackColor = System.Drawing.SystemColors.ControlLightLight;
         this.nud203.Dock = System.Windows.Forms.DockStyle.Left;
         this.nud203.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
         this.nud203.Location = new System.Drawing.Point(108, 6);
         this.nud203.Margin = new System.Windows.Forms.Padding(0);
         this.nud203.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
         this.nud203.Name = "nud203";
         this.nud203.Size = new System.Drawing.Size(63, 21);
         this.nud203.TabIndex = 46;
         this.nud203.Tag = "48";
         this.nud203.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud203_KeyUp);
         // 
         // tb203
         // 
         this.tb203.BackColor = System.Drawing.SystemColors.ControlLightLight;
         this.tb203.Dock = System.Windows.Forms.DockStyle.Left;
         this.tb203.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
         this.tb203.Location = new System.Drawing.Point(0, 6);
         this.tb203.Margin = new System.Windows.Forms.Padding(0);
         this.tb203.MaxLength = 15;
         this.tb203.Name = "tb203";
         this.tb203.Size = new System.Drawing.Size(108, 21);
         this.tb203.TabIndex = 45;
         this.tb203.Tag = "33";
         this.tb203.TextChanged += new System.EventHandler(this.Tb203_TextChanged);
         // 
         // p204
         // 
         this.p204.Controls.Add(this.nud204);
         this.p204.Controls.Add(this.tb204);
         this.p204.Location = new System.Drawing.Point(162, 144);
         this.p204.Margin = new System.Windows.Forms.Padding(0);
         this.p204.Name = "p204";
         this.p204.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
         this.p204.Size = new System.Drawing.Size(180, 36);
         this.p204.TabIndex = 47;
         // 
         // nud204
         // 
         this.nud204.BackColor = System.Drawing.SystemColors.ControlLightLight;
         this.nud204.Dock = System.Windows.Forms.DockStyle.Left;
         this.nud204.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
         this.nud204.Location = new System.Drawing.Point(108, 6);
         this.nud204.Margin = new System.Windows.Forms.Padding(0);
         this.nud204.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
         this.nud204.Name = "nud204";
         this.nud204.Size = new System.Drawing.Size(63, 21);
         this.nud204.TabIndex = 49;
         this.nud204.Tag = "68";
         this.nud204.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud204_KeyUp);
         // 
         // tb204
         // 
         this.tb204.BackColor = System.Drawing.SystemColors.ControlLightLight;
         this.tb204.Dock = System.Windows.Forms.DockStyle.Left;
         this.tb204.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
         this.tb204.Location = new System.Drawing.Point(0, 6);
         this.tb204.Margin = new System.Windows.Forms.Padding(0);
         this.tb204.MaxLength = 15;
         this.tb204.Name = "tb204";
         this.tb204.Size = new System.Drawing.Size(108, 21);
         this.tb204.TabIndex = 48;
         this.tb204.Tag = "53";
         this.tb204.TextChanged += new System.EventHandler(this.Tb204_TextChanged);
         // 
         // p205
         // 
         this.p205.Controls.Add(this.nud205);
         this.p205.Controls.Add(this.tb205);
         this.p205.Location = new System.Drawing.Point(162, 180);
         this.p205.Margin = new System.Windows.Forms.Padding(0);
         this.p205.Name = "p205";
         this.p205.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
         this.p205.Size = new System.Drawing.Size(180, 36);
         this.p205.TabIndex = 50;
         // 
         // nud205
         // 
         this.nud205.BackColor = System.Drawing.SystemColors.ControlLightLight;
         this.nud205.Dock = System.Windows.Forms.DockStyle.Left;
         this.nud205.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
         this.nud205.Location = new System.Drawing.Point(108, 6);
         this.nud205.Margin = new System.Windows.Forms.Padding(0);
         this.nud205.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
         this.nud205.Name = "nud205";
         this.nud205.Size = new System.Drawing.Size(63, 21);
         this.nud205.TabIndex = 52;
         this.nud205.Tag = "88";
         this.nud205.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud205_KeyUp);
         // 
         // tb205
         // 
         this.tb205.BackColor = System.Drawing.SystemColors.ControlLightLight;
         this.tb205.Dock = System.Windows.Forms.DockStyle.Left;
         this.tb205.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
         this.tb205.Location = new System.Drawing.Point(0, 6);
         this.tb205.Margin = new System.Windows.Forms.Padding(0);
         this.tb205.MaxLength = 15;
         this.tb205.Name = "tb205";
         this.tb205.Size = new System.Drawing.Size(108, 21);
         this.tb205.TabIndex = 51;
         this.tb205.Tag = "73";
         this.tb205.TextChanged += new System.EventHandler(this.Tb205_TextChanged);
         // 
         // p206
         // 
         this.p206.Controls.Add(this.nud206);
         this.p206.Controls.Add(this.tb206);
         this.p206.Location = new System.Drawing.Point(162, 216);
         this.p206.Margin = new System.Windows.Forms.Padding(0);
         this.p206.Name = "p206";
         this.p206.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
         this.p206.Size = new System.Drawing.Size(180, 36);
         this.p206.TabIndex = 53;
         // 
         // nud206
         // 
         this.nud206.BackColor = System.Drawing.SystemColors.ControlLightLight;
         this.nud206.Dock = System.Windows.Forms.DockStyle.Left;
         this.nud206.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
         this.nud206.Location = new System.Drawing.Point(108, 6);
         this.nud206.Margin = new System.Windows.Forms.Padding(0);
         this.nud206.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
         this.nud206.Name = "nud206";
         this.nud206.Size = new System.Drawing.Size(63, 21);
         this.nud206.TabIndex = 55;
         this.nud206.Tag = "108";
         this.nud206.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud206_KeyUp);
         // 
         // tb206
         // 
         this.tb206.BackColor = System.Drawing.SystemColors.ControlLightLight;
         this.tb206.Dock = System.Windows.Forms.DockStyle.Left;
         this.tb206.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
         this.tb206.Location = new System.Drawing.Point(0, 6);
         this.tb206.Margin = new System.Windows.Forms.Padding(0);
         this.tb206.MaxLength = 15;
         this.tb206.Name = "tb206";
         this.tb206.Size = new System.Drawing.Size(108, 21);
         this.tb206.TabIndex = 54;
         this.tb206.Tag = "93";
         this.tb206.TextChanged += new System.EventHandler(this.Tb206_TextChanged);
         // 
         // panel35
         // 
         this.panel35.BackColor = System.Drawing.Color.Black;
         this.panel35.Dock = System.Windows.Forms.DockStyle.Top;
         this.panel35.Location = new System.Drawing.Point(3, 17);
         this.panel35.Name = "panel35";
         this.panel35.Size = new System.Drawing.Size(342, 1);
         this.panel35.TabIndex = 30;
         // 
         // GB_1
         // 
         this.GB_1.AccessibleName = "";
         this.GB_1.Controls.Add(this.TLP1);
         this.GB_1.Controls.Add(this.panel21);
         this.GB_1.Dock = System.Windows.Forms.DockStyle.Top;
         this.GB_1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
         this.GB_1.Location = new System.Drawing.Point(0, 0);
         this.GB_1.Margin = new System.Windows.Forms.Padding(0);
         this.GB_1.Name = "GB_1";
         this.GB_1.Size = new System.Drawing.Size(348, 174);
         this.GB_1.TabIndex = 20;
         this.GB_1.TabStop = false;
         this.GB_1.Text = "GPRS";
         // 
         // TLP1
         // 
         this.TLP1.BackColor = System.Drawing.Color.Transparent;
         this.TLP1.BackgroundImage = global::ObdeVik.Properties.Resources.TLPVerlauf;
         this.TLP1.ColumnCount = 2;
         this.TLP1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 162F));
         this.TLP1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
         this.TLP1.Controls.Add(this.ls00, 0, 0);
         this.TLP1.Controls.Add(this.ls01, 0, 1);
         this.TLP1.Controls.Add(this.ls02, 0, 2);
         this.TLP1.Controls.Add(this.chb00, 1, 0);
         this.TLP1.Controls.Add(this.nud101, 1, 1);
         this.TLP1.Controls.Add(this.nud102, 1, 2);
         this.TLP1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.TLP1.Location = new System.Drawing.Point(3, 18);
         this.TLP1.Margin = new System.Windows.Forms.Padding(0);
         this.TLP1.Name = "TLP1";
         this.TLP1.RowCount = 3;
         this.TLP1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
         this.TLP1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
         this.TLP1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
         this.TLP1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
         this.TLP1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
         this.TLP1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
         this.TLP1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
         this.TLP1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
         this.TLP1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
         this.TLP1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
         this.TLP1.Size = new System.Drawing.Size(342, 153);
         this.TLP1.TabIndex = 22;
         // 
         // ls00
         // 
         this.ls00.AccessibleName = "";
         this.ls00.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.ls00.ForeColor = System.Drawing.Color.Black;
         this.ls00.Location = new System.Drawing.Point(0, 0);
         this.ls00.Margin = new System.Windows.Forms.Padding(0);
         this.ls00.Name = "ls00";
         this.ls00.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
         this.ls00.Size = new System.Drawing.Size(162, 36);
         this.ls00.TabIndex = 23;
         this.ls00.Tag = "0";
         this.ls00.Text = "GPRS Funktion aktiv";
         // 
         // ls01
         // 
         this.ls01.AccessibleName = "";
         this.ls01.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.ls01.ForeColor = System.Drawing.Color.Black;
         this.ls01.Location = new System.Drawing.Point(0, 36);
         this.ls01.Margin = new System.Windows.Forms.Padding(0);
         this.ls01.Name = "ls01";
         this.ls01.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
         this.ls01.Size = new System.Drawing.Size(162, 36);
         this.ls01.TabIndex = 24;
         this.ls01.Tag = "1";
         this.ls01.Text = "Server Port 1 (Datenempfang)";
         // 
         // ls02
         // 
         this.ls02.AccessibleName = "";
         this.ls02.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.ls02.ForeColor = System.Drawing.Color.Black;
         this.ls02.Location = new System.Drawing.Point(0, 72);
         this.ls02.Margin = new System.Windows.Forms.Padding(0);
         this.ls02.Name = "ls02";
         this.ls02.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
         this.ls02.Size = new System.Drawing.Size(162, 36);
         this.ls02.TabIndex = 25;
         this.ls02.Tag = "6";
         this.ls02.Text = "Server Port 2 (Datenempfang)";
         // 
         // chb00
         // 
         this.chb00.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
         this.chb00.Location = new System.Drawing.Point(165, 9);
         this.chb00.Margin = new System.Windows.Forms.Padding(3, 9, 0, 0);
         this.chb00.Name = "chb00";
         this.chb00.Size = new System.Drawing.Size(27, 27);
         this.chb00.TabIndex = 26;
         this.chb00.Tag = "0";
         this.chb00.UseVisualStyleBackColor = true;
         // 
         // nud101
         // 
         this.nud101.BackColor = System.Drawing.SystemColors.ControlLightLight;
         this.nud101.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
         this.nud101.Location = new System.Drawing.Point(162, 42);
         this.nud101.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
         this.nud101.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
         this.nud101.Name = "nud101";
         this.nud101.Size = new System.Drawing.Size(63, 21);
         this.nud101.TabIndex = 27;
         this.nud101.Tag = "1";
         this.nud101.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud101_KeyUp);
         // 
         // nud102
         // 
         this.nud102.BackColor = System.Drawing.SystemColors.ControlLightLight;
         this.nud102.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
         this.nud102.Location = new System.Drawing.Point(162, 78);
         this.nud102.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
         this.nud102.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
         this.nud102.Name = "nud102";
         this.nud102.Size = new System.Drawing.Size(63, 21);
         this.nud102.TabIndex = 28;
         this.nud102.Tag = "6";
         this.nud102.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud102_KeyUp);
         // 
         // panel21
         // 
         this.panel21.BackColor = System.Drawing.Color.Black;
         this.panel21.Dock = System.Windows.Forms.DockStyle.Top;
         this.panel21.Location = new System.Drawing.Point(3, 17);
         this.panel21.Name = "panel21";
         this.panel21.Size = new System.Drawing.Size(342, 1);
         this.panel21.TabIndex = 21;
         // 
         // P_Config
         // 
         this.P_Config.Controls.Add(this.B_RemovConfig);
         this.P_Config.Controls.Add(this.CB_ConfigID);
         this.P_Config.Controls.Add(this.L_60Title);
         this.P_Config.Controls.Add(this.B_AddConfig);
         this.P_Config.Dock = System.Windows.Forms.DockStyle.Top;
         this.P_Config.Location = new System.Drawing.Point(0, 0);
         this.P_Config.Margin = new System.Windows.Forms.Padding(0);
         this.P_Config.Name = "P_Config";
         this.P_Config.Size = new System.Drawing.Size(738, 36);
         this.P_Config.TabIndex = 12;
         // 
         // B_RemovConfig
         // 
         this.B_RemovConfig.BackgroundImage = global::ObdeVik.Properties.Resources.ButtonVerlauf;
         this.B_RemovConfig.Font = new System.Drawing.Font("Webdings", 11F);
         this.B_RemovConfig.Location = new System.Drawing.Point(315, 6);
         this.B_RemovConfig.Margin = new System.Windows.Forms.Padding(0);
         this.B_RemovConfig.Name = "B_RemovConfig";
         this.B_RemovConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
         this.B_RemovConfig.Size = new System.Drawing.Size(27, 27);
         this.B_RemovConfig.TabIndex = 16;
         this.B_RemovConfig.Text = "r";
         this.B_RemovConfig.UseCompatibleTextRendering = true;
         this.B_RemovConfig.UseVisualStyleBackColor = true;
         // 
         // CB_ConfigID
         // 
         this.CB_ConfigID.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.CB_ConfigID.ForeColor = System.Drawing.Color.Black;
         this.CB_ConfigID.FormattingEnabled = true;
         this.CB_ConfigID.Location = new System.Drawing.Point(162, 6);
         this.CB_ConfigID.Name = "CB_ConfigID";
         this.CB_ConfigID.Size = new System.Drawing.Size(126, 27);
         this.CB_ConfigID.TabIndex = 14;
         this.CB_ConfigID.Tag = "configname";
         // 
         // L_60Title
         // 
         this.L_60Title.AccessibleName = "KONFIGURATION|CONFIGURATION";
         this.L_60Title.Dock = System.Windows.Forms.DockStyle.Left;
         this.L_60Title.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.L_60Title.Location = new System.Drawing.Point(0, 0);
         this.L_60Title.Name = "L_60Title";
         this.L_60Title.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
         this.L_60Title.Size = new System.Drawing.Size(162, 36);
         this.L_60Title.TabIndex = 13;
         this.L_60Title.Text = "KONFIGURATION";
         this.L_60Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.L_60Title.UseCompatibleTextRendering = true;
         // 
         // B_AddConfig
         // 
         this.B_AddConfig.AccessibleDescription = "210";
         this.B_AddConfig.BackgroundImage = global::ObdeVik.Properties.Resources.ButtonVerlauf;
         this.B_AddConfig.Font = new System.Drawing.Font("Wingdings", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
         this.B_AddConfig.Location = new System.Drawing.Point(288, 6);
         this.B_AddConfig.Margin = new System.Windows.Forms.Padding(0);
         this.B_AddConfig.Name = "B_AddConfig";
         this.B_AddConfig.Size = new System.Drawing.Size(27, 27);
         this.B_AddConfig.TabIndex = 15;
         this.B_AddConfig.Text = "<";
         this.B_AddConfig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
         this.B_AddConfig.UseCompatibleTextRendering = true;
         this.B_AddConfig.UseVisualStyleBackColor = true;
         // 
         // B_Toggle
         // 
         this.B_Toggle.AccessibleName = "";
         this.B_Toggle.BackColor = System.Drawing.Color.White;
         this.B_Toggle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("B_Toggle.BackgroundImage")));
         this.B_Toggle.Dock = System.Windows.Forms.DockStyle.Left;
         this.B_Toggle.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.B_Toggle.ForeColor = System.Drawing.Color.Black;
         this.B_Toggle.Location = new System.Drawing.Point(306, 0);
         this.B_Toggle.Name = "B_Toggle";
         this.B_Toggle.Size = new System.Drawing.Size(36, 642);
         this.B_Toggle.TabIndex = 9;
         this.B_Toggle.Text = "◄";
         this.B_Toggle.UseCompatibleTextRendering = true;
         this.B_Toggle.UseVisualStyleBackColor = false;
         this.B_Toggle.Visible = false;
         this.B_Toggle.Click += new System.EventHandler(this.B_Toggle_Click);
         // 
         // P_Left
         // 
         this.P_Left.Controls.Add(this.GB_Parameter);
         this.P_Left.Dock = System.Windows.Forms.DockStyle.Left;
         this.P_Left.Location = new System.Drawing.Point(0, 0);
         this.P_Left.Name = "P_Left";
         this.P_Left.Size = new System.Drawing.Size(306, 642);
         this.P_Left.TabIndex = 6;
         // 
         // GB_Parameter
         // 
         this.GB_Parameter.AccessibleName = "PARAMETER-LISTE|PARAMETER-LIST";
         this.GB_Parameter.BackColor = System.Drawing.Color.Transparent;
         this.GB_Parameter.Controls.Add(this.DGV);
         this.GB_Parameter.Controls.Add(this.B_Refresh);
         this.GB_Parameter.Dock = System.Windows.Forms.DockStyle.Fill;
         this.GB_Parameter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
         this.GB_Parameter.Location = new System.Drawing.Point(0, 0);
         this.GB_Parameter.Name = "GB_Parameter";
         this.GB_Parameter.Padding = new System.Windows.Forms.Padding(3, 1, 3, 3);
         this.GB_Parameter.Size = new System.Drawing.Size(306, 642);
         this.GB_Parameter.TabIndex = 7;
         this.GB_Parameter.TabStop = false;
         this.GB_Parameter.Text = "PARAMETER-LISTE";
         // 
         // DGV
         // 
         this.DGV.AllowUserToAddRows = false;
         this.DGV.AllowUserToDeleteRows = false;
         this.DGV.AllowUserToResizeRows = false;
         this.DGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.DGV.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
         dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle1.BackColor = System.Drawing.Color.SlateGray;
         dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
         dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
         dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.DGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
         this.DGV.ColumnHeadersHeight = 30;
         this.DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
         this.DGV.ColumnHeadersVisible = false;
         this.DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colParameter,
            this.colValue});
         dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
         dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gray;
         dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.DGV.DefaultCellStyle = dataGridViewCellStyle2;
         this.DGV.Dock = System.Windows.Forms.DockStyle.Fill;
         this.DGV.EnableHeadersVisualStyles = false;
         this.DGV.GridColor = System.Drawing.Color.White;
         this.DGV.Location = new System.Drawing.Point(3, 15);
         this.DGV.Margin = new System.Windows.Forms.Padding(0);
         this.DGV.Name = "DGV";
         this.DGV.ReadOnly = true;
         this.DGV.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
         this.DGV.RowHeadersVisible = false;
         this.DGV.RowHeadersWidth = 20;
         this.DGV.RowTemplate.Height = 24;
         this.DGV.ShowEditingIcon = false;
         this.DGV.Size = new System.Drawing.Size(300, 582);
         this.DGV.TabIndex = 8;
         this.DGV.Tag = "";
         this.DGV.Visible = false;
         // 
         // colParameter
         // 
         dataGridViewCellStyle3.BackColor = System.Drawing.Color.Gainsboro;
         dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9F);
         dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
         this.colParameter.DefaultCellStyle = dataGridViewCellStyle3;
         this.colParameter.FillWeight = 15F;
         this.colParameter.HeaderText = "Parameter";
         this.colParameter.Name = "colParameter";
         this.colParameter.ReadOnly = true;
         this.colParameter.Width = 150;
         // 
         // colValue
         // 
         this.colValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.colValue.FillWeight = 30F;
         this.colValue.HeaderText = "Value";
         this.colValue.Name = "colValue";
         this.colValue.ReadOnly = true;
         // 
         // B_Refresh
         // 
         this.B_Refresh.AccessibleName = "A K T U A L I S I E R E N|R E F R E S H";
         this.B_Refresh.BackColor = System.Drawing.Color.White;
         this.B_Refresh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("B_Refresh.BackgroundImage")));
         this.B_Refresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
         this.B_Refresh.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.B_Refresh.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.B_Refresh.ForeColor = System.Drawing.Color.Black;
         this.B_Refresh.Location = new System.Drawing.Point(3, 597);
         this.B_Refresh.Name = "B_Refresh";
         this.B_Refresh.Size = new System.Drawing.Size(300, 42);
         this.B_Refresh.TabIndex = 10;
         this.B_Refresh.Text = "A K T U A L I S I E R E N";
         this.B_Refresh.UseVisualStyleBackColor = false;
         // 
         // UITable82
         // 
         this.AccessibleName = "";
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackgroundImage = global::ObdeVik.Properties.Resources.BodyVerlauf;
         this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
         this.Controls.Add(this.P_Body);
         this.Controls.Add(this.P_Head);
         this.DateName = "2023-02-03T12:59:33";
         this.Name = "UITable82";
         this.Size = new System.Drawing.Size(1080, 684);
         this.toolTip1.SetToolTip(this, "Aktualisiert/Speichert die derzeit angezeigte Konfiguration unter angegebenen Nam" +
        "en");
         this.P_Head.ResumeLayout(false);
         this.P_Buttons.ResumeLayout(false);
         this.P_Body.ResumeLayout(false);
         this.P_Right.ResumeLayout(false);
         this.P_Class82Values.ResumeLayout(false);
         this.P_RightSide.ResumeLayout(false);
         this.GB_4.ResumeLayout(false);
         this.TLP4.ResumeLayout(false);
         this.TLP4.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.nud401)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.nud407)).EndInit();
         this.GB_3.ResumeLayout(false);
         this.TLP3.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.nud300)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.nud301)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.nud302)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.nud303)).EndInit();
         this.P_LeftSide.ResumeLayout(false);
         this.GB_2.ResumeLayout(false);
         this.TLP2.ResumeLayout(false);
         this.p202.ResumeLayout(false);
         this.p202.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.nud202)).EndInit();
         this.p203.ResumeLayout(false);
         this.p203.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.nud203)).EndInit();
         this.p204.ResumeLayout(false);
         this.p204.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.nud204)).EndInit();
         this.p205.ResumeLayout(false);
         this.p205.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.nud205)).EndInit();
         this.p206.ResumeLayout(false);
         this.p206.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.nud206)).EndInit();
         this.GB_1.ResumeLayout(false);
         this.TLP1.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.nud101)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.nud102)).EndInit();
         this.P_Config.ResumeLayout(false);
         this.P_Left.ResumeLayout(false);
         this.GB_Parameter.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
         this.ResumeLayout(false);

      }
   }
}
