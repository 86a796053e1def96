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
            Assert.Equal(3, PRINOLIO_Globals.IndexOf(bytes, 0x10, 0x0C, 2));
            Assert.Equal(-1, PRINOLIO_Globals.IndexOf(bytes, 0x0C, 0x02));
        }

        [Fact]
        public void UnixTimestampsRoundTripInLocalTime() {
            DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            Assert.Equal(epoch.AddSeconds(1765634709).ToLocalTime(), PRINOLIO_Globals.UnixTimeStampToDateTime(1765634709));
            DateTime local = new DateTime(2026, 12, 13, 14, 5, 9, DateTimeKind.Local);
            Assert.Equal((local.ToUniversalTime() - epoch).TotalSeconds, PRINOLIO_Globals.ConvertToUnixTimestamp(local));
            Assert.Equal(local, PRINOLIO_Globals.UnixTimeStampToDateTime(PRINOLIO_Globals.ConvertToUnixTimestamp(local)));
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
