// Replaces the maker's library MITEZA_SESSION, which can't be had: only the members that PRINOLIO calls.
using System;
using System.Globalization;
using System.IO;

using MITEZA_SESSION.Export;
using MITEZA_SESSION.FileData;

namespace MITEZA_SESSION {
    [Serializable()]
    public class Session {
        public EventHandler<DataMitezaFileEventArgs> PropertyChanged;
        public EventHandler<DataMitezaFileEventArgs> PropertyBeforeChange;

        public event EventHandler<ExportDataNeededEventArgs> ExportDataNeeded;

        public Session(string name, CultureInfo culture) {
            this.Name = name;
            this.Culture = culture;
            this.Trigger = new Trigger();
        }

        public string Name { get; }
        public CultureInfo Culture { get; }
        public DateTime StartDate { get; set; }
        public Trigger Trigger { get; }

        public void Export(ExportSettings settings) {
            Exporter exporter = new Exporter(settings);
            exporter.ExportDataNeeded += this.ExportDataNeeded;
            exporter.Export();
        }
    }

    [Serializable()]
    public class Trigger {
        public char Name;
    }
}

namespace MITEZA_SESSION.FileData {
    public class DataMitezaFileEventArgs : EventArgs {
    }
}

namespace MITEZA_SESSION.Export {
    public class ExportSettings {
        public string FileName;
    }

    public class ExportDataNeededEventArgs : EventArgs {
        public ExportDataNeededEventArgs(ExportSettings settings) {
            this.Settings = settings;
        }

        public ExportSettings Settings { get; }
    }

    public class Exporter {
        readonly ExportSettings settings;

        public event EventHandler<ExportDataNeededEventArgs> ExportDataNeeded;

        public Exporter(ExportSettings settings) {
            this.settings = settings;
        }

        public void Export() {
            this.ExportDataNeeded?.Invoke(this, new ExportDataNeededEventArgs(this.settings));
        }

        public void ExportDataString(string data) {
            File.WriteAllText(this.settings.FileName, data);
        }
    }
}
