/*
 * Holds one series of timestamped lux readings as a Session subclass, numbers each reading as it
 * is added, and derives summary statistics from the series on demand. The constructor subscribes
 * to the base class's ExportDataNeeded event. When an Exporter raises that event, the handler
 * writes the readings as semicolon-separated lines and passes the text back through the sender.
 * Min, Max, Avg, StdAbw, Median and Spanne are plain stored fields, so calcStats must be called
 * again after Values changes. GetObject builds an instance with empty property-change handlers for
 * serialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Text;

using MITEZA_GLOBALS_001;
using MITEZA_SESSION;
using MITEZA_SESSION.Export;
using MITEZA_SESSION.FileData;


namespace PRINOLIO.Measurment {
    [Serializable()]
    public class Measurment : Session {

        DateTime endDate;
        int sampleRate;

        bool isLive;
        bool isImport;

        double min;
        double max;
        double avg;
        double stdAbw;
        double median;
        double spanne;

        List<Value> values;
        List<Value> valuesList;


        public double Min {
            get { return this.min; }
            set { this.min = value; }
        }
        public double Max {
            get { return this.max; }
            set { this.max = value; }
        }
        public double Avg {
            get { return this.avg; }
            set { this.avg = value; }
        }
        public double StdAbw {
            get { return this.stdAbw; }
            set { this.stdAbw = value; }
        }
        public double Median {
            get { return this.median; }
            set { this.median = value; }
        }
        public double Spanne {
            get { return this.spanne; }
            set { this.spanne = value; }
        }

        public DateTime EndDate {
            get { return this.endDate; }
            set { this.endDate = value; }
        }

        public int SampleRate {
            get { return this.sampleRate; }
            set { this.sampleRate = value;}
        }

        public bool IsLive {
            get { return this.isLive; }
            set { this.isLive = value; }
        }

        public bool IsImport {
            get { return this.isImport; }
            set { this.isImport = value; }
        }

        public List<Value> Values {
            get { return this.values; }
            set { this.values = value; }
        }

        public List<Value> ValuesList {
            get { return this.valuesList; }
            set { this.valuesList = value; }
        }

        /// <summary>
        /// Statistics start at zero and Values starts empty, so a new instance reports zeros until
        /// calcStats runs on data. The export handler is attached here, once per instance.
        /// </summary>
        public Measurment(int sRate = 0) : base("value", Globals.GetEnglUsCulture()) {
            this.min = this.max = this.avg = this.stdAbw = this.median = this.spanne = 0;
            this.valuesList = null;
            this.isLive = false;
            this.SampleRate = sRate;
            this.Values = new List<Value>();
            this.ExportDataNeeded += this.HandleExportDataNeeded;
        }

        /// <summary>
        /// Days are shown only for spans of at least one day, and then seconds are dropped. For
        /// example, 1 day 2h 3m 4s gives "1d 2h 3m", while 2h 3m 4s gives "2h 3m 4s".
        /// </summary>
        public string getDauerString() {
            TimeSpan tsp = this.EndDate - this.StartDate;
            if (tsp.Days > 0) {
                return tsp.Days.ToString() + "d " + tsp.Hours.ToString() + "h " + tsp.Minutes.ToString() + "m";
            } else {
                return tsp.Hours.ToString() + "h " + tsp.Minutes.ToString() + "m " + tsp.Seconds.ToString() + "s";
            }
        }

        public void calcStats() {
            Measurment m = this;

            // With no readings the method returns early and leaves the earlier statistics
            // untouched.
            if (m.Values.Count == 0) return;

            double sum = 0, durchschnittsWertX2 = 0;
            m.Values.ForEach(delegate (Value val) {
                sum += val.Lux;
            });
            m.Avg = sum / m.Values.Count;

            durchschnittsWertX2 = m.Avg * m.Avg;

            sum = 0;
            m.Values.ForEach(delegate(Value v) {
                sum += (v.Lux * v.Lux);
            });
            // This is the population standard deviation, computed as mean of squares minus squared
            // mean. Math.Max clamps small negative rounding results so Sqrt cannot yield NaN. For
            // example, readings 2 and 4 give mean 3, mean of squares 10, variance 1 and StdAbw 1.
            m.StdAbw = Math.Sqrt(Math.Max(0, (sum / m.Values.Count) - durchschnittsWertX2));

            m.Min = m.Values.ElementAt(0).Lux;
            m.Max = m.Values.ElementAt(0).Lux;

            m.Values.ForEach(delegate (Value val) {
                if (val.Lux < m.Min) m.Min = val.Lux;
                if (val.Lux > m.Max) m.Max = val.Lux;
            });

            // Sorting a copy keeps Values in insertion order. An odd count takes the middle
            // element; an even count averages the two middle ones. For example, 1,3,5,7 gives mid
            // 2 and a median of (3+5)/2 = 4.
            List<Value> sorted = new List<Value>(m.Values);
            sorted.Sort(CompareByLuxAsc);
            int mid = sorted.Count / 2;
            m.Median = sorted.Count % 2 == 1 ? sorted[mid].Lux : (sorted[mid - 1].Lux + sorted[mid].Lux) / 2;
            m.Spanne = m.Max - m.Min; // Spannweite
        }
        private void HandleExportDataNeeded(object sender, ExportDataNeededEventArgs args) {
            // Daten aufbereiten
            // Daten im CSV-Format übergeben

            StringBuilder strBd = new StringBuilder("");

            // Only ExportSettingsMITEZA settings with type SELECTED_RECORDS export their
            // SelectedValues; all other settings export every reading. Each line is Nr;date
            // time;lux followed by CRLF. Lux is turned to text by string concatenation, which uses
            // the current thread culture.
            foreach (Value v in args.Settings is ExportSettingsMITEZA s && s.Typ == PRINOLIO_Globals.ExportType.SELECTED_RECORDS ? s.SelectedValues : this.Values) {
                strBd.Append(v.Nr + ";" + v.GetDate() + " " + v.GetTime() + ";" + v.Lux);
                strBd.Append("\r\n");
            }

            // The sender must be an Exporter; any other sender makes this cast throw
            // InvalidCastException.
            Exporter e = (Exporter)sender;
            e.ExportDataString(strBd.ToString());

        }

        public static Measurment GetObject() {
            /*
             * Diese Methode ist für das Serializieren/Deserializieren notwendig,
             * die jeweiligen Forms-Objekte können nicht serializiert werden
             */

            Measurment m = new Measurment();

            // Plain assignment replaces any handlers already on these delegates with the no-op
            // methods below.
            m.PropertyChanged = m.HandlePropertyChanged;
            m.PropertyBeforeChange = m.HandlePropertyBeforeChange;

            m.Trigger.Name = '-';

            return m;
        }

        private void HandlePropertyChanged(object sender, DataMitezaFileEventArgs args) {
            return;
        }
        private void HandlePropertyBeforeChange(object sender, DataMitezaFileEventArgs args) {
            return;
        }

        /// <summary>
        /// Nr is the 1-based position at insertion, taken from the count before adding. For
        /// example, the third value added gets 3. Numbers stay consecutive only while readings are
        /// appended solely through this method.
        /// </summary>
        public void AddValue(Value v) {
            v.Nr = this.Values.Count + 1;
            this.Values.Add(v);
        }

        /// <summary>
        /// These static comparisons suit List.Sort; each Desc variant swaps the arguments of its
        /// Asc counterpart.
        /// </summary>
        public static int CompareByNrAsc(Value obj1, Value obj2) {
            return obj1.Nr.CompareTo(obj2.Nr);
        }

        public static int CompareByNrDesc(Value obj1, Value obj2) {
            return obj2.Nr.CompareTo(obj1.Nr);
        }

        public static int CompareByDateAsc(Value obj1, Value obj2) {
            return DateTime.Compare(obj1.Date, obj2.Date);
        }

        public static int CompareByDateDesc(Value obj1, Value obj2) {
            return DateTime.Compare(obj2.Date, obj1.Date);
        }

        public static int CompareByLuxAsc(Value obj1, Value obj2) {
            return obj1.Lux.CompareTo(obj2.Lux);
        }

        public static int CompareByLuxDesc(Value obj1, Value obj2) {
            return obj2.Lux.CompareTo(obj1.Lux);
        }
    }

    // ---- VALUE ----
    public class Value {
        /// <summary>
        /// A Value stores one reading. Nr stays 0 until AddValue assigns it.
        /// </summary>
        int nr;
        DateTime date;
        double lux;

        public int Nr {
            get { return nr; }
            set { nr = value; }
        }
        
        public DateTime Date {
            get { return date; }
            set { date = value; }
        }

        public double Lux {
            get { return lux; }
            set { lux = value; }
        }

        public Value(DateTime dt, double lux) {
            this.Date = dt;
            this.Lux = lux;
        }

        /// <summary>
        /// Formats the date as day-month-year through the shared Globals helper; GetTime below uses
        /// 24-hour format.
        /// </summary>
        public string GetDate() {
            return Globals.FormatDate(this.Date, GlobalDateFormat.DD_MM_YYYY);
        }

        public string GetTime() {
            return Globals.FormatTime(this.Date, GlobalTimeFormat.D24, true);
        }
    }
}
