/*
 * Tests the measurement class on readings built by Make, which gives each lux value a time one
 * second after the previous one from a fixed start. The tests cover numbering from one, the
 * figures from calcStats, the duration text and the six comparison orders.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using PRINOLIO.Measurment;
using Xunit;

namespace PRINOLIO.Tests {
    public class MeasurmentTests {
        static readonly DateTime start = new DateTime(2026, 12, 13, 14, 5, 9);

        static Measurment.Measurment Make(params double[] lux) {
            Measurment.Measurment m = new Measurment.Measurment(1);
            for (int i = 0; i < lux.Length; i++) {
                m.AddValue(new Value(start.AddSeconds(i), lux[i]));
            }
            return m;
        }

        [Fact]
        public void AddValueNumbersReadingsFromOne() {
            Measurment.Measurment m = Make(500, 510, 530);
            Assert.Equal(new[] { 1, 2, 3 }, m.Values.Select(v => v.Nr));
        }

        [Fact]
        public void CalcStatsGivesTheFigures() {
            Measurment.Measurment m = Make(2, 4);
            m.calcStats();
            // For 2 and 4 the deviation is 1, the population form (dividing by n; dividing by n -
            // 1 would give about 1.414), and with an even count the median is the mean of the two
            // middle values.
            Assert.Equal(3, m.Avg, 9);
            Assert.Equal(1, m.StdAbw, 9);
            Assert.Equal(3, m.Median, 9);

            m = Make(530, 500, 510);
            m.calcStats();
            Assert.Equal(500, m.Min);
            Assert.Equal(530, m.Max);
            // 510 is the middle of the sorted 500, 510, 530, and the span is max minus min, 530 -
            // 500 = 30.
            Assert.Equal(510, m.Median);
            Assert.Equal(30, m.Spanne);
            // calcStats leaves the readings in the order they were added.
            Assert.Equal(new[] { 530.0, 500, 510 }, m.Values.Select(v => v.Lux));

            m.Values.Clear();
            m.calcStats();
            // On an empty list calcStats keeps the figures of the previous run instead of
            // resetting them.
            Assert.Equal(510, m.Median);
            Assert.Equal(500, m.Min);
        }

        [Fact]
        public void DauerStringDropsSecondsFromADayOn() {
            Measurment.Measurment m = new Measurment.Measurment();
            m.StartDate = start;
            m.EndDate = start.Add(new TimeSpan(0, 2, 3, 4));
            // Under a day the text gives hours, minutes and seconds; from one day on it gives
            // days, hours and minutes.
            Assert.Equal("2h 3m 4s", m.getDauerString());
            m.EndDate = start.Add(new TimeSpan(1, 2, 3, 4));
            Assert.Equal("1d 2h 3m", m.getDauerString());
        }

        [Fact]
        public void SortOrders() {
            Measurment.Measurment m = Make(510, 530, 500);
            // Moving reading 1 to five seconds after the start makes it the latest, so date order
            // (2 at +1 s, 3 at +2 s, 1 at +5 s) differs from number order.
            m.Values[0].Date = start.AddSeconds(5);
            Func<Comparison<Value>, int[]> order = c => {
                List<Value> l = new List<Value>(m.Values);
                l.Sort(c);
                return l.Select(v => v.Nr).ToArray();
            };
            Assert.Equal(new[] { 1, 2, 3 }, order(Measurment.Measurment.CompareByNrAsc));
            Assert.Equal(new[] { 3, 2, 1 }, order(Measurment.Measurment.CompareByNrDesc));
            Assert.Equal(new[] { 2, 3, 1 }, order(Measurment.Measurment.CompareByDateAsc));
            Assert.Equal(new[] { 1, 3, 2 }, order(Measurment.Measurment.CompareByDateDesc));
            // Ascending lux is 500 (reading 3), 510 (reading 1), 530 (reading 2).
            Assert.Equal(new[] { 3, 1, 2 }, order(Measurment.Measurment.CompareByLuxAsc));
            Assert.Equal(new[] { 2, 1, 3 }, order(Measurment.Measurment.CompareByLuxDesc));
        }
    }
}
