/*
 * Holds shared constants, device command codes and small helpers for the program, plus typed
 * access to its embedded resources and application settings. ExportSettingsMITEZA carries export
 * options as an ExportType plus an optional list of selected values. PRINOLIO_Globals offers
 * stateless static helpers for finding a byte pair in a list, converting Unix time and parsing
 * numbers without regard to culture. Resources creates its ResourceManager on the first property
 * access, and every getter reads through it with the shared Culture, so setting Culture changes
 * what all later lookups return.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

/// <summary>
/// The manual path is relative, so file APIs resolve it against the process's current working
/// directory rather than the executable's folder.
/// </summary>
public class MANUAL_NAME
{
    public const string csManual = ".\\Manual\\man-software-miteza-lmd-10-de-en.pdf";
}
namespace PRINOLIO
{
    /// <summary>
    /// Export options object; the parameterless base constructor runs implicitly before Typ is
    /// assigned.
    /// </summary>
    public class ExportSettingsMITEZA : MITEZA_SESSION.Export.ExportSettings
    {
        /// <summary>
        /// Set only by the constructor here, but the field is public and writable, so a caller can
        /// change the export type afterwards.
        /// </summary>
        public PRINOLIO_Globals.ExportType Typ;

        /// <summary>
        /// The constructor does not set this, so it stays null until a caller assigns a list.
        /// </summary>
        public List<PRINOLIO.Measurment.Value> SelectedValues;

        public ExportSettingsMITEZA(PRINOLIO_Globals.ExportType t)
        {
            this.Typ = t;
        }
    }
    /// <summary>
    /// Static-only holder of constants, wire codes and conversion helpers shared across the
    /// program.
    /// </summary>
    public class PRINOLIO_Globals
    {
        public const string PROJECT_GUID = "673F0BDB36C24B89AA1221C39B4D597A";
        /// <summary>
        /// The @ prefix is part of each token's text, so any search or replacement must include it.
        /// </summary>
        public const string TOKEN_NAME = "@NAME";

        public const string TOKEN_SAMPLERATE = "@SAMPLE_RATE";

        public const string TOKEN_STARTDATE = "@STARTDATE";

        /// <summary>
        /// Resource base name in the same namespace-dot-file form that ResourceManager expects for
        /// csGlobal.
        /// </summary>
        public const string csLocation = "PRINOLIO.Resources.Sprachen.Texte";
        public const string csGlobal = "PRINOLIO.Properties.Resources";

        /// <summary>
        /// Verbatim registry subkey path with a trailing backslash, so a value or subkey name can
        /// be appended directly without adding a separator.
        /// </summary>
        public const string csRegistry = @"Software\MITEZA Instruments\MITEZA-LMD 10\";

        public const string csManual = @".\Manual\man-software-miteza-dummy-de-en.pdf";

        /// <summary>
        /// Send and receive codes live in separate enums, and a name found in both, such as
        /// GetDeviceInformation, has different values in each (10 against 12), so one must never be
        /// cast into the other.
        /// </summary>
        public enum DeviceCodesSend
        {
            GetDeviceInformation = 10,
            StatusOfInstrument = 26,
            ReadTheRecordedData = 42,
            SendRECData = 74,
            StartReadRealTimeData = 90,
            StopReadRealTimeData = 106
        }

        public enum DeviceCodesReceive
        {
            GetDeviceInformation = 12,
            StatusOfInstrument = 28,
            GetRecordedData = 44,
            ReadTheRecordedData = 60,
            StartReadRealTimeData = 76
        }

        /// <summary>
        /// No explicit values are given, so SELECTED_RECORDS is 0 and ALL_RECORDS is 1; reordering
        /// the members changes those numbers wherever they are stored as integers.
        /// </summary>
        public enum ExportType
        {
            SELECTED_RECORDS,
            ALL_RECORDS
        }

        /// <summary>
        /// Returns the index of the first position at or after iStart where search1 is immediately
        /// followed by search2, or -1 if there is none. For example, [0x10, 0x02, 0x03] with 0x02,
        /// 0x03 returns 1. Matches may overlap: [5, 5, 5] with 5, 5 returns 0 from start 0 and 1
        /// from start 1. iStart must not be negative.
        /// </summary>
        public static int IndexOf(List<byte> array, byte search1, byte search2, int iStart = 0)
        {
            // Stopping at Count - 1 keeps array[i + 1] inside the list. An empty or one-element
            // list, or an iStart past Count - 2, skips the loop and yields -1.
            for (int i = iStart; i < array.Count - 1; i++)
            {
                if (array[i] == search1 && array[i + 1] == search2) return i;
            }
            return -1;
        }

        /// <summary>
        /// Adds the seconds to the Unix epoch taken as UTC, then converts the result to the
        /// machine's local time zone. For example, 86400 gives one day after the epoch, shown in
        /// local time. A fractional timestamp keeps its sub-second part.
        /// </summary>
        public static DateTime UnixTimeStampToDateTime(double unixTimeStamp)
        {
            return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(unixTimeStamp).ToLocalTime();
        }

        /// <summary>
        /// Inverse of UnixTimeStampToDateTime. ToUniversalTime treats a DateTime of kind
        /// Unspecified as local, so only values of kind Utc pass through unshifted. Dates before
        /// the epoch give negative seconds.
        /// </summary>
        public static double ConvertToUnixTimestamp(DateTime date)
        {
            return (date.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }

        /// <summary>
        /// Replaces every comma with a period and then parses with the invariant culture, so "3,5"
        /// and "3.5" both give 3.5 on any system locale. A string that has both separators, such as
        /// "1.234,5", becomes "1.234.5" and fails with FormatException, and a null string throws
        /// before parsing.
        /// </summary>
        public static double ParseDouble(string str)
        {
            return double.Parse(str.Replace(',', '.'), CultureInfo.InvariantCulture);
        }
    }
}
namespace PRINOLIO.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal class Resources
    {
        /// <summary>
        /// Null until the first ResourceManager access; after that, every property shares this one
        /// cached instance.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// While null, ResourceManager falls back to the current thread's UI culture for every
        /// lookup.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // This base name must match csGlobal in PRINOLIO_Globals. If either is renamed
                    // alone, every resource lookup fails at runtime rather than at compile time.
                    resourceMan = new global::System.Resources.ResourceManager("PRINOLIO.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture { get { return resourceCulture; } set { resourceCulture = value; } }
        /// <summary>
        /// Each image getter asks ResourceManager.GetObject for its key and casts the result to
        /// Bitmap. If the key is absent, GetObject returns null, and so does the getter. A key that
        /// holds a non-Bitmap object throws InvalidCastException.
        /// </summary>
        internal static global::System.Drawing.Bitmap export_csv_icon_software_icon { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("export_csv_icon_software_icon", resourceCulture); } }
        internal static global::System.Drawing.Bitmap export_csv_icon_software_icon_o { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("export_csv_icon_software_icon_o", resourceCulture); } }
        internal static global::System.Drawing.Bitmap geraet_pc_software_icon { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("geraet_pc_software_icon", resourceCulture); } }
        internal static global::System.Drawing.Bitmap geraet_pc_software_icon_o { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("geraet_pc_software_icon_o", resourceCulture); } }
        internal static global::System.Drawing.Bitmap geraet_rec_software_icon { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("geraet_rec_software_icon", resourceCulture); } }
        internal static global::System.Drawing.Bitmap geraet_rec_software_icon_o { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("geraet_rec_software_icon_o", resourceCulture); } }
        internal static global::System.Drawing.Bitmap rec_software_icon { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("rec_software_icon", resourceCulture); } }
        internal static global::System.Drawing.Bitmap rec_software_icon_o { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("rec_software_icon_o", resourceCulture); } }
        /// <summary>
        /// String getters use GetString, which returns null for a missing key rather than throwing.
        /// </summary>
        internal static string sInfoTitle { get { return ResourceManager.GetString("sInfoTitle", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_connect { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_connect", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_connect_o { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_connect_o", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_connected { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_connected", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_connected_o { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_connected_o", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_DAL_Table_off { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_DAL_Table_off", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_DAL_Table_off_o { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_DAL_Table_off_o", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_DAL_Table_on { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_DAL_Table_on", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_DAL_Table_on_o { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_DAL_Table_on_o", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_disconnect { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_disconnect", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_disconnect_o { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_disconnect_o", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_disconnected { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_disconnected", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_disconnected_o { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_disconnected_o", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_Export { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_Export", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_Export_o { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_Export_o", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_Grid { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_Grid", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_Grid_a { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_Grid_a", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_Grid_o { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_Grid_o", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_Hand_PAN { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_Hand_PAN", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_Hand_PAN_o { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_Hand_PAN_o", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_Hand_PAN_s { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_Hand_PAN_s", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_Import { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_Import", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_Import_o { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_Import_o", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_Load { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_Load", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_Load_o { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_Load_o", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_Lupe_ZOOM { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_Lupe_ZOOM", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_Lupe_ZOOM_o { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_Lupe_ZOOM_o", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_Lupe_ZOOM_s { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_Lupe_ZOOM_s", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_Print { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_Print", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_Print_o { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_Print_o", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_Recycle { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_Recycle", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_Recycle_o { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_Recycle_o", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_Save { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_Save", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_Save_o { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_Save_o", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_start { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_start", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_start_o { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_start_o", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_stop { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_stop", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_stop_o { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_stop_o", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_waste { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_waste", resourceCulture); } }
        internal static global::System.Drawing.Bitmap sm_waste_o { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sm_waste_o", resourceCulture); } }
        /// <summary>
        /// The key text must match the entry name in the resource file exactly, case included, or
        /// the lookup returns null.
        /// </summary>
        internal static string sProductNameLong { get { return ResourceManager.GetString("sProductNameLong", resourceCulture); } }
        internal static string sProductNameShort { get { return ResourceManager.GetString("sProductNameShort", resourceCulture); } }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Created once when the class is first used and wrapped by
        /// ApplicationSettingsBase.Synchronized, which makes the settings object thread-safe to
        /// access.
        /// </summary>
        private static global::PRINOLIO.Properties.Settings defaultInstance = ((global::PRINOLIO.Properties.Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new global::PRINOLIO.Properties.Settings())));

        /// <summary>
        /// Returns the same shared synchronized instance every time, so changes made through it are
        /// seen by all callers in the process.
        /// </summary>
        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        public Settings()
        {
        }
    }
}
