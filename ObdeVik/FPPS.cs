using System.Drawing;
using System.Windows.Forms;

namespace ObdeVik
{
	/// <summary>
	/// Window of the power supply used by the meter time test (UCTableTime) to switch the meter off
	/// and on. No protocol for the supply is known, so it keeps and shows the supply state only;
	/// the buttons set it by hand. Closing hides it, since it is created once and then reused.
	/// </summary>
	public class FPPS : Form
	{
		private readonly Label L_State = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(FontFamily.GenericSansSerif, 14f) };

		public bool IsOn { get; private set; }

		public FPPS()
		{
			Text = "PPS";
			Size = new Size(260, 160);
			var on = new Button { Text = Main.lang?.IsDE == false ? "On" : "An", Dock = DockStyle.Left };
			var off = new Button { Text = Main.lang?.IsDE == false ? "Off" : "Aus", Dock = DockStyle.Right };
			on.Click += (s, e) => SpannungAn();
			off.Click += (s, e) => SpannungAus();
			var buttons = new Panel { Dock = DockStyle.Bottom, Height = 32 };
			buttons.Controls.Add(on);
			buttons.Controls.Add(off);
			Controls.Add(L_State);
			Controls.Add(buttons);
			FormClosing += (s, e) => { if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; Hide(); } };
			ShowState();
		}

		public void SpannungAn() { IsOn = true; ShowState(); }
		public void SpannungAus() { IsOn = false; ShowState(); }

		private void ShowState()
		{
			L_State.Text = IsOn ? (Main.lang?.IsDE == false ? "Voltage on" : "Spannung an") : (Main.lang?.IsDE == false ? "Voltage off" : "Spannung aus");
			L_State.BackColor = IsOn ? Color.LightGreen : Color.LightGray;
		}
	}
}
