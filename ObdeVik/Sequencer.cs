/*
 * Runs the checked rows of a grid one at a time: each row becomes a list of key=value lines,
 * either built from the row's own cells and database parameters or read from a file. That list
 * sets up the connection and the command frames, and then a parser sequence starts. One-shot
 * timers chain the steps: pre-delay, ProcessNextLine, ParseAndExecuteIni and ConnectionChecker
 * (with an optional reconnect wait and post-delay), StartSequence, polling until
 * bSequenceCompleted is set, ParseAndEvaluate, and NextOrFinish, which stores the parsed values,
 * autosaves and picks the next row. A one-second runtime counter cuts off any row that runs past
 * MaxRuntime. currentLineIndex, trace, commandBlock and the command lists are shared across these
 * steps and are only valid for the row being processed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace ObdeVik
{
public class Sequencer
{
    /// <summary>
    /// Taken from MitAutoAckBox and handed to the custom sequence on both passes.
    /// </summary>
    bool bAutoACK;
    /// <summary>
    /// True while the read-back pass runs; ParseAndEvaluate then writes the trace to the second
    /// trace column and compares write and read, instead of setting the row status.
    /// </summary>
    bool bRunningSecondPass;
    bool bSendBreak;

    /// <summary>
    /// Default column positions; PrepareDGV replaces all of them with the grid's real positions, so
    /// these only matter before a grid is attached.
    /// </summary>
    public int colIdxConfigname = 1;
    int colIdxConType = 2;
    public int colIdxDate = 3;
    int colIdxWrite = 3;
    public int colIdxRead = 4;
    int colIdxTrace1 = 5;
    int colIdxTrace2 = 6;
    int colIdxStatus = 7;
    int colIdxWriteERead = 8;
    public int colIdxEdit = 9;
    int colIdxRuntime = 10;
    public int colIdxDataStart = 11;

    /// <summary>
    /// Grid whose rows are processed; results, status and runtime are written back into it.
    /// </summary>
    private DataGridView DGV;
    /// <summary>
    /// Kind of table the grid shows; it chooses how traces are parsed in NextOrFinish and which
    /// parser sequence StartSequence runs.
    /// </summary>
    DBTables dTable;
    /// <summary>
    /// Row being processed; -1 means none, which makes ParseAndEvaluate and ProcessNextLine return
    /// at once and makes NextOrFinish skip storing results.
    /// </summary>
    int currentLineIndex;

    /// <summary>
    /// Remaining reconnect polls, each 100 ms, counted down by TimerWaitForReconnect_Tick.
    /// </summary>
    int maxWaitTime;
    /// <summary>
    /// Value of TimeoutBox, or -1 when the key is missing; StartSequence applies it only when
    /// positive and the timeout option is checked.
    /// </summary>
    int timeout;  

    int preDelayMs;
    int postDelayMs;
    /// <summary>
    /// Number of one-second timerMax ticks for the current row, compared against MaxRuntime.
    /// </summary>
    int totalSequenceTicks;

    /// <summary>
    /// Frames for the first pass of a custom sequence.
    /// </summary>
    List<byte[]> lcommandos;
    /// <summary>
    /// Frames for the read-back pass; an empty list means no second pass follows.
    /// </summary>
    List<byte[]> lreadcommandos;
    /// <summary>
    /// Key=value lines of the current row; kept so the connection timer can run them again after a
    /// reconnect.
    /// </summary>
    List<string> lIni;

    /// <summary>
    /// Polled by TimerSequence_Tick; this class only sets it false, so the parser side must set it
    /// true to end the wait.
    /// </summary>
    public bool bSequenceCompleted;
    /// <summary>
    /// Command text checked for an answer in the trace and read back on the second pass; for status
    /// tables StartSequence replaces it with the first register sent.
    /// </summary>
    string commandBlock;
    string expectedResult;
    /// <summary>
    /// Received text of the last pass, used for evaluation and for parsing values into the grid.
    /// </summary>
    string trace;
    /// <summary>
    /// Bracketed data part of the command line, compared against the read-back in
    /// IsWriteEqualsRead.
    /// </summary>
    string writeBlock;
    /// <summary>
    /// Password of the current row from the parameter table, passed on to the firmware update
    /// sequence.
    /// </summary>
    string tempPassword = "";

    Timer timerDelay;
    Timer timerSequence;
    Timer timerWaitForReconnect;
    Timer timerConnection;
    Timer timerMax; //max runtime

    /// <summary>
    /// Key names of the INI-style lines that this class reads and writes.
    /// </summary>
    struct INI
    {
        // ini keys
        public const string ABFRAGESTRING = "Abfragestring";
        public const string SETZPASSWORT = "Setzpasswort";
        public const string TYPBOX = "TypBox";
        public const string BEFEHLSBOX = "BefehlsBox";
        public const string KLAMMERBOX = "KlammerBox";
        // PARAM
        public const string CONNECTIONTYPE = "ConnectionType";
        public const string CONFIGNAME = "Configname";
        public const string MITBREAKBOX = "MitBreakBox";
        public const string MITAUTOACKBOX = "MitAutoAckBox";
        public const string TIMEOUTBOX = "TimeoutBox";
        public const string EXPECTEDBOX = "ExpectedResult";
        
        // used
        public const string TRUE = "TRUE";
    }

    /// <summary>
    /// Texts written into the status and write-equals-read cells.
    /// </summary>
    struct RESULTS
    {
        // result for text
        public const string OK = "OK";
        public const string NOK = "NOK";
        public const string JA = "JA";
        public const string NEIN = "NEIN";
    }

    /// <summary>
    /// Each timer runs one-shot: its Tick handler stops it first and restarts it only while it
    /// still has to wait, so no step overlaps with itself.
    /// </summary>
    public Sequencer(DataGridView d)
    {
        timerSequence = new Timer();
        timerSequence.Tick += TimerSequence_Tick;
        timerSequence.Interval = 200;

        timerDelay = new Timer();
        timerDelay.Tick += TimerDelay_Tick;
        timerDelay.Interval = 100;

        timerConnection = new Timer();
        timerConnection.Tick += TimerConnection_Tick;
        timerConnection.Interval = 100;
        
        timerWaitForReconnect = new Timer();
        timerWaitForReconnect.Tick += TimerWaitForReconnect_Tick;
        timerWaitForReconnect.Interval = 100;

        // Length of one runtime tick; MaxRuntime is counted in these ticks, so 120 ticks come to
        // about two minutes.
        int maxProgMs = 1000;

        timerMax = new Timer();
        timerMax.Tick += TimerMax_Tick;
        timerMax.Interval = maxProgMs;

        Init(d);
    }

    /// <summary>
    /// Resets per-run state and rereads the grid. timerMax is not stopped here; StartRuntimeTimer
    /// resets its count for each row.
    /// </summary>
    private void Init(DataGridView d)
    {
        timerSequence.Stop();
        timerDelay.Stop();
        timerConnection.Stop();
        timerWaitForReconnect.Stop();

        bAutoACK = false;
        bRunningSecondPass = false;
        bSendBreak = false;
        bSequenceCompleted = false;

        currentLineIndex = -1;

        maxWaitTime = 0;
        timeout = 0;

        preDelayMs = 0;
        postDelayMs = 0;

        lcommandos = new List<byte[]>();
        lreadcommandos = new List<byte[]>();

        lIni = new List<string>();

        commandBlock = "";
        expectedResult = "";
        trace = "";
        writeBlock = "";

        DGV = d;

        // Table kind is taken from the grid before the column positions are read.
        dTable = HelperDGV.GetTable(d);

        PrepareDGV();
    }
    /// <summary>
    /// Resets everything, then NextOrFinish, which sees index -1, stores nothing and moves to the
    /// first checked row.
    /// </summary>
    public void Start(DataGridView d)
    {
        if (d == null) return;
        Init(d);
        NextOrFinish();
    }
    /// <summary>
    /// Reads the column positions and clears the output cells of every row. An index of 0 counts as
    /// absent, so column 0 is never cleared. Status and write-read colours are reset to the Trace1
    /// cell's colour, and config and connection-type colours to column 0's, which removes earlier
    /// red, green and pink marks.
    /// </summary>
    private void PrepareDGV()
    {
        if (DGV == null) return;

        colIdxConfigname = HelperDGV.ColIdxConfigname(DGV);
        colIdxConType = HelperDGV.ColIdxConType(DGV);
        colIdxDate = HelperDGV.ColIdxDate(DGV);
        colIdxWrite = HelperDGV.ColIdxWrite(DGV);
        colIdxRead = HelperDGV.ColIdxRead(DGV);
        colIdxStatus = HelperDGV.ColIdxStatus(DGV);
        colIdxTrace1 = HelperDGV.ColIdxTrace1(DGV);
        colIdxTrace2 = HelperDGV.ColIdxTrace2(DGV);
        colIdxWriteERead = HelperDGV.ColIdxWriteERead(DGV);
        colIdxEdit = HelperDGV.ColIdxEdit(DGV);
        colIdxRuntime = HelperDGV.ColIdxRuntime(DGV);
        colIdxDataStart = HelperDGV.ColIdxDataStart(DGV);

        for (int i = 0; i < DGV.Rows.Count; i++)
        {
            if (colIdxTrace1 > 0) ExtDataGridView.SetVal(DGV, colIdxTrace1, i, "");
            if (colIdxTrace2 > 0) ExtDataGridView.SetVal(DGV, colIdxTrace2, i, "");
            if (colIdxStatus > 0)
            {
                ExtDataGridView.SetVal(DGV, colIdxStatus, i, "");
                DGV[colIdxStatus, i].Style.BackColor = DGV[colIdxTrace1, i].Style.BackColor;
            }
            if (colIdxWriteERead > 0)
            {
                ExtDataGridView.SetVal(DGV, colIdxWriteERead, i, "");
                DGV[colIdxWriteERead, i].Style.BackColor = DGV[colIdxTrace1, i].Style.BackColor;
            }
            if (colIdxConfigname > 0) DGV[colIdxConfigname, i].Style.BackColor = DGV[0, i].Style.BackColor;
            if (colIdxConType > 0) DGV[colIdxConType, i].Style.BackColor = DGV[0, i].Style.BackColor;
            if (colIdxRuntime > 0) ExtDataGridView.SetVal(DGV, colIdxRuntime, i, "");
        }
    }
    /// <summary>
    /// Text that does not parse gives 0. Example: 250 ms counts 150, 50, -50, so ProcessNextLine
    /// runs after three ticks; 0 still needs one tick.
    /// </summary>
    private void StartDelayTimer()
    {
        _ = int.TryParse(Main.ui.TB_PreDelay.Text, out int n);
        preDelayMs = n;

        timerDelay.Start();
    }
    private void StartRuntimeTimer()
    {
        totalSequenceTicks = 0;
        timerMax.Start();
    }
    /// <summary>
    /// Same countdown as the pre-delay, read from the post-delay box and run after a reconnect.
    /// </summary>
    private void StartConnectionTimer()
    {
        _ = int.TryParse(Main.ui.TB_PostDelay.Text, out int n);
        postDelayMs = n;
        
        timerConnection.Start();
    }
    /// <summary>
    /// Polls every 200 ms until the sequence reports completion, then evaluates it once.
    /// </summary>
    private void TimerSequence_Tick(object sender, EventArgs e)
    {
        timerSequence.Stop();

        if (bSequenceCompleted) ParseAndEvaluate();
        else timerSequence.Start();
    }
    /// <summary>
    /// The countdown is shown in the status bar, and DoEvents keeps the UI responsive between
    /// ticks.
    /// </summary>
    private void TimerDelay_Tick(object sender, EventArgs e)
    {
        timerDelay.Stop();

        preDelayMs -= timerDelay.Interval;
        Main.ui.Status = preDelayMs.ToString();
        Application.DoEvents();

        if (preDelayMs < 0) ProcessNextLine();
        else timerDelay.Start();
    }
    /// <summary>
    /// Each 100 ms poll lowers maxWaitTime by one. Once the driver is connected, the post-delay
    /// starts. If it is still unconnected when the count drops below 0, the row is marked NOK with
    /// the current status text and the run moves on.
    /// </summary>
    private void TimerWaitForReconnect_Tick(object sender, EventArgs e)
    {
        timerWaitForReconnect.Stop();
        maxWaitTime--;
        if (Main.connection.Driver.IsConnected)
        {
            StartConnectionTimer();

        }
        else
        {
            if (maxWaitTime < 0)
            {
                SetStatus(false, Main.ui.Status);
                NextOrFinish();
            }
            else timerWaitForReconnect.Start();
        }
    }
    /// <summary>
    /// After the post-delay, the stored lines run again; ConnectionChecker then compares the new
    /// connection against the row.
    /// </summary>
    private void TimerConnection_Tick(object sender, EventArgs e)
    {
        timerConnection.Stop();

        postDelayMs -= timerConnection.Interval;
        Main.ui.Status = postDelayMs.ToString();
        Application.DoEvents();

        if (postDelayMs < 0) ParseAndExecuteIni(lIni);
        else timerConnection.Start();
    }
    /// <summary>
    /// Limit in one-second timerMax ticks: 300 for a firmware update, otherwise 120.
    /// </summary>
    private int MaxRuntime { get => IsFirmwareUpdate ? 300 : 120; }
    /// <summary>
    /// Counts seconds into the runtime column. On the 121st tick of a normal row (121 &gt; 120), it
    /// stops every timer, closes the connections and evaluates what has arrived; ParseAndEvaluate
    /// sees the same overrun and marks the row NOK with the runtime-exit text.
    /// </summary>
    private void TimerMax_Tick(object sender, EventArgs e)
    {
        timerMax.Stop();

        totalSequenceTicks++;
        SetRuntime(totalSequenceTicks.ToString());
        Application.DoEvents();

        if (totalSequenceTicks > MaxRuntime)
        {
            Stop();
            Main.connection.CloseAll();
            ParseAndEvaluate();
        }
        // The DoEvents above may have finished the run; then the count ends here.
        else if (currentLineIndex >= 0) timerMax.Start();

    }
    /// <summary>
    /// Exact type comparison with the current UI control, so a derived control does not count.
    /// </summary>
    public bool IsFirmwareUpdate { get => Main.CurrentUI.GetType() == typeof(UCMultiUpdate); }
    /// <summary>
    /// The rows are INI test files (UCTableINI): each file holds its own connection, command and
    /// expected result.
    /// </summary>
    public bool IsIniFileRun { get => Main.CurrentUI.GetType() == typeof(UCTableINI); }
    /// <summary>
    /// When SerialUI.In changes this method may be called and do something with the trace
    /// </summary>
    public void ParseAndEvaluate()
    {
        // A late callback after the run has ended does nothing.
        if (currentLineIndex < 0) return;
            
        if (!bRunningSecondPass)
        {
            // First pass: the whole received list becomes the trace and is stored in the first
            // trace column.
            trace = ExtListBox.ItemsToString(Main.parser1107.SerialUI.In, true);
            SetTrace(trace);
            if (totalSequenceTicks > MaxRuntime)
            {
                SetStatus(false, Main.Get(Language.Label.RUNTIME_EXIT));
            }
            else
            {           
                // For firmware updates the answer check is replaced by the trace checks below.
                bool ok = HasExpectedAnswer(commandBlock, expectedResult);
                if (IsFirmwareUpdate)
                {
                    // Success needs the waiting text anywhere and the success text within the last
                    // 200 characters. A trace of 200 characters or fewer always fails.
                    ok = trace.Contains("Waiting for firmware file") && ( trace.Length > 200 && trace.Substring(trace.Length - 200).Contains("Download succesfull"));
                    if (!ok) Main.ui.StatusAndJob(Main.Get(Language.Label.FWUPDATE_FAILED));
                }
                else if (ok && trace.Contains("\0\0\0\0\0"))
                {
                    ok = false;
                    Main.ui.StatusAndJob(Main.Get(Language.Label.ZEROS_DETECTED));
                }
                // Even a matched answer fails when the trace is under 100 characters; the login
                // prompt is told apart from other short answers.
                if (ok && trace.Length < 100) // login attempt failed, or not enough / not useful information received
                {
                    ok = false;
                    if (trace.Contains("Please Login")) Main.ui.StatusAndJob(Main.Get(Language.Label.LOGIN_FAILED));
                    else Main.ui.StatusAndJob(Main.Get(Language.Label.NO_USEFUL_DATA));
                }
                // Success writes a bare OK. On failure, the current status text goes after NOK.
                SetStatus(ok, !ok ? Main.ui.Status : "");
            }
        }
        else
        {
            // handle second pass write-checker
            trace = ExtListBox.ItemsToString(Main.parser1107.SerialUI.In, true);
            // Second pass: the read-back goes to the second trace column and is compared with what
            // was written.
            SetTrace2(trace);
            SetWriteEqualsRead();

            // to prevent a run loop if the 2nd read fails because of some communication error
            lreadcommandos.Clear();
        }

        Application.DoEvents();

        // After a first pass that built a read-back list, the second pass starts. The second pass
        // empties the list, so the next evaluation always goes on to NextOrFinish.
        if (!ExtCollection.IsNullOrEmpty(lreadcommandos))
        {
            StartSequence(false);
        }
        else {
            NextOrFinish();
        }
    }
    /// <summary>
    /// Starts the process for next element until finished
    /// </summary>
    private void NextOrFinish()
    {
        if (currentLineIndex >= 0)
        {
            // save data in DB?
            if (dTable == DBTables.TableRecord)
            {
                // Record tables parse the trace without line breaks; each data column is filled
                // from the merged records by the key in its tooltip, so unknown keys give whatever
                // GetValue returns for a missing key.
                List<Dictionary<string, string>> dictionaries = Main.parser1107.ParseData(trace.Replace("\n",""), false);
                if (!ExtCollection.IsNullOrEmpty(dictionaries) && ShouldDoRead)
                {
                    HelperDGV.MergeRecordDictionaries(dictionaries, trace, out Dictionary<string, string> dicMerged, out _);

                    ExtDataGridView.SetVal(DGV, colIdxDate, currentLineIndex, ExtDateTime.AsIsoDate(DateTime.Now));
                    for (int l = colIdxDataStart; l < DGV.Columns.Count; l++)
                    {
                        string idbyte = DGV.Columns[l].ToolTipText;
                        string value = ExtDictionary.GetValue(dicMerged, idbyte);
                        ExtDataGridView.SetVal(DGV, l, currentLineIndex, value);
                    }
                }

            }
            else
            {
                if (IsFirmwareUpdate)
                {
                }
                else
                {
                    // Class data is parsed from the trace using the R3 frame marker as the section
                    // start.
                    Dictionary<string, Dictionary<string, string>> dictionaries = Main.parser1107.ParseClassdata(trace, "<SOH>R3<STX>");
                    if (!ExtCollection.IsNullOrEmpty(dictionaries) && ShouldDoRead)
                    {
                        if (dTable == DBTables.TableStatus)
                        {
                            HelperDGV.MergeStatusDictionaries(dictionaries, out Dictionary<string, string> dicMerged, out _);

                            // time stamp
                            ExtDataGridView.SetVal(DGV, colIdxDate, currentLineIndex, ExtDateTime.AsIsoDate(DateTime.Now));

                            for (int l = colIdxDataStart; l < DGV.Columns.Count; l++)
                            {
                                string id = DGV.Columns[l].ToolTipText;
                                string value = ExtDictionary.GetValue(dicMerged, id);
                                // feldstärke
                                if (id == ExtDictionary.GetValue(Language.dicDE, Language.Label.GSM_FIELD_STRENGTH) 
                                    || id == ExtDictionary.GetValue(Language.dicEN, Language.Label.GSM_FIELD_STRENGTH))
                                {
                                    // Field strength is always shown as negative: "75" becomes
                                    // -75, and "-75" stays -75.
                                    int n = ExtString.AsInt(value);
                                    if (n > 0) n *= -1;
                                    value = n.ToString();
                                }
                                ExtDataGridView.SetVal(DGV, l, currentLineIndex, value);
                            }
                        }
                        else // config
                        {
                            // Config tables use only the first parsed class.
                            Dictionary<string, string> dic = dictionaries.Values.First();
                            for (int l = colIdxDataStart; l < DGV.Columns.Count; l++)
                            {
                                string id = DGV.Columns[l].ToolTipText;
                                string value = ExtDictionary.GetValue(dic, id);
                                ExtDataGridView.SetVal(DGV, l, currentLineIndex, value);
                            }
                        }
                    }
                }
            }

            Main.ui.Job = "..." + Main.Get(Language.Label.LINE_ID) + ExtDataGridView.GetVal(DGV, 0, currentLineIndex) + Main.Get(Language.Label.SEQUENCE_DONE);
        }
        else
            Main.ui.Job = "";
        Main.ui.Status = "";
        Application.DoEvents();

        currentLineIndex = NextCheckedLineIndex();
        // The index must also be inside the row count before the next row starts.
        bool next = currentLineIndex >= 0 && DGV.Rows.Count > currentLineIndex;

        if (next)
        {
            Main.connection.CloseAll();
            Autosave();
            // Clearing the profile box makes ConnectionChecker's name comparison fail for any row
            // with a non-empty config name, so each such row reconnects.
            Main.ui.CBProfile.Text = "";
            StartRuntimeTimer();
            StartDelayTimer();
        }
        else
        {
            // The runtime count ends with the run, so it cannot drop a later link.
            timerMax.Stop();
            Main.ui.Job = Main.Get(Language.Label.TESTS_DONE);
            Main.ui.Status = "";
            Main.connection.CloseAll();
            Autosave(true);
        }
    }

    /// <summary>
    /// Writes the grid as CSV to the store folder under the grid tag plus "_settings". On the last
    /// call it also copies the file under a name with the current date, with colons turned into
    /// hyphens for the file system. Errors are shown in a message box and do not stop the run.
    /// </summary>
    private void Autosave(bool last = false)
    {
        if (Main.Autosave)
        {
            try
            {
                string content = ExtDataGridView.ToCSVString(DGV,false,false);
                string filename = DGV.Tag.ToString() + "_settings";
                string root = FileIO.PATH_STORE;
                root = root.EndsWith("\\") ? root : root + "\\";
                string f1 = root + filename + ".csv";
                FileIO.Write(f1, content, true);
                if (last) // copy master/original with stem+date to file system
                {
                    string f2 = root + filename + "_" + ExtDateTime.AsIsoDate(DateTime.Now).Replace(":","-") + ".csv";
                    FileIO.CopyFileTo(f1, f2);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error - Autosave", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
    private void SetWriteEqualsRead()
    {
        string value = IsWriteEqualsRead(trace) ? RESULTS.JA : RESULTS.NEIN;
        ExtDataGridView.SetVal(DGV, colIdxWriteERead, currentLineIndex, value);
    }
    private void SetTrace(string data)
    {
        ExtDataGridView.SetVal(DGV, colIdxTrace1, currentLineIndex, data);
    }
    private void SetTrace2(string data)
    {
        ExtDataGridView.SetVal(DGV, colIdxTrace2, currentLineIndex, data);
    }
    /// <summary>
    /// Tables that have a date but no meter use fixed column 6 instead of the status column.
    /// Failure writes "NOK " plus the message, in pink.
    /// </summary>
    private void SetStatus(bool good, string message)
    {
        int col = HelperDGV.HasDateNoMeter(dTable) ? 6 : colIdxStatus; 
        DGV[col, currentLineIndex].Style.BackColor = good ? Color.LightGreen : Color.LightPink;
        ExtDataGridView.SetVal(DGV, col, currentLineIndex, (good ? RESULTS.OK : RESULTS.NOK + " " + message));

    }
    private void SetRuntime(string message)
    {
        ExtDataGridView.SetVal(DGV, colIdxRuntime, currentLineIndex, message);
    }
    /// <summary>
    /// Case-insensitive compare of the row's read cell with "TRUE"; any other text counts as not
    /// reading.
    /// </summary>
    private bool ShouldDoRead { get => ExtDataGridView.GetVal(DGV, colIdxRead, currentLineIndex).ToLower() == INI.TRUE.ToLower(); }
    /// <summary>
    /// Builds the first-pass frames in order: ID request, acknowledge with the baud identifier,
    /// password, then one read or write command. The type matches at most one of R1, R3, R5, W1, W3
    /// or W5, so at most one of these is added.
    /// </summary>
    private void CreateCommandoList(Dictionary<string,string> dic)
    {
        lcommandos.Clear();

        // Read
        string idRequest = ExtDictionary.GetValue(dic, INI.ABFRAGESTRING);
        lcommandos.Add(Commands1107.CreateIdRequest(idRequest.SubstringFrom("?",true).SubstringTo("!",true)));

        // Acknowledge
        lcommandos.Add(Commands1107.CreateAcknowledge(BaudrateIdentifier, true));

        // Login
        lcommandos.Add(Commands1107.CreatePassword(ExtDictionary.GetValue(dic, INI.SETZPASSWORT)));

        // ReadOnly?
        string commandType = ExtDictionary.GetValue(dic, INI.TYPBOX);

        string bracket = ExtDictionary.GetValue(dic, INI.KLAMMERBOX);

        string commandLine = ExtDictionary.GetValue(dic, INI.BEFEHLSBOX);
        // Splits the command line into the bracketed data part and the command before it; both are
        // kept for the answer check and the read-back compare.
        writeBlock = commandLine.SubstringBackwardFrom("(",false);
        commandBlock = commandLine.SubstringTo(writeBlock,true);

        byte writeCmd = 0;
        byte readCmd = 0;

        // Read
        if (commandType == Commands1107.R1) readCmd = ASCIIEncoding.ASCII.GetBytes("1")[0];
        else if (commandType == Commands1107.R3) readCmd = ASCIIEncoding.ASCII.GetBytes("3")[0];
        else if (commandType == Commands1107.R5) readCmd = ASCIIEncoding.ASCII.GetBytes("5")[0];
        if (readCmd > 0) lcommandos.Add(Commands1107.CreateReadParameter(commandLine, readCmd));

        // Write
        if (commandType == Commands1107.W1) writeCmd = ASCIIEncoding.ASCII.GetBytes("1")[0];
        else if (commandType == Commands1107.W3) writeCmd = ASCIIEncoding.ASCII.GetBytes("3")[0];
        else if (commandType == Commands1107.W5) writeCmd = ASCIIEncoding.ASCII.GetBytes("5")[0];
        if (writeCmd > 0)
        {
            // A non-empty bracket value adds a second write to P01 carrying the password.
            lcommandos.Add(Commands1107.CreateWriteParameterFlat(commandLine, bracket, writeCmd));
            if (!ExtCollection.IsNullOrEmpty(bracket))
                lcommandos.Add(Commands1107.CreateWriteParameter("P01", "", ExtDictionary.GetValue(dic, INI.SETZPASSWORT), false, writeCmd));
        }
    }
    private void CreateReadCommandoList(Dictionary<string, string> dic)
    {
        // ReadOnly?
        string commandType = ExtDictionary.GetValue(dic, INI.TYPBOX);
        // A read-back sequence is built only for write types with the row's read flag set (for INI
        // files the menu option to read back what was written). Otherwise the list keeps what
        // ProcessNextLine left in it, which is cleared there for each row.
        if ((commandType == Commands1107.W1 || commandType == Commands1107.W3 || commandType == Commands1107.W5) && (IsIniFileRun ? Main.ui.MU_TO_AutoR3.Checked : ShouldDoRead))
        {
            lreadcommandos.Clear();
            // Read
            string idRequest = ExtDictionary.GetValue(dic, INI.ABFRAGESTRING);
            lreadcommandos.Add(Commands1107.CreateIdRequest(idRequest.SubstringFrom("?",true).SubstringTo("!",true)));
            // Acknowledge
            lreadcommandos.Add(Commands1107.CreateAcknowledge(BaudrateIdentifier, true));
            // Login
            lreadcommandos.Add(Commands1107.CreatePassword(ExtDictionary.GetValue(dic, INI.SETZPASSWORT)));
            // Read again what you have written
            lreadcommandos.Add(Commands1107.CreateReadParameter(commandBlock, 51));
        }
    }
    /// <summary>
    /// Identifier derived from the driver's current baud rate, used in every acknowledge frame.
    /// </summary>
    private char BaudrateIdentifier { get => Main.parser1107.Get1107BaudrateIdentifier(Main.connection.Driver.Baudrate); }

    /// <summary>
    /// Returns true when the lines name no connection type, or when both the type and the profile
    /// name already match. Otherwise it reconnects and returns false, so ParseAndExecuteIni stops,
    /// and the reconnect timer continues the row later.
    /// </summary>
    private bool ConnectionChecker(Dictionary<string,string> dic)
    {
        if (!dic.ContainsKey(INI.CONNECTIONTYPE)) return true;

        string typeText = ExtDictionary.GetValue(dic, INI.CONNECTIONTYPE);
        // The type may be given as an enum name or as a number; a number overrides the name, and
        // if both fail, ct stays at its default value.
        _ = Enum.TryParse(typeText, out ConnectionType ct);
        if (int.TryParse(typeText, out int n)) ct = (ConnectionType)n;

        bool same = Main.connection.Driver.ConnectionType == ct;
        string connection_name = ExtDictionary.GetValue(dic, INI.CONFIGNAME);
        bool same_name = connection_name == Main.ui.CBProfile.Text;

        // pre-check that connection type is the same 
        if (same && same_name) return true;
        else
        {
            // set all text fields etc
            if (!ExtCollection.IsNullOrEmpty(connection_name))
                Setting.OnProfileSelectedProgrammatically(connection_name);
            Main.connection.CloseAll();
            try
            {
                Main.connection.AutoConnect((int)ct);
            }
            catch (Exception e)
            {
                // A failed connect ends the row at once with NOK and the exception text.
                SetStatus(false, Main.Get(Language.Label.CONNECTION_ERROR_VERIFY) + e.Message);
                NextOrFinish();
                return false;
            }
            // The connect timeout is counted in 100 ms reconnect polls.
            maxWaitTime = Main.TIMEOUT_CONNECT; // *100ms
            timerWaitForReconnect.Start();
            return false;
        }
    }
    /// <summary>
    /// Turns the lines into a dictionary split at "=". Once the connection is right, it builds both
    /// frame lists, reads the flags, timeout and expected answer, and starts the first pass.
    /// </summary>
    private void ParseAndExecuteIni(List<string> lines)
    {
        var dic = ExtList.AsDictionary(lines,  "=");
        if (ConnectionChecker(dic))
        {
            CreateCommandoList(dic);
            CreateReadCommandoList(dic);

            // The break option is on when the menu option is checked or the key is exactly "TRUE"
            // (case-sensitive).
            bSendBreak = Main.ui.MU_TO_AutoBreak.Checked || ExtDictionary.GetValue(dic, INI.MITBREAKBOX) == INI.TRUE;

            // https://en.wikipedia.org/wiki/Acknowledge_character
            bAutoACK = ExtDictionary.GetBoolValue(dic, INI.MITAUTOACKBOX);
                
            if (dic.ContainsKey(INI.TIMEOUTBOX)) timeout = ExtDictionary.GetIntValue(dic, INI.TIMEOUTBOX);
            else timeout = -1;

            expectedResult = ExtDictionary.GetValue(dic, INI.EXPECTEDBOX);

            StartSequence(true);
        }
    }
    /// <summary>
    /// Only the three plain connection types are accepted; the same three map to tables in
    /// TableForConnectionType.
    /// </summary>
    private bool IsValidConnectionType(string c) => c == Setting.TCOM || c == Setting.TIP || c == Setting.TIPT;
    public DBTables TableForConnectionType(string c) => 
        c == Setting.TCOM ? DBTables.TableCom :
        c == Setting.TIP ? DBTables.TableIP :
        c == Setting.TIPT ? DBTables.TableIPT : DBTables.None;
    /// <summary>
    /// Looks the config name up in column 1 of the database table for the connection type.
    /// </summary>
    private bool IsValidConfigname(string configname, string conType) => // checking vs. DB
        Main.CurrentDatabase.GetListValues((int)TableForConnectionType(conType), 1, "").Contains(configname);
    /// <summary>
    /// When no parameters are found, the default device ID and password stay in place.
    /// </summary>
    private void GetDeviceIdAndPass(string configname, string conType, out string deviceid, out string password)
    {
        deviceid = "99999999";// default/dummy
        password = "00000000"; // default/dummy

        var dt = TableForConnectionType(conType);
        var dic = Main.ParameterTable(dt, configname);
        if(!ExtCollection.IsNullOrEmpty(dic))
        {
            deviceid = ExtDictionary.GetValue(dic, Setting.TDEVICEID); 
            password = ExtDictionary.GetValue(dic, Setting.TPASSWORD);
        }
    }
    /// <summary>
    /// INI-file runs read the row's file and execute it directly. Other rows are validated, turned
    /// into a read or write of the grid's class using database credentials, and executed as
    /// synthetic lines.
    /// </summary>
    private void ProcessNextLine()
    {
        if (currentLineIndex < 0) return;

        Main.ui.Job = Main.Get(Language.Label.PROCESSING_LINE_ID) + ExtDataGridView.GetVal(DGV, 0, currentLineIndex) + " ...";

        if (IsIniFileRun)
        {
            trace = "";
            lreadcommandos.Clear();
            // File path comes from the column whose name equals "file".
            lIni = FileIO.ReadLines(ExtDataGridView.GetVal(DGV, DGV.GetColumnIndexEquals("file"), currentLineIndex));
            ParseAndExecuteIni(lIni);
            return;
        }

        // if connectiontype is other than TCOM, TIP, TIP_TUNNEL:
        // return Status nok and invalid connection type message
        string conType = ExtDataGridView.GetVal(DGV, colIdxConType, currentLineIndex);
        bool connectionTypeValid = IsValidConnectionType(conType);
        // An invalid type is marked red and the row ends NOK before any connection is made.
        DGV[colIdxConType, currentLineIndex].Style.BackColor = connectionTypeValid ? DGV[0, currentLineIndex].Style.BackColor : Color.Red;
        if (!connectionTypeValid) 
        {
            SetStatus(false, Main.Get(Language.Label.INVALID_CONNECTION_TYPE));
            NextOrFinish();
            return;
        }

        // if configname is not existing in db:
        // return Status nok and configname not existing
        string configname = ExtDataGridView.GetVal(DGV, colIdxConfigname, currentLineIndex);
        bool configNameValid = IsValidConfigname(configname, conType);
        DGV[colIdxConfigname, currentLineIndex].Style.BackColor = configNameValid ? DGV[0, currentLineIndex].Style.BackColor : Color.Red;
        if (!configNameValid) 
        {
            SetStatus(false, Main.Get(Language.Label.INVALID_OR_NON_EXISTANT_CONFIGNAME));
            NextOrFinish();
            return;
        }

        // read device id and password
        GetDeviceIdAndPass(configname, conType, out string deviceId, out string password);
        tempPassword = password;
        // write flag
        string write = ExtDataGridView.GetVal(DGV, colIdxWrite, currentLineIndex);
        // read flag
        string read = ExtDataGridView.GetVal(DGV, colIdxRead, currentLineIndex);
        // if both empty: skip line
        if (ExtCollection.IsNullOrEmpty(write) && ExtCollection.IsNullOrEmpty(read)) 
        {
            NextOrFinish();
            return;
        }

        // if read non empty && write empty:
        // construct read ini file and execute it
        string command = write.ToLower() == INI.TRUE.ToLower() ? Commands1107.W1 : Commands1107.R3;
        string commandObject = DGV.Tag.ToString();
        string commandInfo = "";
        trace = "";
        lreadcommandos.Clear();

        // if write non empty && read empty:
        // construct write ini file and execute it
        // then construct read ini file & execute it
        if (command == Commands1107.W1)
        {
            // if FWUpdate: every change is done in UCMultiUpdate
            if (IsFirmwareUpdate)
            {

            }
            else
            {
                // PrepareDGV cleared the status cells, so a status present after the check means
                // this row was rejected.
                ZDUE.CheckLine(DGV.Rows[currentLineIndex], colIdxDataStart);
                if (!ExtCollection.IsNullOrEmpty(ExtDataGridView.GetVal(DGV, colIdxStatus, currentLineIndex)))
                {
                    NextOrFinish();
                    return;
                }
                Panel p = ExtDataGridView.LineToPanelWithTextboxes(DGV.Rows[currentLineIndex], colIdxDataStart);
                ZDUE.ClassID classid = ZDUE.ClassIDFromString(commandObject);
                if (classid == ZDUE.ClassID.None)
                {
                    // An unknown class stops the row with a message box and leaves the status
                    // empty.
                    MessageBox.Show("Achtung! Klasse=None. Werte können nur für bekannte Klassen geschrieben werden.");
                    NextOrFinish();
                    return;
                }

                var dic = ZDUE.TextboxesToDataDictionary(p, classid);
                commandInfo = ExtDictionary.ValuesToString(dic);
            }
        }


        lIni = new List<string>();
        lIni.Add("[Allgemein]");
        lIni.Add(INI.CONNECTIONTYPE + "=" + conType);
        lIni.Add(INI.CONFIGNAME + "=" + configname);

        lIni.Add(INI.ABFRAGESTRING + "=/?" + deviceId + "!");
        lIni.Add(INI.SETZPASSWORT + "=" + password);
        lIni.Add("StartBox=1");
        lIni.Add(INI.TYPBOX + "=" + command);
        lIni.Add("Zwischen1Box=2");
        // Command is the grid tag, eight zeros and the data in brackets; tag X with no data gives
        // X00000000().
        lIni.Add(INI.BEFEHLSBOX + "=" + commandObject + "00000000(" + commandInfo + ")"); // adress, index, data
        lIni.Add("Zwischen2Box=-1");
        // The bracket value holds the password only when there is data to write.
        lIni.Add(INI.KLAMMERBOX + "=" + (ExtCollection.IsNullOrEmpty(commandInfo) ? "" : "(" + password + ")"));
        lIni.Add("EndeBox=3");

        lIni.Add(INI.TIMEOUTBOX + "=3000 ms");
        lIni.Add("CheckBINDaten=0");
        lIni.Add("WegP1Box=TRUE");
        lIni.Add(INI.MITBREAKBOX + "=FALSE");
        lIni.Add(INI.MITAUTOACKBOX + "=" + INI.TRUE);
        lIni.Add("WegAbfragestring=TRUE");

        // Only writes get an expected result. For reads it is empty when HasExpectedAnswer checks the
        // answer.
        if (command == Commands1107.W1) lIni.Add(INI.EXPECTEDBOX + "=<ACK>\n<SOH>B0<ETX>");

        ParseAndExecuteIni(lIni);

    }

    /// <summary>
    /// Resets the completion flag and sets the pass before the polling timer starts. Status tables
    /// read a fixed register list, record tables a readout and firmware updates send the update;
    /// every other case runs the custom frames of the current pass.
    /// </summary>
    private void StartSequence(bool firstPass)
    {
        bSequenceCompleted = false;
        bRunningSecondPass = !firstPass;
        if (Main.ui.MU_TO_UseTimeout.Checked && timeout > 0) Main.connection.Driver.TimeoutNoResponse = timeout;
        timerSequence.Start();

        string text = firstPass? Main.Get(Language.Label.STARTING_SEQUENCE) : Main.Get(Language.Label.AUTO_READ);

        if (dTable == DBTables.TableStatus)
        {
            List<string> list = new List<string>();
            list.Add("S70");
            list.Add("S61");
            list.Add("S63");
            list.Add("S64");
            list.Add("S65");
            list.Add("S67");
            list.Add("S68");
            list.Add("S96(15)");
            list.Add("S96(12)");
            list.Add("S96(20)");
            // The answer check looks for the answer to the first register sent, not for the
            // grid's tag.
            commandBlock = list[0];
            Main.parser1107.StartSequence(Parser1107.Sequences.READCLASS, list);
        }
        else if (dTable == DBTables.TableRecord)
        {
            Main.parser1107.StartSequence(Parser1107.Sequences.READOUT);
        }
        else if (IsFirmwareUpdate)
        {
            ((UCMultiUpdate)Main.CurrentUI).PBar.Visible = true;
            Main.parser1107.ProgressFeed = ((UCMultiUpdate)Main.CurrentUI).PBar;
            Main.parser1107.StartSequence(Parser1107.Sequences.FWUPDATE, "S97", ((UCMultiUpdate)Main.CurrentUI).data, tempPassword);
        }
        else Main.parser1107.StartSequence(Parser1107.Sequences.CUSTOMSEQUENCE, (firstPass ? lcommandos : lreadcommandos), bSendBreak, bAutoACK, null, text);
    }

    /// <summary>
    /// Stops all five timers but keeps the current row; ParseAndEvaluate can still run for it
    /// afterwards.
    /// </summary>
    public void Stop() 
    { 
        timerSequence.Stop();
        timerDelay.Stop();
        timerConnection.Stop();
        timerWaitForReconnect.Stop();
        timerMax.Stop();
    }

    /// <summary>
    /// Picks the nearer of the next read-checked and write-checked rows after the current one.
    /// Example: read 5, write 3 gives 3; read -1, write 4 gives 4; both -1 gives -1.
    /// </summary>
    private int NextCheckedLineIndex()
    {
        int n1, n2;
        n1 = ExtDataGridView.NextCheckedRowIndex(DGV, colIdxRead, currentLineIndex);
        n2 = ExtDataGridView.NextCheckedRowIndex(DGV, colIdxWrite, currentLineIndex);
        if (n2 >= 0 && n1 >= 0) return n2 < n1 ? n2 : n1;
        else if (n1 < 0) return n2;
        else if (n2 < 0) return n1;
        else return -1;
    }
    private bool HasExpectedAnswer(string command, string text) => Main.parser1107.SerialUI.ContainsAnswerToThisCommand(command, text);

    /// <summary>
    /// Compares the values parsed from the read-back with the written data after its outer brackets
    /// are removed; "(12)" becomes "12", and the match must be exact.
    /// </summary>
    private bool IsWriteEqualsRead(string readTrace)
    {
        // parse read trace, extract values
        string read = Main.parser1107.ParseClassGetDataString(readTrace);

        // parse write, transform to just value
        string write = Transmission.TranslateToReadableASCII(writeBlock);
        if (write.StartsWith("(")) write = write.Remove(0,1);
        if (write.EndsWith(")")) write = write.Remove(write.Length - 1, 1);

        // compare
        return read.Equals(write);
    }
}
}
