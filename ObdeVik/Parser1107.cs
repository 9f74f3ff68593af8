using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ObdeVik
{
	/// <summary>
	/// Runs the IEC 62056-21 sequences with the ZDUE (and the meter behind it) over the current
	/// driver, and parses the trace they leave.
	///
	/// Flow: StartSequence builds the telegram list and sends the first one. The driver posts each
	/// received block to SerialUI.AddOrAppendRecv (CDriver.OnReceived), which traces it and hands
	/// it to OnReceived here; that restarts the driver's read timer. When the line stays silent for
	/// the read timeout, the timer ends in OnTimeout (CDriver.OnTimeout), which judges the answer
	/// and sends the next telegram. After the last one EndSequence calls RequestEnd(In) of the
	/// shown view, which parses the trace (ParseClassdata, ParseData, ...).
	/// </summary>
	public class Parser1107
	{
		public enum Sequences
		{
			CONFIRMLOGIN,   // control-centre password right after an IP/IPT connect
			CUSTOMSEQUENCE, // a given list of telegrams (Sequencer, UCTableTime)
			FWUPDATE,       // S97 and the firmware file
			PROFILE,        // load profile P.0x of the meter
			READCLASS,      // R3 of classes C60..C82 and S registers
			READOUT,        // data readout (ACK with mode 0)
			WRITECLASS,     // W1 of classes, then W1 P01(password)
			ZDUECOMMAND,    // W1 S92, S93, S98
		}

		private const int MAX_TRACE = 1000 * 1024;
		private const int FW_BLOCK = 1024;
		private const string FW_WAITING = "Waiting for firmware file";
		private const string FW_DONE = "Download succesfull";
		private const string LOGIN_PROMPT = "Please Login";
		private static readonly int[] Baudrates = { 300, 600, 1200, 2400, 4800, 9600, 19200, 38400, 57600 };
		private static readonly string[] ControlTokens = { "<SOH>", "<STX>", "<ETX>", "<EOT>", "<ACK>", "<NAK>", "<CR>", "<LF>" };
		/// <summary>
		/// Registers whose ZDUE parser reads the "(..)" groups of the answer itself, from "&lt;STX&gt;" on.
		/// </summary>
		private static readonly string[] GroupRegisters = { ZDUE.REG_GSM_VALUES, ZDUE.REG_GSM_PLUS, ZDUE.REG_PAP, ZDUE.REG_IPGPRS, ZDUE.REG_SERIAL_NUM };
		private static readonly Regex DataSet = new Regex(@"([^()]*)\(([^()]*)\)");

		public SerialUI SerialUI { get; private set; }
		/// <summary>
		/// Shows how much of the firmware file went out.
		/// </summary>
		public ProgressBar ProgressFeed { get; set; }
		public bool IsSequenceRunning { get; private set; }
		public Sequences LastSequence { get; private set; }
		/// <summary>
		/// The trace of the current or last sequence, both directions, readable and without line
		/// breaks between the blocks.
		/// </summary>
		public string In => ExtListBox.ItemsToString(SerialUI.In);
		/// <summary>
		/// Meter id, manufacturer and type found by the last ParseData.
		/// </summary>
		public Dictionary<string, string> dicIdentification = new Dictionary<string, string>();

		// keys of dicIdentification and of the profile rows, in the current language
		public string KeyMeterId { get; private set; }
		public string KeyManufacturer { get; private set; }
		public string KeyType { get; private set; }
		public string KeyTimestamp { get; private set; }
		public string KeyDate { get; private set; }
		public string KeyStatus { get; private set; }
		public string KeyData { get; private set; }

		private List<byte[]> commands = new List<byte[]>();
		private int next;
		private string answer = "";
		private bool expectAnswer;
		private DateTime sentAt;
		private int traceLength;
		private bool stopOnError;
		private bool autoAck;
		private byte[] firmware;
		private bool firmwareSent;

		private static CDriver Driver => Main.connection?.Driver;

		public Parser1107()
		{
			SerialUI = new SerialUI(this);
			UpdateKeys();
		}

		public void UpdateKeys()
		{
			KeyMeterId = Main.Get(Language.Label.METERID);
			KeyManufacturer = Main.Get(Language.Label.MANUFACTURER);
			KeyType = Main.Get(Language.Label.TYPE);
			KeyTimestamp = Main.Get(Language.Label.ZEITSTEMPEL);
			KeyDate = Main.Get(Language.Label.DATE);
			KeyStatus = Main.Get(Language.Label.STATUS);
			KeyData = Main.Get(Language.Label.DATA);
		}

		#region Sequences
		/// <summary>
		/// Starts a sequence on the open connection. A running control-centre login is ended
		/// first; any other running sequence makes the call do nothing.
		/// READCLASS (List&lt;string&gt; addresses), WRITECLASS (addresses, datas, "P01"),
		/// ZDUECOMMAND (command, argument, password or null), FWUPDATE ("S97", byte[] file, password),
		/// READOUT (), PROFILE (DateTimePicker from or null, to or null, profile "01", meter id),
		/// CUSTOMSEQUENCE (List&lt;byte[]&gt; telegrams, bool send break, bool auto ACK, -, job text).
		/// </summary>
		public void StartSequence(Sequences seq, object p1 = null, object p2 = null, object block_id = null, object p4 = null, object p5 = null)
		{
			if (IsSequenceRunning)
			{
				if (LastSequence != Sequences.CONFIRMLOGIN) return;
				EndSequence(true, true);
			}
			if (Driver == null || !Driver.IsConnected)
			{
				CDriver.StatusAndJob(Main.Get(Language.Label.ERROR_PORTNOTOPEN));
				return;
			}
			RealStartSequence(seq, p1, p2, block_id, p4, p5);
		}

		/// <summary>
		/// Starts without the connection check; the drivers call it for CONFIRMLOGIN as soon as
		/// the link is up.
		/// </summary>
		public void RealStartSequence(Sequences seq, object p1 = null, object p2 = null, object p3 = null, object p4 = null, object p5 = null)
		{
			string job;
			commands = new List<byte[]>();
			stopOnError = true;
			autoAck = false;
			firmware = null;
			firmwareSent = false;

			switch (seq)
			{
				case Sequences.CONFIRMLOGIN:
					if (string.IsNullOrEmpty(p1 as string)) return;
					commands.Add(Encoding.GetEncoding(1252).GetBytes((string)p1 + "\r\n"));
					job = null; // the job line keeps "connected"
					break;
				case Sequences.READCLASS:
					AddLogin(true, Driver.Password);
					foreach (string address in (IEnumerable<string>)p1 ?? new string[0])
						commands.Add(Commands1107.CreateReadParameter(address, (byte)'3'));
					commands.Add(Commands1107.CreateBreak());
					job = Main.Get(Language.Label.READING_PARAMETER);
					break;
				case Sequences.WRITECLASS:
					AddLogin(true, Driver.Password);
					List<string> addresses = ((IEnumerable<string>)p1 ?? new string[0]).ToList();
					List<string> datas = ((IEnumerable<string>)p2 ?? new string[0]).ToList();
					for (int i = 0; i < addresses.Count && i < datas.Count; i++)
						commands.Add(Commands1107.CreateWriteParameter(addresses[i], datas[i], "", false, (byte)'1'));
					if (!string.IsNullOrEmpty(p3 as string))
						commands.Add(Commands1107.CreateWriteParameter((string)p3, "", Driver.Password, false, (byte)'1'));
					commands.Add(Commands1107.CreateBreak());
					job = Main.Get(Language.Label.WRITING_PARAMETER);
					break;
				case Sequences.ZDUECOMMAND:
					AddLogin(true, p3 as string);
					commands.Add(Commands1107.CreateWriteParameterFlat((string)p1 + "(" + p2 + ")", "", (byte)'1'));
					commands.Add(Commands1107.CreateBreak());
					job = Main.Get(Language.Label.EXECUTING_ZDUE_COMMAND) + " " + p1;
					break;
				case Sequences.FWUPDATE:
					AddLogin(true, p3 as string);
					commands.Add(Commands1107.CreateWriteParameterFlat((string)p1 + "()", "", (byte)'1'));
					firmware = p2 as byte[];
					job = Main.Get(Language.Label.UPDATING_FIRMWARE);
					break;
				case Sequences.READOUT:
					commands.Add(Commands1107.CreateIdRequest(Driver.DeviceID));
					commands.Add(Commands1107.CreateAcknowledge(Get1107BaudrateIdentifier(Driver.Baudrate), false));
					job = Main.Get(Language.Label.READOUT);
					break;
				case Sequences.PROFILE:
					commands.Add(Commands1107.CreateIdRequest(p4 as string));
					commands.Add(Commands1107.CreateAcknowledge(Get1107BaudrateIdentifier(Driver.Baudrate), true));
					commands.Add(Commands1107.CreateReadParameter("P." + p3 + "(" + ProfileTime(p1) + ";" + ProfileTime(p2) + ")", (byte)'5'));
					commands.Add(Commands1107.CreateBreak());
					autoAck = true;
					job = Main.Get(Language.Label.READPROFILE) + p3;
					break;
				default: // CUSTOMSEQUENCE
					commands.AddRange((IEnumerable<byte[]>)p1 ?? new byte[0][]);
					if (p2 is bool brk && brk && (commands.Count == 0 || !IsBreak(commands.Last())))
						commands.Add(Commands1107.CreateBreak());
					autoAck = p3 is bool ack && ack;
					job = p5 as string;
					break;
			}

			LastSequence = seq;
			SerialUI.Clear();
			traceLength = 0;
			next = 0;
			IsSequenceRunning = true;
			if (job != null) CDriver.Job(job);
			SendNext();
		}

		/// <summary>
		/// Identification with the device id, acknowledge at the current speed (programming mode)
		/// and, when a password is given, P1(password).
		/// </summary>
		private void AddLogin(bool programmingMode, string password)
		{
			commands.Add(Commands1107.CreateIdRequest(Driver.DeviceID));
			commands.Add(Commands1107.CreateAcknowledge(Get1107BaudrateIdentifier(Driver.Baudrate), programmingMode));
			if (password != null) commands.Add(Commands1107.CreatePassword(password));
		}

		/// <summary>
		/// YYMMDDhhmm of a ticked picker, empty for an open bound.
		/// </summary>
		private static string ProfileTime(object picker)
		{
			return picker is DateTimePicker dtp ? dtp.Value.ToString("yyMMddHHmm", CultureInfo.InvariantCulture) : "";
		}

		/// <summary>
		/// Ends the running sequence. Unless silent, the shown view gets RequestEnd with the trace,
		/// also after a failure, so that a batch run goes on. A call from another thread (a driver
		/// that lost its link) is moved onto the UI thread.
		/// </summary>
		public void EndSequence(bool success, bool silent = false)
		{
			if (SerialUI.InvokeRequired)
			{
				SerialUI.BeginInvoke(new Action<bool, bool>(EndSequence), success, silent);
				return;
			}
			if (!IsSequenceRunning) return;
			Finish(success, success ? "" : Main.Get(Language.Label.TESTABORTED), !silent);
		}

		private void Finish(bool success, string message, bool notify = true)
		{
			IsSequenceRunning = false;
			CDriver d = Driver;
			if (d != null)
			{
				// also ends the connection countdown, which would clear the status written below
				d.StopTimer();
				// after the session the device listens at the start speed again
				if (d.ConnectionType == ConnectionType.COM && d.IsConnected && d.Baudrate != d.Startbaudrate)
					d.Baudrate = d.Startbaudrate;
			}
			// posted, so that it shows after the view has handled RequestEnd
			if (!string.IsNullOrEmpty(message)) CDriver.StatusAndJob(message);
			else if (LastSequence != Sequences.CONFIRMLOGIN) CDriver.Job("");
			// the login after connecting was not asked for by the view
			if (notify && Main.ui != null && LastSequence != Sequences.CONFIRMLOGIN) Main.CurrentUI.RequestEnd(In);
		}
		#endregion

		#region Send and receive
		private void SendNext()
		{
			if (next >= commands.Count)
			{
				Finish(true, "");
				return;
			}
			Send(commands[next++]);
		}

		private void Send(byte[] data)
		{
			CDriver d = Driver;
			answer = "";
			expectAnswer = !IsBreak(data);
			traceLength += data.Length;
			d.Send(data);
			sentAt = DateTime.Now;
			// mode C: after the acknowledge both sides go on at the speed it names
			if (data.Length == 6 && data[0] == Commands1107.ACK && d.ConnectionType == ConnectionType.COM)
			{
				int baud = BaudrateFromIdentifier((char)data[2]);
				if (baud != d.Baudrate) d.Baudrate = baud;
			}
			RestartReadTimer();
		}

		private static void RestartReadTimer()
		{
			Driver.timerRead.Stop();
			Driver.StartTimer();
		}

		/// <summary>
		/// Called by SerialUI for every received block (readable text).
		/// </summary>
		public void OnReceived(string text)
		{
			if (!IsSequenceRunning) return;
			answer += text;
			traceLength += text.Length;
			if (traceLength > MAX_TRACE)
			{
				Finish(false, Main.Get(Language.Label.ERROR_TRACE_BUFFER_FULL));
				return;
			}
			RestartReadTimer();
		}

		/// <summary>
		/// The line was silent for the read timeout (CDriver.OnTimeout): judge the answer and send
		/// the next telegram, or keep waiting up to the no-response timeout.
		/// </summary>
		public void OnTimeout()
		{
			if (!IsSequenceRunning) return;
			CDriver d = Driver;
			int limit = firmwareSent ? d.TimeoutFWUpdate : d.TimeoutNoResponse;
			bool waited = (DateTime.Now - sentAt).TotalMilliseconds >= limit;

			if (answer.Length == 0)
			{
				// a break gets no answer; a control-centre login that is accepted gets none either
				if (!expectAnswer || LastSequence == Sequences.CONFIRMLOGIN) SendNext();
				else if (!waited) d.StartTimer();
				else Finish(false, Main.Get(firmwareSent ? Language.Label.FWUPDATE_FAILED : Language.Label.NOTCONNECTED));
				return;
			}
			if (!IsComplete(answer) && !waited)
			{
				d.StartTimer();
				return;
			}
			Evaluate(answer);
		}

		private void Evaluate(string a)
		{
			// partial block: the next one comes after an acknowledge
			if (autoAck && a.LastIndexOf("<EOT>") >= 0 && SkipBcc(a, a.LastIndexOf("<EOT>") + 5) == a.Length)
			{
				Send(new byte[] { Commands1107.ACK });
				return;
			}
			if (a.Contains(LOGIN_PROMPT) && LastSequence == Sequences.CONFIRMLOGIN)
			{
				Finish(false, Main.Get(Language.Label.LOGIN_FAILED));
				return;
			}
			if (stopOnError && (a.Contains("<NAK>") || a.Contains("(ERROR") || a.Contains(LOGIN_PROMPT)))
			{
				// leave the programming mode before giving up
				if (commands.Any(IsBreak)) Driver.Send(Commands1107.CreateBreak());
				Finish(false, Main.Get(a.Contains(LOGIN_PROMPT) ? Language.Label.LOGIN_FAILED : Language.Label.ERROR_INRESPONSE));
				return;
			}
			if (firmware != null && next >= commands.Count)
			{
				if (firmwareSent)
					Finish(a.Contains(FW_DONE), Main.Get(a.Contains(FW_DONE) ? Language.Label.FWUPDATE_SUCCESSFUL : Language.Label.FWUPDATE_FAILED));
				else if (a.Contains(FW_WAITING))
					SendFirmware();
				else
					Finish(false, Main.Get(Language.Label.FWUPDATE_FAILED));
				return;
			}
			SendNext();
		}

		private void SendFirmware()
		{
			firmwareSent = true;
			for (int off = 0; off < firmware.Length; off += FW_BLOCK)
			{
				byte[] block = firmware.Skip(off).Take(FW_BLOCK).ToArray();
				Send(block);
				if (ProgressFeed != null) ProgressFeed.Value = Math.Min(100, (off + block.Length) * 100 / firmware.Length);
				Application.DoEvents();
			}
			sentAt = DateTime.Now;
		}

		/// <summary>
		/// A block answer is complete with ETX or EOT and its BCC; other answers end with ACK, NAK
		/// or CR LF.
		/// </summary>
		private static bool IsComplete(string a)
		{
			if (a.Contains("<STX>") || a.Contains("<SOH>"))
			{
				int end = Math.Max(a.LastIndexOf("<ETX>"), a.LastIndexOf("<EOT>"));
				return end >= 0 && SkipBcc(a, end + 5) == a.Length;
			}
			return a.EndsWith("<ACK>") || a.EndsWith("<NAK>") || a.EndsWith("<CR><LF>");
		}

		private static bool IsBreak(byte[] b)
		{
			return b.Length == 5 && b[0] == Commands1107.SOH && b[1] == 'B';
		}

		/// <summary>
		/// Position after the BCC that follows an ETX or EOT; the BCC may be written as a control
		/// name.
		/// </summary>
		private static int SkipBcc(string s, int pos)
		{
			if (pos >= s.Length) return pos;
			foreach (string t in ControlTokens)
				if (string.CompareOrdinal(s, pos, t, 0, t.Length) == 0) return pos + t.Length;
			if (s[pos] == '<')
			{
				int close = s.IndexOf('>', pos);
				if (close > pos + 1 && close - pos <= 4 && s.Substring(pos + 1, close - pos - 1).All(char.IsLetterOrDigit)) return close + 1;
			}
			return pos + 1;
		}

		/// <summary>
		/// 1107 baud rate identifier: '0' = 300 ... '6' = 19200, '7' = 38400, '8' = 57600; a speed
		/// between two steps gets the lower one.
		/// </summary>
		public char Get1107BaudrateIdentifier(int baudrate)
		{
			int id = 0;
			for (int i = 0; i < Baudrates.Length; i++)
				if (baudrate >= Baudrates[i]) id = i;
			return (char)('0' + id);
		}

		private static int BaudrateFromIdentifier(char c)
		{
			int i = c - '0';
			return i >= 0 && i < Baudrates.Length ? Baudrates[i] : Baudrates[0];
		}
		#endregion

		#region Parse
		/// <summary>
		/// Parameter string as stored in the database (key \u0003 value \u0002 ...); firstWins keeps
		/// the first of equal keys, otherwise the last one counts.
		/// </summary>
		public static Dictionary<string, string> ParseStandardParameter(string parameter, bool firstWins)
		{
			Dictionary<string, string> dic = parameter.AsParameterDic();
			if (firstWins || string.IsNullOrEmpty(parameter)) return dic;
			// the later of equal keys overwrite the first
			foreach (string[] kv in parameter.Split('\u0002').Select(pair => pair.Split('\u0003')).Where(kv => kv.Length == 2))
				dic[kv[0]] = kv[1];
			return dic;
		}

		/// <summary>
		/// Class and register data of a trace, keyed "C60".."C82" or by register ("S70",
		/// "S96(15)"). Each telegram starting with header is a request; its data is the answer
		/// block that follows it ("&lt;STX&gt;(data)&lt;ETX&gt;"), or for a write header, which gets
		/// no data back, the bracket of the request itself.
		/// </summary>
		public Dictionary<string, Dictionary<string, string>> ParseClassdata(string input, string header = "<SOH>R3<STX>")
		{
			Dictionary<string, Dictionary<string, string>> result = new Dictionary<string, Dictionary<string, string>>();
			if (string.IsNullOrEmpty(input)) return result;
			bool write = header.Contains("W");
			int pos = 0;
			while ((pos = input.IndexOf(header, pos, StringComparison.Ordinal)) >= 0)
			{
				pos += header.Length;
				int etx = input.IndexOf("<ETX>", pos, StringComparison.Ordinal);
				if (etx < 0) break;
				string request = input.Substring(pos, etx - pos);
				pos = SkipBcc(input, etx + 5);

				string address = write ? request.SubstringTo("(") : (request.EndsWith("()") ? request.Substring(0, request.Length - 2) : request);
				string data = AnswerData(input, pos, address);
				if (data == null && write) data = Bracket(request);
				if (data == null || data.StartsWith("ERROR")) continue;

				Dictionary<string, string> dic = ZDUE.GetClassParameters(address, data);
				if (dic == null) continue;
				string key = address.StartsWith("C") && address.Length > 2 ? ZDUE.ShortClassIDFromString(address) : address;
				result[key] = dic;
			}
			return result;
		}

		/// <summary>
		/// Data of the answer to the last read request of the trace, e.g. for the comparison with
		/// what was written.
		/// </summary>
		public string ParseClassGetDataString(string trace)
		{
			if (string.IsNullOrEmpty(trace)) return "";
			int i = trace.LastIndexOf("<SOH>R", StringComparison.Ordinal);
			if (i < 0) return "";
			int stx = trace.IndexOf("<STX>", i, StringComparison.Ordinal);
			int etx = stx < 0 ? -1 : trace.IndexOf("<ETX>", stx, StringComparison.Ordinal);
			if (etx < 0) return "";
			string request = trace.Substring(stx + 5, etx - stx - 5);
			return AnswerData(trace, SkipBcc(trace, etx + 5), request.SubstringTo("(")) ?? "";
		}

		/// <summary>
		/// The answer block from pos on, if one comes before the next request: the bracket
		/// content, or for the group registers the block from "&lt;STX&gt;" on.
		/// </summary>
		private static string AnswerData(string input, int pos, string address)
		{
			int soh = input.IndexOf("<SOH>", pos, StringComparison.Ordinal);
			int stx = input.IndexOf("<STX>", pos, StringComparison.Ordinal);
			if (stx < 0 || (soh >= 0 && soh < stx)) return null;
			int end = input.IndexOf("<ETX>", stx, StringComparison.Ordinal);
			if (end < 0) end = input.Length;
			string block = input.Substring(stx + 5, end - stx - 5);
			if (GroupRegisters.Any(r => address.StartsWith(r))) return "<STX>" + block;
			return Bracket(block) ?? block;
		}

		/// <summary>
		/// Text between the first "(" and the last ")".
		/// </summary>
		private static string Bracket(string s)
		{
			int a = s.IndexOf('(');
			int b = s.LastIndexOf(')');
			return a >= 0 && b > a ? s.Substring(a + 1, b - a - 1) : null;
		}

		/// <summary>
		/// Data of the answer blocks of a trace. As profile (P.01..P.04, P.98): one dictionary per
		/// period with time stamp, date, status and the data line "code(value*unit)..."; otherwise
		/// one dictionary "address" → "value" per readout block. Also fills dicIdentification.
		/// </summary>
		public List<Dictionary<string, string>> ParseData(string input, bool asProfile = true)
		{
			List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
			dicIdentification = new Dictionary<string, string>();
			if (string.IsNullOrEmpty(input)) return list;

			foreach (string block in AnswerBlocks(input))
			{
				string[] lines = block.Split(new[] { "<CR><LF>" }, StringSplitOptions.RemoveEmptyEntries);
				if (!asProfile)
				{
					Dictionary<string, string> dic = new Dictionary<string, string>();
					foreach (string line in lines)
						foreach (Match m in DataSet.Matches(line))
							if (m.Groups[1].Value.Length > 0) dic[m.Groups[1].Value] = m.Groups[2].Value;
					if (dic.Count > 0) list.Add(dic);
					continue;
				}

				DateTime time = DateTime.MinValue;
				string status = "";
				int period = 0;
				List<string> codes = null, units = null;
				foreach (string line in lines)
				{
					List<string[]> sets = DataSet.Matches(line).Cast<Match>().Select(m => new[] { m.Groups[1].Value, m.Groups[2].Value }).ToList();
					if (sets.Count == 0) continue;
					if (sets[0][0].StartsWith("P."))
					{
						// P.01(stamp)(status)(period)(channels)(code1)(unit1)...
						time = ProfileStamp(sets[0][1]);
						status = sets.Count > 1 ? sets[1][1] : "";
						period = sets.Count > 2 ? sets[2][1].AsInt() : 0;
						int n = sets.Count > 3 ? sets[3][1].AsInt() : 0;
						codes = new List<string>();
						units = new List<string>();
						for (int k = 0; k < n && 5 + 2 * k < sets.Count; k++)
						{
							codes.Add(sets[4 + 2 * k][1]);
							units.Add(sets[5 + 2 * k][1]);
						}
						// an entry without channels (log book) is a row of its own
						if (codes.Count == 0) list.Add(ProfileRow(sets[0][1], time, status, ""));
						continue;
					}
					if (codes == null) continue;
					StringBuilder data = new StringBuilder();
					for (int k = 0; k < sets.Count && k < codes.Count; k++)
						data.Append(codes[k] + "(" + sets[k][1] + (units[k].Length > 0 ? "*" + units[k] : "") + ")");
					list.Add(ProfileRow(time.ToString("yyMMddHHmm", CultureInfo.InvariantCulture), time, status, data.ToString()));
					time = time.AddMinutes(period);
				}
			}

			// identification: the address asked for (or 0.0.0 of a readout), "/XXXZident" answered
			string meter = input.SubstringFrom("/?").SubstringTo("!");
			Match id0 = Regex.Match(input, @"0\.0\.0(\*255)?\(([^()]*)\)");
			if (id0.Success) meter = id0.Groups[2].Value;
			Match ident = Regex.Match(input, @"/([^?<]{3})(.)([^<]*)<CR><LF>");
			dicIdentification[KeyMeterId] = meter;
			dicIdentification[KeyManufacturer] = ident.Success ? ident.Groups[1].Value : "";
			dicIdentification[KeyType] = ident.Success ? ident.Groups[3].Value : "";
			return list;
		}

		private Dictionary<string, string> ProfileRow(string stamp, DateTime time, string status, string data)
		{
			return new Dictionary<string, string>
			{
				{ KeyTimestamp, stamp },
				{ KeyDate, time == DateTime.MinValue ? "" : time.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture) },
				{ KeyStatus, status },
				{ KeyData, data },
			};
		}

		/// <summary>
		/// YYMMDDhhmm[ss], with or without the season digit in front.
		/// </summary>
		private static DateTime ProfileStamp(string s)
		{
			if (s.Length % 2 == 1) s = s.Substring(1);
			DateTime.TryParseExact(s, s.Length == 12 ? "yyMMddHHmmss" : "yyMMddHHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dt);
			return dt;
		}

		/// <summary>
		/// Contents of the received blocks (&lt;STX&gt; up to &lt;ETX&gt; or &lt;EOT&gt;), not of
		/// the requests (&lt;SOH&gt;xx&lt;STX&gt;).
		/// </summary>
		private static IEnumerable<string> AnswerBlocks(string input)
		{
			int pos = 0;
			while ((pos = input.IndexOf("<STX>", pos, StringComparison.Ordinal)) >= 0)
			{
				int start = pos + 5;
				int etx = input.IndexOf("<ETX>", start, StringComparison.Ordinal);
				int eot = input.IndexOf("<EOT>", start, StringComparison.Ordinal);
				int end = etx < 0 ? eot : eot < 0 ? etx : Math.Min(etx, eot);
				if (end < 0) end = input.Length;
				bool request = pos >= 7 && string.CompareOrdinal(input, pos - 7, "<SOH>", 0, 5) == 0;
				if (!request) yield return input.Substring(start, end - start);
				pos = end;
			}
		}

		/// <summary>
		/// The data sets "code(value)" of one profile data line, from startIndex on.
		/// </summary>
		public Dictionary<string, string> ProfileLineToDictionary(string line, int startIndex)
		{
			Dictionary<string, string> dic = new Dictionary<string, string>();
			if (string.IsNullOrEmpty(line) || startIndex >= line.Length) return dic;
			int n = 0;
			foreach (Match m in DataSet.Matches(line.Substring(startIndex)))
			{
				n++;
				dic[m.Groups[1].Value.Length > 0 ? m.Groups[1].Value : n.ToString()] = m.Groups[2].Value;
			}
			return dic;
		}
		#endregion
	}
}
