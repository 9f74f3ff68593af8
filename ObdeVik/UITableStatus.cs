using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ObdeVik
{
  public partial class UITableStatus : UIview
  {
    #region OOP
    public UITableStatus()
    {
      InitializeComponent();
      this.DoubleBufferRecursive(true);
      Dictionary<string, Control> dicControl = new Dictionary<string, Control>();

      // The keys tie each control to its stored column for the base class.
      dicControl.Add(Setting.ColumnName(TableStatus.dgvStatus),             DGV);
      dicControl.Add(Setting.ColumnName(TableStatus.dgvBits),               DGV2);
      dicControl.Add(Setting.ColumnName(TableStatus.date),                  CB_Date);

      base.Init(typeof(UCMultiStatus), dicControl);
    }
    #endregion

    #region EventHandler
    private void B_Read_Click(object sender, EventArgs e)
    {
      // Both grids are emptied first, so rows from an earlier reading cannot mix with the new
      // reply.
      Clear();

      List<string> sequence = new List<string>();
      sequence.Add("S70");
      sequence.Add("S61");
      sequence.Add("S63");
      sequence.Add("S64");
      sequence.Add("S65");
      sequence.Add("S67");
      sequence.Add("S68");
      sequence.Add("S96(15)");
      sequence.Add("S96(12)");
      sequence.Add("S96(20)");      

      // Today's ISO date is selected before the read starts, so the reading is stored under today.
      CBDate_SelectedItemNoAction(DateTime.Now.AsIsoDate());
      Main.parser1107.StartSequence(Parser1107.Sequences.READCLASS, sequence, null, null, null, null);
    }

    public override void RequestEnd(string input = "")
    {
      var dic = Main.parser1107.ParseClassdata(input, "<SOH>R3<STX>");

      Visualize(dic);

      // Only a reply that parsed into data is saved. An empty or failed reply leaves the stored
      // readings untouched.
      if (!dic.IsNullOrEmpty())
        Main.DoSave(false);
    }
    #endregion

    #region Events
    /// <inheritdoc />
    public override ToolTip UpdateLabels()
    {
      return toolTip1;
    }    

    public override void VisualizeFromDB(Dictionary<string, string> dataDic)
    {
      base.VisualizeFromDB(dataDic);
      // Stored values come back uncoloured, so the colour pass is repeated after loading.
      PostprocessGSMValues();
    }
    #endregion

    public override void Visualize(Dictionary<string, Dictionary<string, string>> dic)
    {
      Main.ui.Job = Main.Get(Language.Label.VISUALIZE_PARAMETER);

      Dictionary<string, string> statusDic;
      Dictionary<string, string> bitDic;

      // Status values go to DGV and bit values to DGV2.
      HelperDGV.MergeStatusDictionaries(dic, out statusDic, out bitDic);

      DGV.FromDictionary(statusDic, false);
      DGV2.FromDictionary(bitDic, false);

      // Must run after DGV is filled, because it reads the labels and values from the grid.
      PostprocessGSMValues();

      // A selected cell would show the grey selection colour instead of its quality colour.
      DGV.ClearSelection();
      DGV2.ClearSelection();
      Main.ui.Job = "";
      Main.ui.Status = "";
    }

    
    public override void SetColorCoding(bool active)
    {
      PostprocessGSMValues();
    }

    #region Helpers

    bool IsLTE()
    {
      string label_DE = Language.dicDE.GetValue(Language.Label.GSM_TECHBAND);
      string label_EN = Language.dicEN.GetValue(Language.Label.GSM_TECHBAND);
      for (int i = 0; i < DGV.Rows.Count; i++)
      {
        // Column 0 holds the label, column 1 the value.
        string label = DGV.GetVal(0, i);
        if (label == label_DE || label == label_EN)
        {
          string val = DGV.GetVal(1, i);
          // Any tech band row containing "LTE" is enough. Without such a row the non-LTE field
          // strength bands are used.
          if (val.Contains("LTE")) return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Prüft die GSM-Werte eines STATRegisters und färbt die Zellen entsprechend ein. Ausserdem werden Grenzwerte 
    /// als Tooltips hinzugefügt.
    /// https://help.keysight.com/Licensing/wave/htmlhelp/WAVEJ-HELP/Reference_Signals_Levels_GUID-D9917F40-07D3-4E99-B5E0-9662498CD587.html
    /// </summary>
    void PostprocessGSMValues()
    {
      // Decided once per pass. It picks which field strength bands below apply.
      bool isLTE = IsLTE();

      for (int i = 0; i < DGV.Rows.Count; i++)
      {
        #region OdID GSM 96 0-2
        string gsmName = DGV.GetVal(0, i);
        string gsmValText = DGV.GetVal(1, i);

        // Empty or "na" values keep their default look and get no tooltip.
        if (gsmValText.IsNullOrEmpty() || gsmValText == "na")
          continue;

        // Field strength is matched under both the German and English label. The other rows only
        // match the label of the current language.
        if (gsmName == Language.dicDE.GetValue(Language.Label.GSM_FIELD_STRENGTH) || gsmName == Language.dicEN.GetValue(Language.Label.GSM_FIELD_STRENGTH))
        {
          int gsmValue = gsmValText.AsInt();
          // Positive field strength readings are negated, so "75" becomes -75. The int is written
          // back into the cell, so a later pass (colour toggle, reload) finds it already negative
          // and leaves it unchanged.
          if (gsmValue > 0) gsmValue *= -1;
          DGV[1, i].Value = gsmValue;
          // The tooltip is assigned, not appended, before the Mark helpers add their quality line.
          // Running this pass repeatedly therefore never stacks old quality texts.
          DGV[1, i].ToolTipText = "RSSI - Received Signal Strength Indicator";

          //https://help.keysight.com/Licensing/wave/htmlhelp/WAVEJ-HELP/Measuring_GSM_Reference_Levels.htm
          if (isLTE)
          {
            // LTE bands: -64 is excellent, -65 to -74 good, -75 to -84 acceptable, -85 to -94
            // weak, and -95 or lower no signal. Without LTE the same -70 counts as excellent.
            if (gsmValue > -65) MarkExcellent(i);
            else if (gsmValue <= -65 && gsmValue > -75) MarkGood(i);
            else if (gsmValue <= -75 && gsmValue > -85) MarkAcceptable(i);
            else if (gsmValue <= -85 && gsmValue > -95) MarkWeak(i);
            else if (gsmValue <= -95) MarkNoSignal(i);
          }
          else
          {
            if (gsmValue >= -70) MarkExcellent(i);
            else if (gsmValue < -70 && gsmValue >= -85) MarkGood(i);
            else if (gsmValue < -85 && gsmValue >= -100) MarkAcceptable(i);
            else if (gsmValue < -100 && gsmValue > -110) MarkWeak(i);
            else if (gsmValue <= -110) MarkNoSignal(i);
          }
        }
        #endregion
        #region OdID GSM 96 6-9

        else if (gsmName == Main.Get(Language.Label.GSM_RSCP))
        {
          //RSCP >-60 dbm Excellent
          //-60- < -75 dbm Sehr Gut (> hoher Datendurchsatz)
          //-75- < -85 dbm Gut
          //-85- < -95 dbm Mäßig
          //< - 95 dbm Niedrig

          int gsmValue = gsmValText.AsInt();
          DGV[1, i].ToolTipText = "RSCP - Received Signal Code Power";

          if (gsmValue > -60) MarkExcellent(i);
          else if (gsmValue <= -60 && gsmValue > -75) MarkGood(i);
          else if (gsmValue <= -75 && gsmValue > -85) MarkAcceptable(i);
          else if (gsmValue <= -85 && gsmValue > -95) MarkWeak(i);
          else if (gsmValue <= -95) MarkVeryLow(i);
        }
        else if (gsmName == Main.Get(Language.Label.GSM_ECIO))
        {
          /*ECIO > - 6 db Excellent
           *- 6 < - 10 db Gut
           * -10 db und weniger - Datendurchsatz bricht zusammen*/

          int gsmValue = gsmValText.AsInt();
          DGV[1, i].ToolTipText = "ECIO - Energy per chip to Interference power ration";

          // Only whole numbers reach here. -6 and above is excellent, -7 to -10 good, and below
          // -10 is marked with drops.
          if (gsmValue >= -6) MarkExcellent(i);
          else if (gsmValue <= -7 && gsmValue >= -10) MarkGood(i);
          else if (gsmValue < -10) MarkAcceptableButDrops(i, Color.OrangeRed);
        }
        #endregion
        #region OdId GSM 96 10-12
        else if (gsmName == Main.Get(Language.Label.GSM_RSRP))
        {
          /*LTE RSRP -110 dBm und weniger - Nutzer kommen nicht ins Netz
           *-110 bis -100 dBm - sehr grosse Distanz zur Basisstation, wenige Bits pro Symbol können übertragen werden – bei
            Datenübertragung mit sehr geringen Bit-Raten Gute Verbindung
           * -100 bis -90 dBm - Grosse Distanz zur Basisstation, weniger Bits pro ÀSymbol können übertragen werden, nur wenige UEs im Sektor, gute Bitraten Annehmbare Verbindung
           * > - 80 dBm and < - 90 dBm Exzellent – bei Datenübertragung sehr gute Datenraten Physikalische Downlink-Control-Channel(PDCCH), der Kontrollkanal der Downlink-Information an LTE Nutzer liefertIn diesem grossen Bereich, funktionieren LTE Nutzer wie man es aus Festnetzzeiten gewohnt ist – der Nutzer bekommt ein gutes Netz Exzellente Verbindung L
           * TE Handovers können fehlschlagen in kritischen Zeitfenstern, wenn kein neues Netz verfügbar ist und andere Parameter nicht so gut sind. Als Hotel Qualitätsmerkmal, oderDatentransfer von grossen FilesStop soft – h tap – stop call – drops Hot Spot Qualitätsmerkmal, Merkmal für Verfügbarkeit an Hot spotsIn diesem Bereich hat der Nutzer schon 90% der Fälle, welche am Rand des Datenbereichssind*/

          int gsmValue = gsmValText.AsInt();
          DGV[1, i].ToolTipText = "RSRP - Reference Signal Received Power";

          // The bands run without gaps: -80 and up excellent, -81 to -89 good, -90 to -99 weak,
          // and -100 or lower very low.
          if (gsmValue >= -80) MarkExcellent(i);
          else if (gsmValue < -80 && gsmValue > -90) MarkGood(i);
          else if (gsmValue <= -90 && gsmValue > -100) MarkWeak(i);
          else if (gsmValue <= -100) MarkVeryLow(i);
        }
        else if (gsmName == Main.Get(Language.Label.GSM_SINR))
        {
          /*
           *> 20 db Exzellent 
           * 13 - 20 db Gut 
           * 0 - 13 db debere Durchsatz während starke Interferrenzen
           * < 0 db Schlecht, maximal schlechte Mobilfunkbedingungen, Kommunikation nicht mehr möglich, sehr häufige Fehler*/

          int gsmValue = gsmValText.AsInt();
          DGV[1, i].ToolTipText = "SINR - Signal Interference + Noise Ratio";

          // 13 satisfies both the Good and Weak tests and is shown as Good, because that test
          // comes first.
          if (gsmValue >= 20) MarkExcellent(i);
          else if (gsmValue >= 13 && gsmValue < 20) MarkGood(i);
          else if (gsmValue <= 13 && gsmValue > 0) MarkWeak(i);
          else if (gsmValue <= 0) MarkVeryLow(i);
        }
        else if (gsmName == Main.Get(Language.Label.GSM_RSRQ))
        {
          // > -10 dB Exzellente Signalqualität
          // -10 to - 15 db - Sehr dicht am Rand, Spitzen- Datendurchsatz nicht so gut wie im exzellenten Bereich
          //-15 db and -20 db – am Cell Rand, grösste Interferrenzen im Mobilfunk, Datendurchsatz kann «abbrechen», TMO = test mobiles, wenn schlecht
          //< -20 db maximal schlecht, Kommunikation iat nicht mehr möglich, Verbindungsabbrüche, Streaming schlecht
          //Reference Values of Thresholds for Cell selection and reselection

          int gsmValue = gsmValText.AsInt();
          DGV[1, i].ToolTipText = "RSRQ - Reference Signal Received Quality";

          if (gsmValue >= -10) MarkExcellent(i);
          else if (gsmValue < -10 && gsmValue >= -15) MarkGood(i);
          else if (gsmValue < -15 && gsmValue > -20) MarkAcceptableButDrops(i, Color.Orange);
          else if (gsmValue <= -20) MarkVeryLow(i);
        }

        #endregion
      }
    }

    void MarkExcellent(int RowIdx)
    {
      // With colour coding switched off the cell is painted white. This is why SetColorCoding only
      // has to rerun the whole pass.
      DGV.MarkColorCell(1, RowIdx, Main.ui.MU_GSMFarbe.Checked ? Color.FromArgb(103, 189, 45) : Color.White);
      DGV[1, RowIdx].ToolTipText += "\n" + Main.Get(Language.Label.TT_Excellent);
    }

    void MarkGood(int RowIdx)
    {
      DGV.MarkColorCell(1, RowIdx, Main.ui.MU_GSMFarbe.Checked ? Color.FromArgb(219, 241, 12) : Color.White);
      DGV[1, RowIdx].ToolTipText += "\n" + Main.Get(Language.Label.TT_Good);
    }

    void MarkAcceptable(int RowIdx)
    {
      DGV.MarkColorCell(1, RowIdx, Main.ui.MU_GSMFarbe.Checked ? Color.Yellow : Color.White);
      DGV[1, RowIdx].ToolTipText += "\n" + Main.Get(Language.Label.TT_Acceptable);
    }

    void MarkAcceptableButDrops(int RowIdx, Color col)
    {
      DGV.MarkColorCell(1, RowIdx, Main.ui.MU_GSMFarbe.Checked ? col : Color.White);
      DGV[1, RowIdx].ToolTipText += "\n" + Main.Get(Language.Label.TT_AcceptableButDrops);
    }

    void MarkWeak(int RowIdx)
    {
      DGV.MarkColorCell(1, RowIdx, Main.ui.MU_GSMFarbe.Checked ? Color.Orange : Color.White);
      DGV[1, RowIdx].ToolTipText += "\n" + Main.Get(Language.Label.TT_Weak);
    }

    void MarkVeryLow(int RowIdx)
    {
      DGV.MarkColorCell(1, RowIdx, Main.ui.MU_GSMFarbe.Checked ? Color.OrangeRed : Color.White);
      DGV[1, RowIdx].ToolTipText += "\n" + Main.Get(Language.Label.TT_VeryLow);
    }

    void MarkNoSignal(int RowIdx)
    {
      // Same colour as very low; only the tooltip tells them apart.
      DGV.MarkColorCell(1, RowIdx, Main.ui.MU_GSMFarbe.Checked ? Color.OrangeRed : Color.White);
      DGV[1, RowIdx].ToolTipText += "\n" + Main.Get(Language.Label.TT_NoSignal);
    }


    void Clear()
    {
      DGV.Rows.Clear();
      DGV2.Rows.Clear();
    }
    #endregion
  }
}
