/*
 * Exports three readings into a temporary file and checks the file text, first with all readings
 * and then with one chosen reading. The thread culture is set to invariant for the run, and the
 * finally block restores it and deletes the file.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;

using PRINOLIO.Measurment;
using Xunit;

namespace PRINOLIO.Tests {
    public class ExportTests {
        [Fact]
        public void ExportWritesAllOrTheSelectedReadings() {
            CultureInfo before = Thread.CurrentThread.CurrentCulture;
            string file = Path.GetTempFileName();
            try {
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                Measurment.Measurment m = Measurment.Measurment.GetObject();
                DateTime start = new DateTime(2026, 12, 13, 14, 5, 9);
                m.AddValue(new Value(start, 500));
                m.AddValue(new Value(start.AddSeconds(1), 510.5));
                m.AddValue(new Value(start.AddSeconds(2), 530));

                m.Export(new ExportSettingsMITEZA(PRINOLIO_Globals.ExportType.ALL_RECORDS) { FileName = file });
                // Each line is number;date time;lux ended by CRLF, with numbers counting from 1
                // and times one second apart.
                Assert.Equal("1;13.12.2026 14:05:09;500\r\n2;13.12.2026 14:05:10;510.5\r\n3;13.12.2026 14:05:11;530\r\n", File.ReadAllText(file));

                m.Export(new ExportSettingsMITEZA(PRINOLIO_Globals.ExportType.SELECTED_RECORDS) { FileName = file, SelectedValues = new List<Value> { m.Values[1] } });
                // Only the chosen second reading is written, and it keeps its own number 2.
                Assert.Equal("2;13.12.2026 14:05:10;510.5\r\n", File.ReadAllText(file));
            } finally {
                Thread.CurrentThread.CurrentCulture = before;
                File.Delete(file);
            }
        }
    }
}
