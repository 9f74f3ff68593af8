/*
 * Holds the application-wide static state (main form, parser, connection, language) and exposes
 * settings toggles that live in menu check states. Init must run first with the main form; it
 * creates the configuration and, on success, the language, parser, saved toggles and placeholder
 * list, otherwise it opens a file and exits. The view lookups read the UIview controls currently
 * in the form's selected-view panel. DeInitAll releases the shared objects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ObdeVik {
    public static class Main {
        public static FMain ui;
        public static FPPS pps;
        public static FKonfig config;

        public static Language lang;
        public static Parser1107 parser1107;
        public static Connection connection;
        public static bool testuser = false;

        /// <summary>
        /// Labels requested before Init creates lang come back as an empty string.
        /// </summary>
        public static string Get(Language.Label label) {
            if (lang != null)
                return lang.Get(label);
            else
                return "";
        }
        public static string[] Placeholder { get; private set; }
        /// <summary>
        /// The value is kept only in the menu item's check state; setting it also notifies each
        /// UIview in the view panel.
        /// </summary>
        public static bool Autoconfig {
            get => ui.MU_ToggleAutoConfig.Checked;
            set {
                ui.MU_ToggleAutoConfig.Checked = value;
                foreach (UIview c in ListOfUITables) c.OnAutoconfigChanged();
            }
        }
        public static bool Autosave {
            get => ui.MU_ToggleAutoSave.Checked;
            set => ui.MU_ToggleAutoSave.Checked = value;
        }

        private static bool tracearrows = false;
        public static bool TraceArrows {
            get => tracearrows;
            set {
                tracearrows = value;
                parser1107.SerialUI.ToggleTraceArrows(value);
            }
        }
        /// <summary>
        /// First throws when no view has the given name.
        /// </summary>
        public static UIview UIviewByName(string name) => ListOfUITables.Where(td => td.Name == name).First();
        public static UIview UIviewByType(Type type) => ListOfUITables.Where(td => td.GetType() == type).First();
        /// <summary>
        /// Rebuilt on each access from the panel's controls, so it reflects views added or removed
        /// since the last call.
        /// </summary>
        public static List<UIview> ListOfUITables => ViewPanel.Controls.OfType<UIview>().ToList();
        public static Panel ViewPanel => ui?.P_Selectedview?.Panel1;
        /// <summary>
        /// The first UIview control in the panel counts as the current one, and DoSave saves
        /// through it.
        /// </summary>
        public static UIview CurrentUI => ListOfUITables.First();
        public static SQLiteDB CurrentDatabase => Setting.CurrentDatabase;
        public static Dictionary<string, string> ParameterTable(DBTables t, string configname) {
            // Single quotes are doubled inside the SQL filter, so a'b becomes 'a''b'.
            Dictionary<string, string> row = CurrentDatabase.GetTableRow((int)t, Setting.TCONFIGNAME + "='" + configname?.Replace("'", "''") + "'");
            return Parser1107.ParseStandardParameter(row.GetValue(Setting.TPARAMETER), true);
        }
        public static void DoSave(bool force = false) {
            if (Autosave | force) CurrentUI.AddConfig();
        }
        public static void Init(FMain _main) {
            ui = _main;
            connection = new Connection();
            if (Setting.CreateConfig()) {
                lang = new Language();
                parser1107 = new Parser1107();
                Autoconfig = ExtString.AsBool(config.Get(Setting.AUTOCONFIG));
                Autosave = ExtString.AsBool(config.Get(Setting.AUTOSAVE));
                Placeholder = FileIO.ReadLines(FileIO.PATH_APP + "\\wildcard.txt").ToArray();
            }
            else {
                FileIO.OpenFile(FileIO.PATH_APP + Setting.DEFAULT_OPTIONALPATH);
                // The process ends here when the configuration could not be created.
                Environment.Exit(0);
            }
        }
        public static void DeInitAll() {
            Setting.DeInit();
            parser1107 = null;
            connection.CloseAll();
            lang = null;
        }
        public static int TIMEOUT_CONNECT = 300;
    }
}
