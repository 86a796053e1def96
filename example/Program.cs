/*
 * Turns lux readings given on the command line into a measurement, timed one second apart from
 * now, computes its figures with calcStats before reading them, prints them with the readings
 * ordered brightest first, and exports every reading to the file named by the first argument.
 */
using System;
using System.Collections.Generic;

using PRINOLIO;
using PRINOLIO.Measurment;

namespace Example {
    // Usage: Example.exe FILE.csv LUX [LUX ...]: the readings are taken one second apart from now,
    // their figures are printed and all of them are exported to FILE.csv.
    class Program {
        static void Main(string[] args) {
            DateTime start = DateTime.Now;
            Measurment m = Measurment.GetObject();
            m.StartDate = start;
            for (int i = 1; i < args.Length; i++) {
                m.AddValue(new Value(start.AddSeconds(i - 1), PRINOLIO_Globals.ParseDouble(args[i])));
            }
            // With n = args.Length - 1 readings the last is at start plus n - 1 seconds, which is
            // args.Length - 2; Math.Max keeps it at zero when only a file name is given.
            m.EndDate = start.AddSeconds(Math.Max(0, args.Length - 2));
            m.calcStats();

            Console.WriteLine("Count: " + m.Values.Count);
            Console.WriteLine("Min: " + m.Min + ", Max: " + m.Max);
            Console.WriteLine("Average: " + m.Avg + ", Std. deviation: " + m.StdAbw);
            Console.WriteLine("Median: " + m.Median + ", Span: " + m.Spanne);
            Console.WriteLine("Duration: " + m.getDauerString());

            // A copy is sorted, leaving m.Values in the order the readings were added.
            List<Value> sorted = new List<Value>(m.Values);
            sorted.Sort(Measurment.CompareByLuxDesc);
            foreach (Value v in sorted) {
                Console.WriteLine(v.Nr + "  " + v.GetDate() + " " + v.GetTime() + "  " + v.Lux + " lx");
            }

            m.Export(new ExportSettingsMITEZA(PRINOLIO_Globals.ExportType.ALL_RECORDS) { FileName = args[0] });
            Console.WriteLine("Exported to " + args[0]);
        }
    }
}
