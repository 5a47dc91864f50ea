using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DataManager.Tests
{
    /// <summary>
    /// Writes device C (card) and E (event) files in the layouts the importer reads: fixed header
    /// lines, then a fixed number of slot lines, the unused ones holding the device's FF filler.
    /// </summary>
    public static class DeviceFiles
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "dm-files");
        public const string Date = "DATE : 24/03/16.20:00:00";
        public const string Storage = "24-03-16 20:00:00";

        /// <summary>A line of the given length with text placed at the given columns (pairs of column, text).</summary>
        public static string Line(int length, params object[] fields)
        {
            char[] c = new string(' ', length).ToCharArray();
            for (int i = 0; i < fields.Length; i += 2)
            {
                string t = (string)fields[i + 1];
                t.CopyTo(0, c, (int)fields[i], t.Length);
            }
            return new string(c);
        }

        public static string Write(string name, IEnumerable<string> lines)
        {
            Directory.CreateDirectory(Folder);
            string path = Path.Combine(Folder, name);
            File.WriteAllText(path, string.Join("\r\n", lines) + "\r\n");
            return path;
        }

        /// <summary>Header lines 0..first-1, then the slots, padded with filler up to count, then an end line.</summary>
        public static string C(string model, string sn, int first, int count, string filler, IEnumerable<string> slots)
        {
            List<string> lines = new List<string> { "MODEL NO : " + model, "SERIAL NUMBER : " + sn };
            while (lines.Count < first) lines.Add("CARD QUANTITY");
            List<string> s = slots.ToList();
            for (int i = 0; i < count; i++) lines.Add(i < s.Count ? s[i] : filler);
            lines.Add("--- IDM DATA END ---");
            return Write("C" + sn + ".txt", lines);
        }

        /// <summary>Header with the date line, then the event rows, padded with FF rows up to count.</summary>
        public static string E(string model, string sn, int dateLine, int count, int width, IEnumerable<string> rows)
        {
            List<string> lines = new List<string> { "MODEL NO : " + model, "SERIAL NUMBER : " + sn };
            while (lines.Count < dateLine) lines.Add("EVENT QUANTITY");
            lines.Add(Date);
            lines.Add("EVENT LIST");
            List<string> r = rows.ToList();
            for (int i = 0; i < count; i++) lines.Add(i < r.Count ? r[i] : new string('F', width));
            return Write("E" + sn + ".txt", lines);
        }
    }
}
