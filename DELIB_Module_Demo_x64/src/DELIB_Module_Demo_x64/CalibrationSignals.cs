/*
 * A WinForms panel that shows up to 16 channels of a measuring module at once and runs calibration
 * jobs on them. Clicks and changes in the controls are not handled right away: they are queued in
 * EventActionList, and SubformTask runs the queue and then calls SubFormTaskMeasure, both paced by
 * FormMain.MainThreadTimerMS. SubFormTaskMeasure reads the channels through MeasureAllChannels,
 * either one reading per call or a one-second average. It then works through the active job
 * (min/max run or PT100 100 Ω / 300 Ω calibration) and writes values, units and min/max statistics
 * into the per-row control arrays. EventSetChannelStart_Count and EventChangeModulType set the
 * channel window, unit and number format that every later reading depends on.
 * SetCalibrationControlsReference must be called before any job starts, because start and stop
 * post events to that form's queue.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DELIB_Module_Demo_x64 {
    /// <summary>
    /// Zeigt max 16 Kanäle zur gleichen Zeit an
    /// </summary>
    public partial class CalibrationSignals : Form {
        #region Form: // needed form variables
        /// <summary>
        /// Set to false while EventSetChannelStart_Count refills comboBox_ChannelArea, so that the
        /// SelectedIndexChanged fired by the refill does not queue another
        /// EventSetChannelStart_Count.
        /// </summary>
        private bool comboBox_ChannelArea_event_enabled = true;
        #endregion

        #region SubForm: // Höhe Zeile = 20
        /// <summary>
        /// Jeder SubForm kann max 16 Kanäle anzeigen
        /// </summary>
        public const int MAX_CH_PER_FORM = 16;
        /// <summary>
        /// Rate für SubFormTask()
        /// </summary>
        public const int SUBFORMTASK_EVENT_TIMER_MS = 100;
        /// <summary>
        /// Rate für SubFormTask()
        /// </summary>
        public const int SUBFORMTASK_MEASURE_TIMER_MS = 100;
        /// <summary>Handle auf Modul zum ausführen von Stand-Alone Funktionen</summary> 
        private uint handle;
        /// <summary>DELIB Log, im Hauptprogramm erstellt, hier verwendet</summary>
        private DT.Log log;
        /// <summary>
        /// Module object whose MS_handle and MS_io_config (AD and Temp channel counts,
        /// HW_Interface_1) drive every hardware call and several range decisions here.
        /// </summary>
        private DT.Module module;
        /// <summary>Queue für Events aus anderen Forms, zum Thread Safe ändern der GUI </summary>
        public BlockingCollection<EventAction> EventActionList;
        /// <summary>Change the CalSig Form from CalibrationControl 2021-11-19</summary>
        private CalibrationControl calibrationControl;
        #endregion

        #region SubFormConfig:
        /// <summary>Konfiguration/physikalische-Anzahl-Kanäle des Moduls</summary>
        private uint cfgChannelCount;
        /// <summary>Parameter zum lesen der Adc -> DapiADGetValueModeUnit(channelsteps-ChannelStart)</summary>
        private uint cfgChannelSteps;
        /// <summary>Erster angezeigter Kanal</summary>
        private uint cfgChannelStart;
        /// <summary>Schleifenendzahl -> (aktive Kanäle) MAX 16</summary>
        private uint cfgLoopEnd;
        /// <summary>AuswahlModus Adc/AdTemp/Temp/TempAbgleich </summary>
        private uint cfgMeasureMode;
        /// <summary>AuswahlModulBetriebsArt Bipolar/Unipolar/Direct </summary> // Test 2020-01-24
        private uint cfgOperatingMode;

        /// <summary>PT100 Abgleich - Wert wird hier gespeichert</summary>
        private uint cfgPT100AbgleichChannelA;
        /// <summary>PT100 Abgleich - Wert wird hier gespeichert</summary>
        private uint cfgPT100AbgleichChannelB;
        /// <summary>PT100 Abgleich - Wert wird hier gespeichert</summary>
        private float cfgPT100AbgleichValResA;
        /// <summary>PT100 Abgleich - Wert wird hier gespeichert</summary>
        private float cfgPT100AbgleichValResB;
        /// <summary>PT100 Abgleich - Wert wird hier gespeichert</summary>
        private uint cfgPT100AbgleichCount;
        #endregion

        #region SubFormVariables:
        // was machen die Button
        private GUI_SUBFORM_CL_JOB CalSigJobActive = GUI_SUBFORM_CL_JOB.NONE;
        /// <summary>
        /// Job that SubFormTaskMeasure runs each measuring tick. NONE only measures and displays;
        /// the other three jobs also count readings and stop themselves after a fixed number of
        /// ticks.
        /// </summary>
        private enum GUI_SUBFORM_CL_JOB {
            NONE,
            PT100_ABGLEICH_100_OHM,
            PT100_ABGLEICH_300_OHM,
            MESSEN_MIN_MAX_10sec
        };

        // Mittelwertbildung sekundentlich
        private DT.Timer Mittelwertbildung1secTimer;
        /// <summary>
        /// Running sums per row while averaging is on. MeasureAllChannelsOneTime adds to them,
        /// MeasureAllChannels divides them by ad_cnt_mittelwertbildung1sec once more than 1000 ms
        /// have passed, and Mittelwertbildung1secStart clears them.
        /// </summary>
        private float[] ad_adval_mittelwertbildung1sec = new float[MAX_CH_PER_FORM]; // Acc Aufsammeln
        private float[] ad_adval_r_mittelwertbildung1sec = new float[MAX_CH_PER_FORM]; // Acc Aufsammeln
        /// <summary>
        /// Read on every conversion: when false, each reading goes straight to ad_adval and
        /// ad_adval_text; when true, readings only add to the sums, and ad_adval changes about once
        /// per second.
        /// </summary>
        private bool cfgMittelwertbildung1secIsActive = false; // an-aus
        /// <summary>
        /// Number of full passes over the channels added to the sums. It is at least 1 when the
        /// average is taken, because the 100 ms loop in MeasureAllChannels converts at least once
        /// before the check.
        /// </summary>
        private uint ad_cnt_mittelwertbildung1sec = 0; // Count

        /// <summary>physikalische Adc Variablen, aus Modul gelesen</summary>
        public float[] ad_adval = new float[MAX_CH_PER_FORM];
        /// <summary>physikalische Adc Variablen, aus Modul gelesen</summary>
        public float[] ad_adval_r = new float[MAX_CH_PER_FORM];
        /// <summary>
        /// Text shown in each row's value box. It is normally ad_adval formatted with
        /// cfg_float_format, and it becomes "err" when the DELIB error check reports a failure for
        /// that channel.
        /// </summary>
        private string[] ad_adval_text = new string[MAX_CH_PER_FORM];
        /// <summary>
        /// Format string for every displayed value. It is set per reading in
        /// MeasureAllChannelsOneTime from mode and unit, or set to "#0.0" in temperature mode by
        /// EventChangeModulType.
        /// </summary>
        private string cfg_float_format = "";

        /// <summary>
        /// Unit appended to values and to Min/Max/Avg. It is chosen per reading from the module's
        /// returned unit, or set to °C in temperature mode.
        /// </summary>
        public string cfgUnit_1 = "";
        /// <summary>
        /// Unit used for the deviation column. The deviation is multiplied by 1000 before display,
        /// so for example 0.1 V is shown as 100.0 mV.
        /// </summary>
        private string cfgUnit_1_milli = "";

        // Zusatzinformationen
        private float[] ad_adval_min = new float[MAX_CH_PER_FORM];
        /// <summary>
        /// Start values come from EventResetMinMaxValues (min 100, max -100), so the first reading
        /// replaces both as long as it lies between -100 and 100.
        /// </summary>
        private float[] ad_adval_max = new float[MAX_CH_PER_FORM];

        /// <summary>
        /// Midpoint between min and max, shown in the Avg column; it is not an arithmetic mean of
        /// the readings.
        /// </summary>
        private float[] ad_calc_mitte = new float[MAX_CH_PER_FORM];
        private float[] ad_calc_abweichung_proz = new float[MAX_CH_PER_FORM];
        /// <summary>
        /// Half the spread, max minus midpoint, in the module's unit; it is shown in milli-units.
        /// </summary>
        private float[] ad_calc_abweichung_volt = new float[MAX_CH_PER_FORM];
        /// <summary>
        /// Row index stored as float for each row; SubFormTaskMeasure writes it, and nothing in
        /// this class reads it.
        /// </summary>
        private float[] ad_calc_row = new float[MAX_CH_PER_FORM];

        /// <summary>
        /// Turned on by the min/max and PT100 start methods; while true, SubFormTaskMeasure updates
        /// min/max and the derived columns on every measuring tick.
        /// </summary>
        private bool cfgMeasurementMinMaxShow = false;
        /// <summary>
        /// Measuring ticks since EventMinMaxMeasurement10secStart; the job stops once this reaches
        /// 100.
        /// </summary>
        private uint measurementMinMax10secCount;
        private DT.Timer measurementMinMax10secTimer;

        /// <summary>
        /// Per-row references to the Designer controls, indexed by row 0..15, filled by
        /// GUIGetReferences from the names "label_Name0".."label_Name15" and so on, so row i of
        /// every array sits on the same screen line.
        /// </summary>
        private Label[] arrayLabelNames = new Label[MAX_CH_PER_FORM];
        private TextBox[] arraytextBox_Values = new TextBox[MAX_CH_PER_FORM];
        private Label[] arraylabel_Units = new Label[MAX_CH_PER_FORM];
        private Label[] arrayLabelValueMin = new Label[MAX_CH_PER_FORM];
        private Label[] arrayLabelValueMax = new Label[MAX_CH_PER_FORM];
        private Label[] arrayLabelValueAvg = new Label[MAX_CH_PER_FORM];
        private Label[] arrayLabelValueDiffP = new Label[MAX_CH_PER_FORM];
        private Label[] arrayLabelValueDiffN = new Label[MAX_CH_PER_FORM];

        /// <summary>
        /// Mode codes that sit next to the items of comboBox_Mode, filled together through the
        /// ControlAndList_ helpers, so that a combo index maps to the DAPI mode value.
        /// </summary>
        private List<uint> comboVal_Mode = new List<uint>();
        #endregion

        #region FUNCTIONS:
        #region SUBFORM-Init: //

        /// <summary>
        /// Init bzw. Konstruktor Funktion an der FormMain Aufgerufen
        /// </summary>
        /// <param name="_module">Modul ReferenzObjekt für Modulkommunikation</param>
        /// <param name="_log">Logfile interface-Objekt</param>
        public CalibrationSignals(DT.Module _module, DT.Log _log) {
            // Must run first: GUIGetReferences below looks up the controls by name, and they exist
            // only after InitializeComponent.
            InitializeComponent();              // VisualStudio Funktion

            /////// Start von unserem Init /////////////////////////////

            this.module = _module; // Handle auf Modul, Asynchron-Kommunikations- und Stand-Alone-Funktionen von DAPI verwenden
            this.log = _log;                            // Log Handle vom Hauptprogramm

            // A handle of 0 makes SubFormTaskMeasure show simulated values in place of hardware
            // readings while the job is NONE.
            handle = module.MS_handle;
            EventActionList = new BlockingCollection<EventAction>(); // Queue für Events aus anderen Forms, zum Thread Safe ändern der GUI 

            cfgLoopEnd = 0; // Anzahl der Kanäle auf dem Device

            // Fills the row arrays before anything below writes to them through index.
            GUIGetReferences();

            /////// INIT GUI Controls //////////////////////////////////
            EventResetMinMaxValues();

            // Fills all 16 rows with a dash, not only the active ones, so hidden rows that are
            // shown later do not carry the Designer text "label1".
            string placeholder = "-";
            for (uint i = 0; i < MAX_CH_PER_FORM; i++) {
                DT_FormUtils.SetControl(arrayLabelValueMin[i], placeholder);
                DT_FormUtils.SetControl(arrayLabelValueMax[i], placeholder);
                DT_FormUtils.SetControl(arrayLabelValueAvg[i], placeholder);
                DT_FormUtils.SetControl(arrayLabelValueDiffP[i], placeholder);
                DT_FormUtils.SetControl(arrayLabelValueDiffN[i], placeholder);
            }
            // Columns 1 to 5 (Min, Avg, Max, Proz., Wert) start grey;
            // EventMinMaxMeasurement10secStart turns them black while a run is active.
            guiCalcValuesSetColor(1, Color.Gray, FontStyle.Regular);
            guiCalcValuesSetColor(2, Color.Gray, FontStyle.Regular);
            guiCalcValuesSetColor(3, Color.Gray, FontStyle.Regular);
            guiCalcValuesSetColor(4, Color.Gray, FontStyle.Regular);
            guiCalcValuesSetColor(5, Color.Gray, FontStyle.Regular);

            // Column headings; the Designer gives every heading the text "Value:".
            DT_FormUtils.SetControl(label_HeadValue, "Val");
            DT_FormUtils.SetControl(label_HeadValueMin, "Min");
            DT_FormUtils.SetControl(label_HeadValueMax, "Max");
            DT_FormUtils.SetControl(label_HeadValueAvg, "Avg");
            DT_FormUtils.SetControl(label_HeadValueDiffP, "Proz.");
            DT_FormUtils.SetControl(label_HeadValueDiffN, "Wert");

            labelStatus.Text = "";
            labelCalibrationStatus.Text = "";

            // Mittelwertbildung 1000ms starten
            Mittelwertbildung1secStart();

            // Start 0, count 0 and step 1 give a loop end of min(16, 0/1) = 0, so every row stays
            // hidden until EventChangeModulType sets the real channel count.
            EventSetChannelStart_Count(0, 0, 1); // Test 2020-01-24
        }
        #endregion

        #region Communication:

        /// <summary>
        /// Must be called before any job starts or stops, because those methods post events to
        /// calibrationControl.EventActionList without a null check.
        /// </summary>
        public void SetCalibrationControlsReference(CalibrationControl _calibrationControl) {
            this.calibrationControl = _calibrationControl;
        }
        /// <summary>Task Funktion für SubForm und ihrer Logik</summary>
        public void SubformTask() {
            //--------- Bearbeiten der Event-Actions ----
            if ((FormMain.MainThreadTimerMS % SUBFORMTASK_EVENT_TIMER_MS) == 0) {
                // Each action is taken out as it runs, so an action that queues a further action
                // still sees it run in this same drain, and nothing queued is discarded unrun.
                EventAction thisEvent;
                while (EventActionList.TryTake(out thisEvent)) {
                    thisEvent.action();
                }
            }

            //------------  Mess-Daten holen------------------------Bestimmte Rate für das Messen und Anzeigen
            if ((FormMain.MainThreadTimerMS % SUBFORMTASK_MEASURE_TIMER_MS) == 0)
                SubFormTaskMeasure();
        }

        /// <summary>
        /// Runs on each measuring tick: it first carries out the active job, which reads hardware
        /// and updates ad_adval and ad_adval_r. It then writes value and unit for rows
        /// 0..cfgLoopEnd-1, updates min/max and derived columns when enabled, and in temperature
        /// mode (5) shows the resistance in the last column.
        /// </summary>
        private void SubFormTaskMeasure() {
            switch (CalSigJobActive) {
                case GUI_SUBFORM_CL_JOB.NONE:
                    #region // Schleife über alle Kanäle und einmal die Werte lesen -> dann zur Anzeige bringen
                    // Test 2020-01-24
                    if (handle != 0) { // Falls kein Board drauf, simulieren
                        // A real module is read in the NONE job; with no module the rows get
                        // simulated values, so the display logic below can still be exercised.
                        MeasureAllChannels();
                    } else {
                        // Simulated value for row i is i - 8, so 16 rows show -8 to 7; these are
                        // written straight to ad_adval and bypass averaging.
                        for (uint i = 0; i < cfgLoopEnd; i++) {
                            ad_adval[i] = (float)i - 8;
                            ad_adval_text[i] = ad_adval[i].ToString(cfg_float_format);
                        }
                    }
                    #endregion
                    break;
                case GUI_SUBFORM_CL_JOB.PT100_ABGLEICH_100_OHM:
                    #region //
                    // PT100 100 Ω job: measure, then add this tick's resistance of the two
                    // channels under calibration to the sums that EventPT100Abgleich_100_OhmStop
                    // turns into means.
                    MeasureAllChannels();

                    // Uses ad_adval_r, which while averaging is on only holds a new value once per
                    // second, so the same mean can be added for several ticks in a row.
                    cfgPT100AbgleichValResA += ad_adval_r[cfgPT100AbgleichChannelA];
                    cfgPT100AbgleichValResB += ad_adval_r[cfgPT100AbgleichChannelB];
                    cfgPT100AbgleichCount += 1;

                    string txt_Pt100 = "PT100 Abgleich läuft. Messung: " + cfgPT100AbgleichCount.ToString();

                    //  Resultat am GUI anzeigen
                    DT_FormUtils.SetControl(labelCalibrationStatus, txt_Pt100);

                    // Test 2019-1-23 Abbruch nach 100 Messungen
                    if (cfgPT100AbgleichCount > 100) {
                        // The check is "> 100", so the stop runs on the 101st tick, and the stop
                        // method divides the sums by 101.
                        EventPT100Abgleich_100_OhmStop();
                    }
                    #endregion
                    break;
                case GUI_SUBFORM_CL_JOB.PT100_ABGLEICH_300_OHM:
                    #region //
                    // Same flow as the 100 Ω case, but the stop method computes a gain correction
                    // from the sums where the 100 Ω stop computes an offset.
                    MeasureAllChannels();

                    cfgPT100AbgleichValResA += ad_adval_r[cfgPT100AbgleichChannelA];
                    cfgPT100AbgleichValResB += ad_adval_r[cfgPT100AbgleichChannelB];
                    cfgPT100AbgleichCount += 1;

                    txt_Pt100 = "PT100 Abgleich läuft. Messung: " + cfgPT100AbgleichCount.ToString();

                    //  Resultat am GUI anzeigen
                    DT_FormUtils.SetControl(labelCalibrationStatus, txt_Pt100);

                    // Test 2019-1-23 Abbruch nach 100 Messungen
                    if (cfgPT100AbgleichCount > 100) {
                        EventPT100Abgleich_300_OhmStop();
                    }
                    #endregion
                    break;
                case GUI_SUBFORM_CL_JOB.MESSEN_MIN_MAX_10sec:
                    #region //
                    // Min/max job: every tick measures, counts and shows elapsed time and tick
                    // count; the min/max update itself happens below through
                    // cfgMeasurementMinMaxShow.
                    MeasureAllChannels();
                    measurementMinMax10secCount += 1;

                    // Elapsed time comes from the timer started in
                    // EventMinMaxMeasurement10secStart; it is shown in seconds, e.g. 10250 ms as
                    // "10.25sec".
                    float time = measurementMinMax10secTimer.TimeGetDifferenceSinceStart(); // in ms
                    string txt = (time / 1000).ToString() + "sec - " + measurementMinMax10secCount + " Messungen";

                    //  Resultat am GUI anzeigen
                    DT_FormUtils.SetControl(labelCalibrationStatus, txt);

                    // The stop condition counts ticks, not time: 100 ticks end the run however
                    // long they took, and the elapsed time shown is only informative.
                    if (measurementMinMax10secCount >= 100) {
                        EventMinMaxMeasurement10secStop();
                    }
                    #endregion
                    break;
            }



                // physikalische Werte auf Label(TextBox) auch mit CH2.0 und Unit an-zeigen
                for (uint i = 0; i < cfgLoopEnd; i++) {
                // Only active rows are written; rows from cfgLoopEnd to 15 keep their last text
                // and are hidden by GUILineEnableDisable.
                DT_FormUtils.SetControl(arraytextBox_Values[i], ad_adval_text[i]);
                DT_FormUtils.SetControl(arraylabel_Units[i], cfgUnit_1);
            }



            #region // Min-Max Berechnung und Anzeige

            // Updated on every tick of every job once enabled, so a run keeps folding readings
            // into min and max until EventResetMinMaxValues or a new start resets them.
            if (cfgMeasurementMinMaxShow) {
                for (uint i = 0; i < cfgLoopEnd; i++) {
                    if (ad_adval_min[i] > ad_adval[i]) ad_adval_min[i] = ad_adval[i];
                    if (ad_adval_max[i] < ad_adval[i]) ad_adval_max[i] = ad_adval[i];

                    // Midpoint of the range, e.g. min 4.9 and max 5.1 give 5.0.
                    ad_calc_mitte[i] = ad_adval_min[i] + ((ad_adval_max[i] - ad_adval_min[i]) / 2);
                    // Deviation in percent of max from the midpoint, with sign flipped: 5.1 over
                    // 5.0 gives 102, minus 100 gives 2, shown as -2.0%. A midpoint of 0 makes this
                    // a float division by zero, which gives infinity or NaN, not an exception.
                    ad_calc_abweichung_proz[i] = -(((ad_adval_max[i] / ad_calc_mitte[i]) * 100) - 100);
                    // With min 4.9 and max 5.1 this is 0.1, shown below as 100.0 in milli-units.
                    ad_calc_abweichung_volt[i] = ad_adval_max[i] - ad_calc_mitte[i];

                    ad_calc_row[i] = (float)i;

                    // Anzeige im Label  xx
                    string Lt_Min = ad_adval_min[i].ToString(cfg_float_format) + cfgUnit_1;
                    string Lt_Max = ad_adval_max[i].ToString(cfg_float_format) + cfgUnit_1;
                    string Lt_Avg = ad_calc_mitte[i].ToString(cfg_float_format) + cfgUnit_1;
                    string Lt_Diff_proz = ad_calc_abweichung_proz[i].ToString("#0.0") + "%";
                    string Lt_Diff_volt = (ad_calc_abweichung_volt[i] * 1000).ToString("#0.0") + cfgUnit_1_milli;

                    DT_FormUtils.SetControl(arrayLabelValueMin[i], Lt_Min);
                    DT_FormUtils.SetControl(arrayLabelValueMax[i], Lt_Max);
                    DT_FormUtils.SetControl(arrayLabelValueAvg[i], Lt_Avg);
                    DT_FormUtils.SetControl(arrayLabelValueDiffP[i], Lt_Diff_proz);
                    // In temperature mode the last column is kept for the resistance written
                    // further down, so the deviation is not shown there.
                    if (cfgMeasureMode != 5) {
                        DT_FormUtils.SetControl(arrayLabelValueDiffN[i], Lt_Diff_volt);
                    }

                }
            }
            #endregion


            #region  if is Temp Calibrate: R += ad_adval_r[i];
            // Temperature mode shows each row's resistance from ad_adval_r in the Wert column on
            // every tick, whether or not min/max is active.
            if (cfgMeasureMode == 5) {
                for (uint i = 0; i < cfgLoopEnd; i++) {
                    string Lt_R = ad_adval_r[i].ToString() + "Ohm";
                    DT_FormUtils.SetControl(arrayLabelValueDiffN[i], Lt_R);
                }
            }
            #endregion
        }

        /// <summary>
        /// Restarts the one-second averaging window: new timer, all 16 sums and the counter
        /// cleared. Called at construction, after each finished average and at each PT100 start, so
        /// a calibration never mixes in readings taken before it began.
        /// </summary>
        public void Mittelwertbildung1secStart() {
            // Mittelwertbildung 1000ms starten
            Mittelwertbildung1secTimer = new DT.Timer();
            Mittelwertbildung1secTimer.TimerStart();
            for (uint i = 0; i < MAX_CH_PER_FORM; i++) {
                ad_adval_mittelwertbildung1sec[i] = 0;
                ad_adval_r_mittelwertbildung1sec[i] = 0; // Acc Aufsammeln
            }
            ad_cnt_mittelwertbildung1sec = 0;
        }

        /// <summary>Wird vom SubFormTask aufgerufen, falls neue Werte von den Conn kommen</summary>
        private void MeasureAllChannels() {
            // Averaging off: one conversion per tick, and values go straight to the display fields
            // inside MeasureAllChannelsOneTime.
            if (cfgMittelwertbildung1secIsActive == false) {
                MeasureAllChannelsOneTime();
                DT_FormUtils.SetControl(label_Mittelwertbildung1sec, "Mittelwertbildung ist inaktiv");
            } else {
                // Mittelwertbildung ist nur im 1000ms Takt, also mind. 1 sec messen.
                // aber trozdem soll der Takt mit 100ms eingehalten werden.
                // deshalb erst einmal über 100ms lang wandeln, dann schauen ob schon 1000ms durch sind

                #region //  2019-02-11 20:49
                DT.Timer swTimer = new DT.Timer();
                swTimer.TimerStart();
                float measure_time_SubformTask;
                // Converts repeatedly for at least 100 ms and adds each pass to the sums, so the
                // count per second depends on how long one pass over the channels takes.
                do {
                    MeasureAllChannelsOneTime();
                    measure_time_SubformTask = swTimer.TimeGetDifferenceSinceStart();

                } while (measure_time_SubformTask < 100 /* Abfrage 100ms wandeln*/);
                #endregion

                #region //  2019-02-11 20:49

                // Age of the current averaging window, not of the 100 ms loop above; the variable
                // is reused.
                measure_time_SubformTask = Mittelwertbildung1secTimer.TimeGetDifferenceSinceStart();

                // More than 1000 ms since the window opened: take the mean and start a new window.
                // Before that, ad_adval keeps the previous second's values.
                if (measure_time_SubformTask > 1000 /*Abfrage 1000ms*/) {

                    for (uint i = 0; i < MAX_CH_PER_FORM; i++) {
                        // Mean per row as sum over count, e.g. 250.0 summed over 50 passes gives
                        // 5.0. All 16 rows are divided, and rows beyond cfgLoopEnd have zero sums,
                        // so they become 0.
                        ad_adval[i] = ad_adval_mittelwertbildung1sec[i] / (float)ad_cnt_mittelwertbildung1sec;
                        ad_adval_text[i] = ad_adval[i].ToString(cfg_float_format);

                        if (cfgMeasureMode == 5) {
                            // Resistance is only averaged in temperature mode, since only that
                            // mode reads a resistance into ad_adval_r_temp.
                            ad_adval_r[i] = ad_adval_r_mittelwertbildung1sec[i] / (float)ad_cnt_mittelwertbildung1sec;
                        }
                    }

                    DT_FormUtils.SetControl(label_Mittelwertbildung1sec, "Mittelwertbildung mit " + ad_cnt_mittelwertbildung1sec.ToString()  + " Messungen /sec aktiv");
                    // Clears sums and count for the next second; it must come after the label
                    // above, which reports the count of the window just closed.
                    Mittelwertbildung1secStart();
                }
                #endregion
            }
        }
        /// <summary>Wandelt und liest die Daten einmalig</summary>
        private void MeasureAllChannelsOneTime() {

            // Both start at 0, so in modes other than 5 the resistance added or stored is 0.
            float ad_adval_temp = 0;
            float ad_adval_r_temp = 0;

            uint mode = 0;
            uint unit = 0;

            // Copied once, so the pass covers a fixed number of rows even if the channel window
            // changes while it runs.
            uint loop_end = cfgLoopEnd;

            uint j = 0;

            #region  // Kanalbereich im Modul auswählen (Messkanäle im Modul und Hardware)
            // Test 2020-01-24
            if (cfgMeasureMode == 2) {
                // In mode 2 the module is first told to use the 16-channel range starting at
                // cfgChannelStart; the channel numbers used below are offset by j as well.
                DeLib.DeLibNET.DapiSpecialCommand(handle, 9, 1, cfgChannelStart, cfgChannelStart + 15);
                if (DELIB_UTILITIES.IsErrorLog(log.AddText)) { }

                // Added to every channel number read below in mode 2, e.g. row 3 with start 16 and
                // step 1 reads channel 32768 + 19.
                j = 32768;
            }
            #endregion


            // Row i reads channel i * cfgChannelSteps + cfgChannelStart, e.g. start 16, step 2,
            // row 3 reads channel 22.
            for (uint i = 0; i < loop_end; i++) {
                switch (cfgMeasureMode) {
                    case 5: // Temp
                        ad_adval_temp = DeLib.DeLibNET.DapiTempGet(handle, i * cfgChannelSteps + cfgChannelStart);
                        // Second read of the same channel number OR'd with 32768, stored as the
                        // row's resistance value.
                        ad_adval_r_temp = DeLib.DeLibNET.DapiTempGet(handle, i * cfgChannelSteps + cfgChannelStart | 32768 /*pt100.ref*/);
                        break;
                    case 1:
                    case 2:
                    case 3: // Adc, Adc+Temp, Pt100
                      // Besides the value, the call returns the channel's mode and unit by ref;
                      // these set unit text and format for every row, so the last channel read in
                      // a pass decides them for the display.
                      ad_adval_temp = DeLib.DeLibNET.DapiADGetValueModeUnit(handle, i * cfgChannelSteps + cfgChannelStart + j, ref mode, ref unit);
                      // Mode 253 takes precedence over the unit and selects five decimals.
                      if (mode == 253) {  // for TEST calibration"
                            cfgUnit_1 = "V Abgleich";
                            cfgUnit_1_milli = "mV";
                            cfg_float_format = "#0.00000";
                        } else {
                            // Unit 1 gives volts; any other unit returned is shown as milliamps.
                            if ((unit == 1)) // Volt
                            {
                                cfgUnit_1 = "V";
                                cfgUnit_1_milli = "mV";
                                cfg_float_format = "#0.000";

                                // bleibt -> 4.5.0 weil auf der Kalibrieroberfläche drei Mal Signale-GUI aufgerufen wird. Einmal zum Abgleichen des AD Moduls...
                                // Die anderen beiden dienen zum Anzeigen von AD und Temp- Werten. Im Abgleichmodus (mode == 253) springe ich aber vorher raus,
                                // deshalb habe ich das hier lokal für den Kalibriermodus als Ausnahme so umformatiert.
                                if (cfgOperatingMode == 3) { // Test 2020-01-24
                                    cfg_float_format = "#0.0000";
                                }

                            } else {
                                cfgUnit_1 = "mA";
                                cfgUnit_1_milli = "uA";
                                cfg_float_format = "#0.000";
                            }
                        }
                        break;
                    case 4: // AdTemp
                    default:
                        ad_adval_temp = 0;
                        break;

                }

                // Without averaging the reading and its text are stored at once; with averaging
                // they only add to the sums, and the display fields change in MeasureAllChannels
                // once the second is over.
                if (cfgMittelwertbildung1secIsActive == false) {
                    ad_adval[i] = ad_adval_temp;
                    ad_adval_r[i] = ad_adval_r_temp;
                    ad_adval_text[i] = ad_adval[i].ToString(cfg_float_format);

                } else {
                    // The same sums are used for all modes; in mode 4 and unknown modes 0 is
                    // added.
                    ad_adval_mittelwertbildung1sec[i] += ad_adval_temp;
                    ad_adval_r_mittelwertbildung1sec[i] += ad_adval_r_temp;
                }

                // Checked once per channel after its reads, so a failure shows as "err" only in
                // that row.
                if (DELIB_UTILITIES.IsErrorLog(log.AddText)) {
                    ad_adval_text[i] = "err";
                }
            } // for (uint i = 0; i < loop_end; i++)

            // Counted once per full pass over all channels, not per channel, matching the
            // per-channel sums divided in MeasureAllChannels.
            if (cfgMittelwertbildung1secIsActive == true)
                ad_cnt_mittelwertbildung1sec++;
        }
        /// <summary>Setzt den angezeigten Kanalbereich und passt die Zeilen der Form an</summary>
        /// <param name="channelStart">channel start</param>
        /// <param name="ChannelCount">Anzahl physikalische Kanäle</param>
        /// <param name="ChannelSteps">Schritte für schleife , Funktionen aufruft</param>
        public void EventSetChannelStart_Count(uint channelStart, uint ChannelCount, uint ChannelSteps) {
            // Sets the visible channel window: first channel, physical channel count and step
            // between rows. It then derives how many rows are active, numbers and shows or hides
            // each row, re-probes the allowed AD modes for the first channel and refills the
            // channel-area combo without letting its change event queue this method again.
            log.AddText("CalibSig.EventSetChannelStart_Count(" + channelStart + ", " + ChannelCount + ", " + ChannelSteps + ")");
            cfgChannelStart = channelStart;
            cfgChannelCount = ChannelCount;
            cfgChannelSteps = ChannelSteps;

            // Starts at the 16-row maximum and is capped below by how many stepped channels remain
            // from the start.
            cfgLoopEnd = MAX_CH_PER_FORM; // Anzahl der Kanäle auf dem Device 16


            // The local ChannelSteps is forced to 1 so that the division below cannot divide by
            // zero.
            if (ChannelSteps == 0) {
                MessageBox.Show("CalibSig.EventSetChannelStart_Count Aufruf mit ChannelSteps=0");
                ChannelSteps = 1;
            }

            // Rows left = (count - start) / steps, e.g. count 56, start 48, step 1 gives 8 rows,
            // and count 64, start 16 gives 48, capped at 16. The subtraction is unsigned, so a
            // start above the count wraps to a large number and the 16-row cap stays.
            if (cfgLoopEnd > (cfgChannelCount - cfgChannelStart) / ChannelSteps) {
                cfgLoopEnd = (cfgChannelCount - cfgChannelStart) / ChannelSteps;
            }

            for (int i = 0; i < MAX_CH_PER_FORM; i++) {
                // All 16 name labels are numbered, including hidden ones, e.g. start 32, step 1
                // gives 32..47.
                DT_FormUtils.SetControl(arrayLabelNames[i], (i * cfgChannelSteps + cfgChannelStart).ToString());

                bool vis;
                // A row is shown only if its index is below cfgLoopEnd.
                if (i < cfgLoopEnd) {
                    vis = true;
                } else {
                    vis = false;
                }

                GUILineEnableDisable((uint)i, vis);
            }

            // Probes the modes of the window's first channel and leaves that channel in the mode
            // selected in the combo.
            FillComboBoxWithModeAllowedOfAD(cfgChannelStart);

            // The refill below changes the combo's selection; the flag makes the handler ignore
            // that change.
            comboBox_ChannelArea_event_enabled = false;
            FormConfigIONamesUtils.FillComboBoxWithChannelNames(comboBox_ChannelArea, ChannelCount, MAX_CH_PER_FORM);
            comboBox_ChannelArea_event_enabled = true;

            log.AddText("CalibSig.EventSetChannelStart_Count-END");
        }

        /// <summary>
        /// Sets one AD mode on channels cfgChannelStart to cfgChannelStart + cfgLoopEnd - 1, one
        /// after another, without cfgChannelSteps. A mode of 65535, which the temperature combo
        /// uses for its single "°C" entry, changes nothing.
        /// </summary>
        public void EventChangeMode(uint mode) {
            if (mode != 65535) {
                for (uint i = 0; i < cfgLoopEnd; i++) {
                    // Errors are logged per channel and the loop carries on with the next channel.
                    DeLib.DeLibNET.DapiADSetMode(handle, i + cfgChannelStart, mode);
                    if (DELIB_UTILITIES.IsErrorLog(log.AddText)) { }
                }
            }
        }

        /// <summary>
        /// Stellt die Form auf die Betriebsart und die Messart des Moduls ein.
        /// </summary>
        /// <param name="operatingMode">uint das zeigt die BetriebsArt an (Bipolar, Unipolar, Direkt)></param>
        /// <param name="measureMode">uint das zeigt die MessArt an (ADC, Temp, AdTemp, PT 100 ...)</param>
        public void EventChangeModulType(uint operatingMode, uint measureMode) {
            // Stores operating and measuring mode, then sets up the controls for the measuring
            // mode: AD modes get the filter combo with entries "-" and 1 to 10 and an AD channel
            // window, and temperature gets a °C-only mode combo and a Temp channel window. The
            // three measure buttons are then enabled only in operating mode 3, and label_Error is
            // given the mode text and set visible.
            string txt = "";

            cfgOperatingMode = operatingMode;
            cfgMeasureMode = measureMode;
            
            // Only 999, 1, 2 and 5 change the display; 3, 4 and anything else leave rows and
            // combos as they are.
            switch (measureMode) {
                case 999: //  PM_TYPE_NONE     with maximum of 0 channel
                    #region //
                    // Hides every row; the "illegal" text is shown in label_Error at the end of
                    // the method.
                    for (uint i = 0; i < MAX_CH_PER_FORM; i++) {
                        GUILineEnableDisable(i, false);
                    }
                    txt = "Messmodus ist illegal";
                    #endregion
                    break;

                case 1:
                case 2: // PM_TYPE_AD       with maximum of 64 channels
                        // 2021-03-04 Nach dem Aufruf von comboBox_AdMeasureMode_SelectedIndexChanged ist der Modus oder Modul einfach falsch....
                        // Gilt für DT522 und noch andere
                    #region //
                    FillComboBoxWithModeAllowedOfAD(cfgChannelStart);
                    // Each filter-combo change goes through DT_FormUtils.ThreadInvoke. The final
                    // SelectedIndex = 0 fires comboBox_Filter_SelectedIndexChanged, which queues
                    // EventSetFilter with filter 0.
                    DT_FormUtils.ThreadInvoke(comboBox_Filter, () => comboBox_Filter.Visible = true);
                    DT_FormUtils.ThreadInvoke(comboBox_Filter, () => comboBox_Filter.Items.Clear());
                    DT_FormUtils.ThreadInvoke(comboBox_Filter, () => comboBox_Filter.Items.Add("-"));
                    DT_FormUtils.ThreadInvoke(comboBox_Filter, () => comboBox_Filter.Items.Add("1"));
                    DT_FormUtils.ThreadInvoke(comboBox_Filter, () => comboBox_Filter.Items.Add("2"));
                    DT_FormUtils.ThreadInvoke(comboBox_Filter, () => comboBox_Filter.Items.Add("3"));
                    DT_FormUtils.ThreadInvoke(comboBox_Filter, () => comboBox_Filter.Items.Add("4"));
                    DT_FormUtils.ThreadInvoke(comboBox_Filter, () => comboBox_Filter.Items.Add("5"));
                    DT_FormUtils.ThreadInvoke(comboBox_Filter, () => comboBox_Filter.Items.Add("6"));
                    DT_FormUtils.ThreadInvoke(comboBox_Filter, () => comboBox_Filter.Items.Add("7"));
                    DT_FormUtils.ThreadInvoke(comboBox_Filter, () => comboBox_Filter.Items.Add("8"));
                    DT_FormUtils.ThreadInvoke(comboBox_Filter, () => comboBox_Filter.Items.Add("9"));
                    DT_FormUtils.ThreadInvoke(comboBox_Filter, () => comboBox_Filter.Items.Add("10"));
                    DT_FormUtils.ThreadInvoke(comboBox_Filter, () => comboBox_Filter.SelectedIndex = 0);

                    // Window starts at channel 0 with the module's AD channel count and step 1, so
                    // up to 16 AD rows appear.
                    EventSetChannelStart_Count(0, module.MS_io_config.AD, 1);
                    #endregion
                    break;
                case 5: // PM_TYPE_TEMP     with maximum of 64 channels
                    #region //
                    // Replaces the AD modes with one entry whose code 65535 makes EventChangeMode
                    // do nothing when it is chosen.
                    DT_FormUtils.ControlAndList_Clear(comboBox_Mode, ref comboVal_Mode);
                    DT_FormUtils.ControlAndList_Add(comboBox_Mode, "°C", ref comboVal_Mode, 65535);
                    DT_FormUtils.ControlAndList_SetIndex(comboBox_Mode, comboVal_Mode, 65535);
                    DT_FormUtils.ThreadInvoke(comboBox_Filter, () => comboBox_Filter.Visible = false);
                    DT_FormUtils.ThreadInvoke(comboBox_Filter, () => comboBox_Filter.Items.Clear());
                    DT_FormUtils.ThreadInvoke(comboBox_Filter, () => comboBox_Filter.SelectedIndex = -1);

                    // Fixed here because temperature readings do not pass the mode/unit branch in
                    // MeasureAllChannelsOneTime that sets unit and format for AD modes.
                    cfgUnit_1 = "°C";
                    cfgUnit_1_milli = "m°C";
                    cfg_float_format = "#0.0";

                    // Window sized from the module's Temp channel count, not its AD count.
                    EventSetChannelStart_Count(0, module.MS_io_config.Temp, 1);

                    #endregion
                    break;

                // Mode 3 only stores the mode; rows, combos and unit stay as the previous mode
                // left them.
                case 3: //PM_TYPE_PT100    with maximum of 4 channels

                    break;
                case 4: //PM_TYPE_ADTEMP   with maximum of 16 channels
                default:
                    break;
            }

            #region // Buttons nur im Kalibriermodus freigeben

            // Calibration-only buttons: Calc. Meas-Time, Reset Calc. and Start Measure are enabled
            // only when the operating mode is 3.
            bool enable_Measure;
            if (cfgOperatingMode == 3)        // 3 ist Kalibriermodus
                enable_Measure = true;
            else
                enable_Measure = false;

            // These overloads of SetControl take a bool here and a string just below.
            DT_FormUtils.SetControl(button_CalcMeasureTime, enable_Measure);
            DT_FormUtils.SetControl(button1, enable_Measure);
            DT_FormUtils.SetControl(button2, enable_Measure);

            

            // For modes other than 999 the text is empty.
            DT_FormUtils.SetControl(label_Error, txt);

            DT_FormUtils.SetControl(label_Error, true);
            #endregion
        }

        /// <summary>
        /// Sends a filter setting to the module, only if it has AD channels and the top byte of
        /// HW_Interface_1 equals 0x01; otherwise nothing happens and nothing is logged beyond the
        /// entry line.
        /// </summary>
        public void EventSetFilter(uint module_nr, uint filter) {
            log.AddText("EventSetFilter(" + module_nr + "," + filter + ")");
            if (module.MS_io_config.AD != 0) {
                if ((module.MS_io_config.HW_Interface_1 & 0xFF000000) == 0x01000000) {
                    // Filter and module number are packed into one value as filter << 8 |
                    // module_nr, e.g. filter 3 for module 2 gives 0x0302 = 770.
                    DeLib.DeLibNET.DapiSpecialCommand(handle, 9, 8, ((filter << 8) | module_nr), 0);
                    if (DELIB_UTILITIES.IsErrorLog(log.AddText)) { }
                }
            }
        }

        /// <summary>Callen Back für Messung alles zurücksetzen</summary>
        private void EventResetMinMaxValues() {
            #region // SubForm_CalibrateSignals_ResetMinMaxValues();
            // Resets only the active rows 0..cfgLoopEnd-1; in the constructor cfgLoopEnd is still
            // 0, so nothing is reset there, and the zero-initialised arrays stay at 0.
            for (uint i = 0; i < cfgLoopEnd; i++) {
                ad_adval_min[i] = 100;
                ad_adval_max[i] = -100;
            }
            #endregion
        }

        /// <summary>Callen Back für Messung 10s lang</summary>
        public void EventMinMaxMeasurement10secStart() {
            // Job, min/max reset and counter must all be set before the next measuring tick, which
            // runs the job and folds new readings into min and max.
            CalSigJobActive = GUI_SUBFORM_CL_JOB.MESSEN_MIN_MAX_10sec;
            // Without this reset, min and max from an earlier run would carry over into the new
            // one.
            EventResetMinMaxValues();
            cfgMeasurementMinMaxShow = true;
            measurementMinMax10secCount = 0;
            measurementMinMax10secTimer = new DT.Timer();
            measurementMinMax10secTimer.TimerStart();

            //  Farben schwarz für Controls setzen
            guiCalcValuesSetColor(1, Color.Black, FontStyle.Regular);    //  Label Min;
            guiCalcValuesSetColor(2, Color.Black, FontStyle.Regular);    //  Label Avg;
            guiCalcValuesSetColor(3, Color.Black, FontStyle.Regular);    //  Label Max;
            guiCalcValuesSetColor(4, Color.Black, FontStyle.Regular);    //  Label Proz.;
            guiCalcValuesSetColor(5, Color.Black, FontStyle.Regular);    //  Label + ; 2019-11-29
            // Tells the calibration control form through its queue, so the work runs when that
            // form drains its EventActionList.
            calibrationControl.EventActionList.Add(new EventAction(null, () => calibrationControl.EventStartMeasurement()));
        }
        /// <summary>
        /// Ends the min/max run: job back to NONE, min/max updates off, columns grey again with the
        /// percent column bold, and the calibration control form is told through its queue. The
        /// last values stay on screen.
        /// </summary>
        private void EventMinMaxMeasurement10secStop() {
            CalSigJobActive = GUI_SUBFORM_CL_JOB.NONE;
            cfgMeasurementMinMaxShow = false;
            guiCalcValuesSetColor(1, Color.Gray, FontStyle.Regular);    //  Label Min;
            guiCalcValuesSetColor(2, Color.Gray, FontStyle.Regular);    //  Label Avg;
            guiCalcValuesSetColor(3, Color.Gray, FontStyle.Regular);    //  Label Max;
            guiCalcValuesSetColor(4, Color.Gray, FontStyle.Bold);       //  Label Proz. // Messergebnisse von Max-Min ändern die Proz.-Anzeige
            guiCalcValuesSetColor(5, Color.Gray, FontStyle.Regular);    //  Label + ; 2019-11-29
            // Unlike the start, this event passes labelCalibrationStatus as its control.
            calibrationControl.EventActionList.Add(new EventAction(labelCalibrationStatus, () => calibrationControl.EventStopMeasurement()));
        }

        /// <summary>Callen Back für Zeit Überprüfung</summary>
        private void EventCalcMeasureTime() {
            // test code ablaufzeit
            DT.Timer stopWatchTimerAblaufZeit; // Aufruf in dieser Funktion
            // Measures how long one pass over all active channels takes: it converts in a loop
            // until at least 200 ms have passed and divides the total time by the number of
            // passes. In averaging mode these passes also add to the current one-second sums.
            uint runindex = 0;
            stopWatchTimerAblaufZeit = new DT.Timer();
            stopWatchTimerAblaufZeit.TimerStart();
            float measure_time_SubformTask;

            #region  // 2019-02-11 20:34
            // At least one pass always runs, so runindex is at least 1 at the division, e.g. 230
            // ms over 4 passes gives 57.5 ms.
            do {
                MeasureAllChannelsOneTime();
                runindex++;
                measure_time_SubformTask = stopWatchTimerAblaufZeit.TimeGetDifferenceSinceStart();

            } while (measure_time_SubformTask < 200 /*Abfrage 200ms wandeln*/);
            #endregion


            // Test Live 2019-02-11:
            // Ergibt bei gemessen bei der Statusanzeige 287ms +- 1ms beim Wandeln aller 64 Kanäle

            string txt_status = "Wandlungsdauer aller Kanäle: " + (measure_time_SubformTask / runindex).ToString(cfg_float_format) + " ms";

            // The duration is formatted with cfg_float_format, the value format in use at the
            // time.
            DT_FormUtils.SetControl(labelStatus, txt_status);
        }
        /// <summary>Schaltet die Mittelwertbildung ein oder aus</summary>
        public void EventMittelwertbildung1secSet(bool active) {
            // Read on the next conversion; sums or counters are not cleared here, so the first
            // average after switching on can include readings from before the switch.
            cfgMittelwertbildung1secIsActive = active;
            DT_FormUtils.SetControl(labelStatus, active);
        }

        #endregion

        #region PT100-Programmcode
        /// <summary>Hebt die Zeilen der Kanäle ch und ch+1 fett hervor</summary>
        public void EventPT100Abgleich_HighlightChannels(uint ch) {
            // Greys rows 0 to 3 and then makes rows ch and ch+1 bold; ch + 1 must be below 16, or
            // indexing the row arrays fails.
            guiCalcValuesLineSetColor(0, Color.Gray, FontStyle.Regular);
            guiCalcValuesLineSetColor(1, Color.Gray, FontStyle.Regular);
            guiCalcValuesLineSetColor(2, Color.Gray, FontStyle.Regular);
            guiCalcValuesLineSetColor(3, Color.Gray, FontStyle.Regular);

            // Bold only changes the font; the colour stays grey.
            guiCalcValuesLineSetColor(ch, Color.Gray, FontStyle.Bold);
            guiCalcValuesLineSetColor(ch + 1, Color.Gray, FontStyle.Bold);
        }
        /// <summary>Löscht alle Modulkorrekturwerte des PT100-Moduls</summary>
        /// <param name="ch">Kanalnummer des Moduls</param>
        public void EventPT100Abgleich_Start(uint ch) {
            // Resets offset and gain correction to 0 for channels ch and ch+1, one write after
            // another. A failed write shows a message box and the following writes still run.
            log.AddText("EventPT100StartAbgleich 100 Ohm CH=" + ch);

            // A nonzero return counts as failure; the DELIB error check below only logs.
            if (DT_E2Utils.RO.PT100.E2ChannelCorrectureOffsetWrite(handle, ch, 0) != 0) {
                MessageBox.Show("Fehler beim schreiben ins EEPROM des PT-100 Moduls");
            }
            if (DELIB_UTILITIES.IsErrorLog(log.AddText)) { }

            if (DT_E2Utils.RO.PT100.E2ChannelCorrectureGainWrite(handle, ch, 0) != 0) {
                MessageBox.Show("Fehler beim schreiben ins EEPROM des PT-100 Moduls");
            }
            if (DELIB_UTILITIES.IsErrorLog(log.AddText)) { }

            // The second channel of the pair is always ch + 1.
            if (DT_E2Utils.RO.PT100.E2ChannelCorrectureOffsetWrite(handle, ch + 1, 0) != 0) {
                MessageBox.Show("Fehler beim schreiben ins EEPROM des PT-100 Moduls");
            }
            if (DELIB_UTILITIES.IsErrorLog(log.AddText)) { }

            if (DT_E2Utils.RO.PT100.E2ChannelCorrectureGainWrite(handle, ch + 1, 0) != 0) {
                MessageBox.Show("Fehler beim schreiben ins EEPROM des PT-100 Moduls");
            }

            if (DELIB_UTILITIES.IsErrorLog(log.AddText)) { }
        }

        /// <summary>
        /// Starts the 100 Ω offset calibration for channels ch and ch+1. It clears the sums,
        /// counter and one-second average, so the 101 readings the job collects start from scratch,
        /// and it makes the pair's rows bold.
        /// </summary>
        public void EventPT100Abgleich_100_OhmStart(uint ch) {
            log.AddText("EventPT100StartAbgleich 100 Ohm" + ch);
            CalSigJobActive = GUI_SUBFORM_CL_JOB.PT100_ABGLEICH_100_OHM;

            EventResetMinMaxValues();
            // Turns on the min/max columns too, so the spread of the readings can be watched
            // during calibration.
            cfgMeasurementMinMaxShow = true;

            // Mittelwertbildung 1000ms starten
            Mittelwertbildung1secStart();

            // Channels A and B index ad_adval_r in SubFormTaskMeasure, so ch + 1 must be below 16.
            cfgPT100AbgleichChannelA = ch;
            cfgPT100AbgleichChannelB = ch + 1;
            cfgPT100AbgleichValResA = 0;
            cfgPT100AbgleichValResB = 0;
            cfgPT100AbgleichCount = 0;

            // Only rows 0 to 3 are greyed before the pair is highlighted.
            guiCalcValuesLineSetColor(0, Color.Gray, FontStyle.Regular);
            guiCalcValuesLineSetColor(1, Color.Gray, FontStyle.Regular);
            guiCalcValuesLineSetColor(2, Color.Gray, FontStyle.Regular);
            guiCalcValuesLineSetColor(3, Color.Gray, FontStyle.Regular);

            guiCalcValuesLineSetColor(ch, Color.Gray, FontStyle.Bold);
            guiCalcValuesLineSetColor(ch + 1, Color.Gray, FontStyle.Bold);
        }

        /// <summary>
        /// Ends the 100 Ω job: each channel's resistance sum is divided by the tick count, turned
        /// into an offset correction, logged and written to the module. Then the calibration
        /// control form is told it is ready. cfgPT100AbgleichCount is 101 when the job stops
        /// itself.
        /// </summary>
        public void EventPT100Abgleich_100_OhmStop() {
            CalSigJobActive = GUI_SUBFORM_CL_JOB.NONE;

            // Resets the two highlighted rows to regular, leaving the others as they were.
            guiCalcValuesLineSetColor(cfgPT100AbgleichChannelA, Color.Gray, FontStyle.Regular);
            guiCalcValuesLineSetColor(cfgPT100AbgleichChannelB, Color.Gray, FontStyle.Regular);

            // The sum is replaced by its mean, so cfgPT100AbgleichValResA holds the mean from here
            // on, e.g. a sum of 10094.95 over 101 ticks gives 99.95.
            cfgPT100AbgleichValResA /= (float)cfgPT100AbgleichCount;
            // Offset = (100 - mean) * 10000. Example: a mean of 99.95 gives 500, and a mean of
            // 100.02 gives -200, which goes through int so that uint keeps its two's complement.
            UInt32 offset_correction_1 = (uint)(int)((100 - cfgPT100AbgleichValResA) * 10000);

            // The logged correction is read as a signed 16-bit value, so 0xFFFFFF38 appears as
            // -200.
            log.AddText("Mittelwert   (ch=" + cfgPT100AbgleichChannelA + ") = " + cfgPT100AbgleichValResA);
            log.AddText("Abgleichwert (ch=" + cfgPT100AbgleichChannelA + ") = " + Convert.ToInt16((short)offset_correction_1));

            if (DT_E2Utils.RO.PT100.E2ChannelCorrectureOffsetWrite(handle, cfgPT100AbgleichChannelA, offset_correction_1) != 0) {
                MessageBox.Show("Fehler beim schreiben ins EEPROM des PT-100 Moduls");
            }

            if (DELIB_UTILITIES.IsErrorLog(log.AddText)) { }
            // Same steps for channel B: mean, offset correction by the same formula, log and
            // write.
            cfgPT100AbgleichValResB /= (float)cfgPT100AbgleichCount;
            UInt32 offset_correction_2 = (uint)(int)((100 - cfgPT100AbgleichValResB) * 10000);

            log.AddText("Mittelwert   (ch=" + cfgPT100AbgleichChannelB + ") = " + cfgPT100AbgleichValResB);
            log.AddText("Abgleichwert (ch=" + cfgPT100AbgleichChannelB + ") = " + Convert.ToInt16((short)offset_correction_2));

            if (DT_E2Utils.RO.PT100.E2ChannelCorrectureOffsetWrite(handle, cfgPT100AbgleichChannelB, offset_correction_2) != 0) {
                MessageBox.Show("Fehler beim schreiben ins EEPROM des PT-100 Moduls");
            }

            if (DELIB_UTILITIES.IsErrorLog(log.AddText)) { }
            // Posted even when a write failed; the message boxes above are the only signal of a
            // failure.
            calibrationControl.EventActionList.Add(new EventAction(null, () => calibrationControl.EventSendStatusReadyToControlForm()));        }

        /// <summary>
        /// Starts the 300 Ω gain calibration for channels ch and ch+1; it sets up the same state as
        /// the 100 Ω start and differs only in the job chosen.
        /// </summary>
        public void EventPT100Abgleich_300_OhmStart(uint ch) {
            log.AddText("EventPT100StartAbgleich 300 Ohm" + ch);
            CalSigJobActive = GUI_SUBFORM_CL_JOB.PT100_ABGLEICH_300_OHM;



            EventResetMinMaxValues();
            cfgMeasurementMinMaxShow = true;

            // Mittelwertbildung 1000ms starten
            Mittelwertbildung1secStart();

            cfgPT100AbgleichChannelA = ch;
            cfgPT100AbgleichChannelB = ch + 1;
            cfgPT100AbgleichValResA = 0;
            cfgPT100AbgleichValResB = 0;
            cfgPT100AbgleichCount = 0;

            guiCalcValuesLineSetColor(0, Color.Gray, FontStyle.Regular);
            guiCalcValuesLineSetColor(1, Color.Gray, FontStyle.Regular);
            guiCalcValuesLineSetColor(2, Color.Gray, FontStyle.Regular);
            guiCalcValuesLineSetColor(3, Color.Gray, FontStyle.Regular);

            guiCalcValuesLineSetColor(ch, Color.Gray, FontStyle.Bold);
            guiCalcValuesLineSetColor(ch + 1, Color.Gray, FontStyle.Bold);
        }

        /// <summary>
        /// Ends the 300 Ω job: averages each channel's resistance sum, turns it into a gain
        /// correction, logs and writes it, then tells the calibration control form it is ready.
        /// </summary>
        public void EventPT100Abgleich_300_OhmStop() {
            CalSigJobActive = GUI_SUBFORM_CL_JOB.NONE;

            guiCalcValuesLineSetColor(cfgPT100AbgleichChannelA, Color.Gray, FontStyle.Regular);
            guiCalcValuesLineSetColor(cfgPT100AbgleichChannelB, Color.Gray, FontStyle.Regular);

            // Replaces the sum with the mean, as in the 100 Ω stop.
            cfgPT100AbgleichValResA /= (float)cfgPT100AbgleichCount;
            // Gain = 200 / (mean - 100) * 10000, e.g. a mean of 300 gives 10000 and a mean of 299
            // gives about 10050.25, cut to 10050. The float goes to uint without the int step the
            // offset uses.
            UInt32 gain_correction_1 = (uint)(200 / (cfgPT100AbgleichValResA - 100) * 10000);

            log.AddText("Mittelwert   (ch=" + cfgPT100AbgleichChannelA + ") = " + cfgPT100AbgleichValResA);
            log.AddText("Abgleichwert (ch=" + cfgPT100AbgleichChannelA + ") = " + Convert.ToInt16((short)gain_correction_1));

            if (DT_E2Utils.RO.PT100.E2ChannelCorrectureGainWrite(handle, cfgPT100AbgleichChannelA, gain_correction_1) != 0) {
                MessageBox.Show("Fehler beim schreiben ins EEPROM des PT-100 Moduls");
            }

            if (DELIB_UTILITIES.IsErrorLog(log.AddText)) { }

            // Same steps for channel B.
            cfgPT100AbgleichValResB /= (float)cfgPT100AbgleichCount;
            UInt32 gain_correction_2 = (uint)(200 / (cfgPT100AbgleichValResB - 100) * 10000);

            log.AddText("Mittelwert   (ch=" + cfgPT100AbgleichChannelB + ") = " + cfgPT100AbgleichValResB);
            log.AddText("Abgleichwert (ch=" + cfgPT100AbgleichChannelB + ") = " + Convert.ToInt16((short)gain_correction_2));

            if (DT_E2Utils.RO.PT100.E2ChannelCorrectureGainWrite(handle, cfgPT100AbgleichChannelB, gain_correction_2) != 0) {
                MessageBox.Show("Fehler beim schreiben ins EEPROM des PT-100 Moduls");
            }

            if (DELIB_UTILITIES.IsErrorLog(log.AddText)) { }
            // Posted whether or not the writes succeeded.
            calibrationControl.EventActionList.Add(new EventAction(null, () => calibrationControl.EventSendStatusReadyToControlForm()));
        }
        #endregion

        #region  Numerierung xx
        /// <summary>
        /// Sets the AD mode for the active channels and highlights row ch. When dapi_mode is not
        /// 253 it is first looked up in the mode combo; if the lookup does not succeed, the combo's
        /// current mode is used in its place. Any running job is set back to NONE.
        /// </summary>
        public void EventADAbgleichDo(uint ch, uint dapi_mode, bool vis) {
            // Mode 253 is not one of the entries FillComboBoxWithModeAllowedOfAD adds, so it skips
            // the lookup and goes straight to the hardware.
            if (dapi_mode != 253) {
                if (DT_FormUtils.ControlAndList_SetIndex(comboBox_Mode, comboVal_Mode, dapi_mode) != 0) {
                    dapi_mode = DT_FormUtils.ControlAndList_GetIndex(comboBox_Mode, comboVal_Mode);
                }
            }

            // 65535 here would leave the hardware unchanged, as in EventChangeMode.
            EventChangeMode(dapi_mode);

            // Greys all 16 rows, unlike the PT100 methods, which only grey rows 0 to 3.
            for (uint i = 0; i < MAX_CH_PER_FORM; i++) {
                guiCalcValuesLineSetColor(i, Color.Gray, FontStyle.Regular);


            }
            // With vis false no row stays bold; with vis true ch must be below 16.
            if (vis) {
                guiCalcValuesLineSetColor(ch, Color.Gray, FontStyle.Bold);
            }

            // Clears any running job; cfgMeasurementMinMaxShow stays as it was.
            CalSigJobActive = GUI_SUBFORM_CL_JOB.NONE;

        }
        #endregion

        #region
        /// <summary>
        /// Sets Visible directly on the controls, not through DT_FormUtils like the other methods
        /// here.
        /// </summary>
        public void EventChannelSelectionVisible(bool vis) {
            label_Namearea.Visible = vis;
            comboBox_ChannelArea.Visible = vis;
        }
        #endregion

        #region Fill Combobox and Ist Liste der AD-Modulmodi
        /// <summary>Füllt die Modus-ComboBox mit den vom A/D-Modul unterstützten Modi</summary>
        /// <param name="ch">erster Kanal des Bereichs (z.B. 0,16,32,48)</param>
        private void FillComboBoxWithModeAllowedOfAD(uint ch) {
            // Builds the mode combo from the modes the module accepts on channel ch. Each
            // candidate is written and read back, and only those that come back unchanged are
            // listed. Afterwards the mode the channel had before is selected again if it is listed
            // and written back to the hardware.
            log.AddText("FillComboBoxWithModeAllowedOfAD (ch=" + ch + ")");
            // With no AD channels the combo is left as it was and the channel is not touched.
            if (module.MS_io_config.AD == 0) {
                log.AddText("FillComboBoxWithModeAllowedOfAD KEINE A/D Kanäle");
                return;
            }

            // Saved before probing, since each probe below overwrites the channel's mode.
            uint modeAct = DeLib.DeLibNET.DapiADGetMode(handle, ch);
            if (DELIB_UTILITIES.IsErrorLog(log.AddText)) { }

            DT_FormUtils.ControlAndList_Clear(comboBox_Mode, ref comboVal_Mode);

            uint i = 0;
            uint mode;
            string txt;
            // Runs candidates 0 to 9; at i = 10 the default branch sets 65535, which ends the loop
            // without a probe.
            do {
                switch (i) {
                    case 0:
                        txt = "± 10V";
                        mode = 64;
                        break;
                    case 1:
                        txt = "± 5V";
                        mode = 65;
                        break;
                    case 2:
                        txt = "± 2.5V";
                        mode = 66;
                        break;
                    case 3:
                        txt = "0-10V";
                        mode = 0;
                        break;
                    case 4:
                        txt = "0-5V";
                        mode = 1;
                        break;
                    case 5:
                        txt = "0-2.5V";
                        mode = 2;
                        break;
                    case 6:
                        txt = "0-20mA";
                        mode = 128;
                        break;
                    case 7:
                        txt = "4-20mA";
                        mode = 129;
                        break;
                    case 8:
                        txt = "0-24mA";
                        mode = 130;
                        break;
                    case 9:
                        txt = "0-50mA";
                        mode = 132;
                        break;
                    default:
                        txt = "";
                        mode = 65535;
                        break;
                }

                // 65535 is only the end marker and is never probed.
                if (mode != 65535) {
                    // The probe writes the mode OR'd with 32768, but the read-back is compared
                    // with the plain mode value.
                    DeLib.DeLibNET.DapiADSetMode(handle, ch, mode | 32768); // Current activiert Rb
                    // A mode that the module changes or refuses reads back differently and is left
                    // out of the combo.
                    if (mode == DeLib.DeLibNET.DapiADGetMode(handle, ch)) {
                        DT_FormUtils.ControlAndList_Add(comboBox_Mode, txt, ref comboVal_Mode, mode);
                    }
                }
                // The loop runs on the mode just chosen, not on i, so the candidate list ends
                // exactly where the default branch is reached.
                i += 1;
            } while (mode != 65535);

            // Selects the saved mode; if it was not among the accepted modes, the selection is
            // whatever ControlAndList_SetIndex leaves.
            DT_FormUtils.ControlAndList_SetIndex(comboBox_Mode, comboVal_Mode, modeAct);

            modeAct = DT_FormUtils.ControlAndList_GetIndex(comboBox_Mode, comboVal_Mode);
            // Writes back the mode now selected in the combo, so the last probe does not stay on
            // the channel.
            DeLib.DeLibNET.DapiADSetMode(handle, ch, modeAct);

            if (DELIB_UTILITIES.IsErrorLog(log.AddText)) { }
            log.AddText("FillComboBoxWithModeAllowedOfAD END");
        }


        #endregion
        #endregion


        #region GUI Interfaces // variable für Objekte im Forms

        /// <summary>Erstellt Referenzen von GUI Controls für diese Form</summary>
        private void GUIGetReferences() {
            #region // Init Arrays mit den Referenzen auf die Controls 
            // Each lookup searches this form by name; a missing control gives null through "as",
            // and later SetControl or ThreadInvoke calls on that row depend on how DT_FormUtils
            // handles null.
            for (int i = 0; i < arrayLabelNames.Length; i++) {
                arrayLabelNames[i] = DT_FormUtils.GetElementByName(this, "label_Name" + i) as Label;
            }

            for (int i = 0; i < arraytextBox_Values.Length; i++) {
                arraytextBox_Values[i] = DT_FormUtils.GetElementByName(this, "textBox_Value" + i) as TextBox;
            }
            for (int i = 0; i < arraylabel_Units.Length; i++) {
                arraylabel_Units[i] = DT_FormUtils.GetElementByName(this, "label_Unit" + i) as Label;
            }

            for (int i = 0; i < arrayLabelValueMin.Length; i++) {
                arrayLabelValueMin[i] = DT_FormUtils.GetElementByName(this, "label_ValueMin" + i) as Label;
            }
            for (int i = 0; i < arrayLabelValueMax.Length; i++) {
                arrayLabelValueMax[i] = DT_FormUtils.GetElementByName(this, "label_ValueMax" + i) as Label;
            }
            for (int i = 0; i < arrayLabelValueAvg.Length; i++) {
                arrayLabelValueAvg[i] = DT_FormUtils.GetElementByName(this, "label_ValueAvg" + i) as Label;
            }

            for (int i = 0; i < arrayLabelValueDiffP.Length; i++) {
                arrayLabelValueDiffP[i] = DT_FormUtils.GetElementByName(this, "label_ValueDiffP" + i) as Label;
            }

            for (int i = 0; i < arrayLabelValueDiffN.Length; i++) {
                arrayLabelValueDiffN[i] = DT_FormUtils.GetElementByName(this, "label_ValueDiffN" + i) as Label;
            }
            #endregion
        }

        /// <summary>
        /// Sets colour and font style for one column over all 16 rows: 1 Min, 2 Avg, 3 Max, 4
        /// Proz., 5 Wert. Any other value changes nothing. The font name and size come from the
        /// row's Wert label, so all columns keep that label's font.
        /// </summary>
        public void guiCalcValuesSetColor(uint spalte, Color col, FontStyle fon) {

            for (int i = 0; i < MAX_CH_PER_FORM; i++) { // loop über 16 Zeilen
                switch (spalte) {
                    case 1:
                        DT_FormUtils.ThreadInvoke(arrayLabelValueMin[i], () => { arrayLabelValueMin[i].ForeColor = col; });
                        // Each new Font takes name and size from arrayLabelValueDiffN[i] and only
                        // changes the style.
                        DT_FormUtils.ThreadInvoke(arrayLabelValueMin[i], () => { arrayLabelValueMin[i].Font = new Font(arrayLabelValueDiffN[i].Font.Name, arrayLabelValueDiffN[i].Font.Size, fon); });
                        break;
                    case 2:
                        DT_FormUtils.ThreadInvoke(arrayLabelValueAvg[i], () => { arrayLabelValueAvg[i].ForeColor = col; });
                        DT_FormUtils.ThreadInvoke(arrayLabelValueAvg[i], () => { arrayLabelValueAvg[i].Font = new Font(arrayLabelValueDiffN[i].Font.Name, arrayLabelValueDiffN[i].Font.Size, fon); });
                        break;
                    case 3:
                        DT_FormUtils.ThreadInvoke(arrayLabelValueMax[i], () => { arrayLabelValueMax[i].ForeColor = col; });
                        DT_FormUtils.ThreadInvoke(arrayLabelValueMax[i], () => { arrayLabelValueMax[i].Font = new Font(arrayLabelValueDiffN[i].Font.Name, arrayLabelValueDiffN[i].Font.Size, fon); });
                        break;
                    case 4:
                        DT_FormUtils.ThreadInvoke(arrayLabelValueDiffP[i], () => { arrayLabelValueDiffP[i].ForeColor = col; });
                        DT_FormUtils.ThreadInvoke(arrayLabelValueDiffP[i], () => { arrayLabelValueDiffP[i].Font = new Font(arrayLabelValueDiffN[i].Font.Name, arrayLabelValueDiffN[i].Font.Size, fon); });
                        break;
                    case 5:
                        DT_FormUtils.ThreadInvoke(arrayLabelValueDiffN[i], () => { arrayLabelValueDiffN[i].ForeColor = col; });
                        DT_FormUtils.ThreadInvoke(arrayLabelValueDiffN[i], () => { arrayLabelValueDiffN[i].Font = new Font(arrayLabelValueDiffN[i].Font.Name, arrayLabelValueDiffN[i].Font.Size, fon); });
                        break;
                }
            }
        }

        /// <summary>
        /// Shows or hides all eight controls of one row; line must be below 16.
        /// </summary>
        public void GUILineEnableDisable(uint line, bool vis) {
            DT_FormUtils.SetControl(arrayLabelNames[line], vis);
            DT_FormUtils.SetControl(arraytextBox_Values[line], vis);
            DT_FormUtils.SetControl(arraylabel_Units[line], vis);
            DT_FormUtils.SetControl(arrayLabelValueMin[line], vis);
            DT_FormUtils.SetControl(arrayLabelValueMax[line], vis);
            DT_FormUtils.SetControl(arrayLabelValueAvg[line], vis);
            DT_FormUtils.SetControl(arrayLabelValueDiffP[line], vis);
            DT_FormUtils.SetControl(arrayLabelValueDiffN[line], vis);
        }

        /// <summary>
        /// Same colour and style for every control of one row, name label and value box included; i
        /// must be below 16, because the arrays are indexed before ThreadInvoke is called.
        /// </summary>
        public void guiCalcValuesLineSetColor(uint i, Color col, FontStyle fon) {
            DT_FormUtils.ThreadInvoke(arrayLabelNames[i], () => { arrayLabelNames[i].ForeColor = col; });
            // Name label and value box also take the Wert label's font name and size, so a font
            // set in the Designer is replaced here.
            DT_FormUtils.ThreadInvoke(arrayLabelNames[i], () => { arrayLabelNames[i].Font = new Font(arrayLabelValueDiffN[i].Font.Name, arrayLabelValueDiffN[i].Font.Size, fon); });
            DT_FormUtils.ThreadInvoke(arraytextBox_Values[i], () => { arraytextBox_Values[i].ForeColor = col; });
            DT_FormUtils.ThreadInvoke(arraytextBox_Values[i], () => { arraytextBox_Values[i].Font = new Font(arrayLabelValueDiffN[i].Font.Name, arrayLabelValueDiffN[i].Font.Size, fon); });
            DT_FormUtils.ThreadInvoke(arraylabel_Units[i], () => { arraylabel_Units[i].ForeColor = col; });
            DT_FormUtils.ThreadInvoke(arraylabel_Units[i], () => { arraylabel_Units[i].Font = new Font(arrayLabelValueDiffN[i].Font.Name, arrayLabelValueDiffN[i].Font.Size, fon); });
            DT_FormUtils.ThreadInvoke(arrayLabelValueMin[i], () => { arrayLabelValueMin[i].ForeColor = col; });
            DT_FormUtils.ThreadInvoke(arrayLabelValueMin[i], () => { arrayLabelValueMin[i].Font = new Font(arrayLabelValueDiffN[i].Font.Name, arrayLabelValueDiffN[i].Font.Size, fon); });
            DT_FormUtils.ThreadInvoke(arrayLabelValueAvg[i], () => { arrayLabelValueAvg[i].ForeColor = col; });
            DT_FormUtils.ThreadInvoke(arrayLabelValueAvg[i], () => { arrayLabelValueAvg[i].Font = new Font(arrayLabelValueDiffN[i].Font.Name, arrayLabelValueDiffN[i].Font.Size, fon); });
            DT_FormUtils.ThreadInvoke(arrayLabelValueMax[i], () => { arrayLabelValueMax[i].ForeColor = col; });
            DT_FormUtils.ThreadInvoke(arrayLabelValueMax[i], () => { arrayLabelValueMax[i].Font = new Font(arrayLabelValueDiffN[i].Font.Name, arrayLabelValueDiffN[i].Font.Size, fon); });
            DT_FormUtils.ThreadInvoke(arrayLabelValueDiffP[i], () => { arrayLabelValueDiffP[i].ForeColor = col; });
            DT_FormUtils.ThreadInvoke(arrayLabelValueDiffP[i], () => { arrayLabelValueDiffP[i].Font = new Font(arrayLabelValueDiffN[i].Font.Name, arrayLabelValueDiffN[i].Font.Size, fon); });
            DT_FormUtils.ThreadInvoke(arrayLabelValueDiffN[i], () => { arrayLabelValueDiffN[i].ForeColor = col; });
            DT_FormUtils.ThreadInvoke(arrayLabelValueDiffN[i], () => { arrayLabelValueDiffN[i].Font = new Font(arrayLabelValueDiffN[i].Font.Name, arrayLabelValueDiffN[i].Font.Size, fon); });
        }
        #endregion

        #region Callback vom GUI

        /// <summary>
        /// All click and change handlers below only queue work; SubformTask runs it on its next
        /// event tick, at a multiple of 100 ms on the main timer.
        /// </summary>
        private void button_ResetCalcs_Click(object sender, EventArgs e) {
            EventActionList.Add(new EventAction((Control)sender, () => EventResetMinMaxValues()));
        }

        private void buttonStartMinMax10sec_Click(object sender, EventArgs e) {
            EventActionList.Add(new EventAction((Control)sender, () => EventMinMaxMeasurement10secStart()));
        }

        /// <summary>
        /// Ignored while EventSetChannelStart_Count refills the combo; otherwise the index is
        /// turned into a channel window of 16 channels each.
        /// </summary>
        private void comboBox_ChannelArea_SelectedIndexChanged(object sender, EventArgs e) {
            if (comboBox_ChannelArea_event_enabled == true) {
                // Index 2 gives start channel 32; the value is captured now so the queued call
                // uses this selection even if the combo changes before the queue runs.
                uint channelStart = (uint)(comboBox_ChannelArea.SelectedIndex) * MAX_CH_PER_FORM;
                EventActionList.Add(new EventAction((Control)sender, () => EventSetChannelStart_Count(channelStart, cfgChannelCount, cfgChannelSteps)));
            }
        }

        /// <summary>
        /// Takes the mode code at the selected index now, on the control's event, and applies it
        /// later through EventChangeMode.
        /// </summary>
        private void comboBox_Mode_SelectedIndexChanged(object sender, EventArgs e) {
            // SelectedIndex indexes comboVal_Mode directly, so the list and the combo items must
            // stay in step; an index of -1 would throw here.
            uint mode = comboVal_Mode[comboBox_Mode.SelectedIndex];
            EventActionList.Add(new EventAction((Control)sender, () => EventChangeMode(mode)));
        }

        /// <summary>
        /// The selected index is the filter number, so "-" at index 0 sends 0 and "10" sends 10.
        /// </summary>
        private void comboBox_Filter_SelectedIndexChanged(object sender, EventArgs e) {
            // change your readed values here (may be comm)
            uint filter = (uint)(comboBox_Filter.SelectedIndex);
            // Module number is the channel start divided by 16, e.g. start 48 gives module 3,
            // using cfgChannelStart as it stands when the queued action runs.
            EventActionList.Add(new EventAction((Control)sender, () => EventSetFilter(cfgChannelStart / 16, filter)));
        }

        /// <summary>
        /// The timing loop runs inside the queued action, so other queued actions and that tick's
        /// measuring wait at least 200 ms.
        /// </summary>
        private void button_CalcMeasureTime_Click(object sender, EventArgs e) {
            EventActionList.Add(new EventAction((Control)sender, () => EventCalcMeasureTime()));
        }

        /// <summary>
        /// The checkbox state is read now and captured, so the queued action applies the state at
        /// the time of the click.
        /// </summary>
        private void checkBox_Mittelwertbildung_CheckedChanged(object sender, EventArgs e) {
            bool active = checkBox_Mittelwertbildung1sec.Checked;
            EventActionList.Add(new EventAction((Control)sender, () => EventMittelwertbildung1secSet(active)));
        }
        #endregion

    }
}
