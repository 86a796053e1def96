// Replaces the maker's library MITEZA_GLOBALS_001, which can't be had: only the members that PRINOLIO calls.
using System;
using System.Globalization;

namespace MITEZA_GLOBALS_001 {
    public enum GlobalDateFormat {
        DD_MM_YYYY
    }

    public enum GlobalTimeFormat {
        D24
    }

    public static class Globals {
        public static CultureInfo GetEnglUsCulture() {
            return CultureInfo.GetCultureInfo("en-US");
        }

        public static string FormatDate(DateTime date, GlobalDateFormat format) {
            return date.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
        }

        public static string FormatTime(DateTime date, GlobalTimeFormat format, bool withSeconds) {
            return date.ToString(withSeconds ? "HH:mm:ss" : "HH:mm", CultureInfo.InvariantCulture);
        }
    }
}
