/*
 * Checks the byte-pair search, the Unix timestamp conversion in both directions and the decimal
 * parsing of PRINOLIO_Globals. The parse test sets a German culture, where the comma is the
 * decimal separator, and restores the old one in finally.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

using Xunit;

namespace PRINOLIO.Tests {
    public class GlobalsTests {
        [Fact]
        public void IndexOfFindsAPairFromTheStart() {
            List<byte> bytes = new List<byte> { 0x02, 0x10, 0x0C, 0x10, 0x0C };
            Assert.Equal(1, PRINOLIO_Globals.IndexOf(bytes, 0x10, 0x0C));
            // Start index 2 skips the pair at 1, so the next pair at 3 is found.
            Assert.Equal(3, PRINOLIO_Globals.IndexOf(bytes, 0x10, 0x0C, 2));
            // The pair must appear in this order; 0x0C followed by 0x02 never occurs, so the
            // result is -1.
            Assert.Equal(-1, PRINOLIO_Globals.IndexOf(bytes, 0x0C, 0x02));
        }

        [Fact]
        public void UnixTimestampsCountSecondsSince1970InLocalTime() {
            // 86400 seconds is one day after the epoch; the expected value is that UTC instant
            // turned into local time, and the half second checks that fractions survive the round
            // trip.
            DateTime dayTwo = new DateTime(1970, 1, 2, 0, 0, 0, DateTimeKind.Utc).ToLocalTime();
            DateTime read = PRINOLIO_Globals.UnixTimeStampToDateTime(86400.5);
            Assert.Equal(dayTwo.AddSeconds(0.5), read);
            Assert.Equal(DateTimeKind.Local, read.Kind);
            Assert.Equal(86400.5, PRINOLIO_Globals.ConvertToUnixTimestamp(read));
        }

        [Fact]
        public void ParseDoubleReadsPointAndCommaInAnyCulture() {
            CultureInfo before = Thread.CurrentThread.CurrentCulture;
            try {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                Assert.Equal(12.5, PRINOLIO_Globals.ParseDouble("12.5"));
                Assert.Equal(12.5, PRINOLIO_Globals.ParseDouble("12,5"));
            } finally {
                Thread.CurrentThread.CurrentCulture = before;
            }
        }
    }
}
