using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ObdeVik
{
	/// <summary>
	/// Trace window of the 1107 traffic. In holds one line per run of bytes in one direction,
	/// written readable (Transmission.TranslateToReadableASCII); RTBTraceText shows the same text,
	/// with direction arrows when they are switched on. The drivers post every byte block here on
	/// the UI thread (CDriver.OnReceived/OnSend); received blocks are passed on to the parser.
	/// </summary>
	public class SerialUI : Form
	{
		public ListBox In;
		public RichTextBox RTBTraceText;

		private readonly Parser1107 parser;
		/// <summary>
		/// Direction of each line in In: true for sent.
		/// </summary>
		private readonly List<bool> sent = new List<bool>();
		private bool arrows;

		public SerialUI(Parser1107 owner)
		{
			parser = owner;
			Text = "Trace 1107";
			Size = new Size(700, 500);
			ShowInTaskbar = false;

			RTBTraceText = new RichTextBox { Dock = DockStyle.Fill, ReadOnly = true, Font = new Font("Consolas", 9F), WordWrap = true };
			In = new ListBox { Dock = DockStyle.Top, Height = 160, HorizontalScrollbar = true, Font = new Font("Consolas", 9F) };
			Controls.Add(RTBTraceText);
			Controls.Add(In);

			// the drivers post to this window with BeginInvoke before it was ever shown
			CreateHandle();
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			// the window is reused: closing by the user only hides it
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				Hide();
			}
			base.OnFormClosing(e);
		}

		public void AddOrAppendRecv(byte[] data)
		{
			AddOrAppend(data, false);
			parser.OnReceived(Transmission.TranslateToReadableASCII(data));
		}

		public void AddOrAppendSend(byte[] data)
		{
			AddOrAppend(data, true);
		}

		private void AddOrAppend(byte[] data, bool isSent)
		{
			if (data == null || data.Length == 0) return;
			string text = Transmission.TranslateToReadableASCII(data);
			int last = In.Items.Count - 1;
			if (last >= 0 && sent[last] == isSent)
				In.Items[last] = In.Items[last].ToString() + text;
			else
			{
				In.Items.Add(text);
				sent.Add(isSent);
				if (RTBTraceText.TextLength > 0) RTBTraceText.AppendText("\n");
				if (arrows) RTBTraceText.AppendText(isSent ? "→ " : "← ");
			}
			RTBTraceText.SelectionColor = isSent ? Color.DarkBlue : Color.DarkGreen;
			RTBTraceText.AppendText(text);
			In.TopIndex = In.Items.Count - 1;
		}

		public void Clear()
		{
			// the drivers also stop (and clear) from other threads, and from their finalizers after the window is gone
			if (IsDisposed) return;
			if (InvokeRequired)
			{
				if (IsHandleCreated && !IsDisposed) BeginInvoke(new MethodInvoker(Clear));
				return;
			}
			In.Items.Clear();
			sent.Clear();
			RTBTraceText.Clear();
		}

		public void ToggleTraceArrows(bool on)
		{
			arrows = on;
		}

		/// <summary>
		/// True when the trace holds a sent line containing cmd and, after it, an answer; with a
		/// text given, the lines from that command on (joined by "\n") must contain the text, e.g.
		/// "&lt;ACK&gt;\n&lt;SOH&gt;B0&lt;ETX&gt;".
		/// </summary>
		public bool ContainsAnswerToThisCommand(string cmd, string text)
		{
			for (int i = 0; i < In.Items.Count; i++)
			{
				if (!sent[i] || !In.Items[i].ToString().Contains(cmd ?? "")) continue;
				if (string.IsNullOrEmpty(text))
					return i + 1 < In.Items.Count;
				List<string> rest = new List<string>();
				for (int k = i; k < In.Items.Count; k++) rest.Add(In.Items[k].ToString());
				return string.Join("\n", rest).Contains(text);
			}
			return false;
		}
	}
}
