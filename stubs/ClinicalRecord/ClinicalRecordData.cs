// Stand-in for the clinical record system (VistA) behind MDWS, VIA, the CDW and division services and the VistA
// logon RPC, none of which can be reached here. Its sites, divisions, users, note titles, locations and patients (with
// their consults, admissions and visits) come from a small data file (data.xml, laid out as
// ~/App_Data/ClinicalRecord/data.xml; appSetting ClinicalRecordStandIn.Data names another). A site code that the file
// does not hold is a site the services cannot reach. Notes written are kept in notes.xml beside it
// (appSetting ClinicalRecordStandIn.Notes) and can be read back from there. No credentials are checked.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Web.Hosting;
using System.Xml.Linq;

namespace ClinicalRecordStandIn
{
    public static class ClinicalRecordData
    {
        private static readonly object Sync = new object();
        private static XDocument _data;
        private static DateTime _dataWritten;

        public static string DataFile { get { return MapSetting("ClinicalRecordStandIn.Data", "~/App_Data/ClinicalRecord/data.xml"); } }

        public static string NotesFile { get { return MapSetting("ClinicalRecordStandIn.Notes", "~/App_Data/ClinicalRecord/notes.xml"); } }

        private static string MapSetting(string key, string fallback)
        {
            string path = ConfigurationManager.AppSettings[key] ?? fallback;
            if (path.StartsWith("~/"))
                path = HostingEnvironment.IsHosted ? HostingEnvironment.MapPath(path) : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path.Substring(2));
            return path;
        }

        /// <summary>The data file's root element, read again when the file changes.</summary>
        public static XElement Root
        {
            get
            {
                lock (Sync)
                {
                    DateTime written = File.GetLastWriteTimeUtc(DataFile);
                    if (_data == null || written != _dataWritten)
                    {
                        _data = XDocument.Load(DataFile);
                        _dataWritten = written;
                    }
                    return _data.Root;
                }
            }
        }

        /// <summary>The site that serves a station or one of its divisions; null when the file holds none.</summary>
        public static XElement Site(string code)
        {
            if (string.IsNullOrEmpty(code))
                return null;
            return Root.Elements("site").FirstOrDefault(s => (string)s.Attribute("code") == code
                || s.Elements("division").Any(d => (string)d.Attribute("code") == code));
        }

        public static XElement Patient(XElement site, string dfn)
        {
            return site.Elements("patient").FirstOrDefault(p => (string)p.Attribute("dfn") == dfn);
        }

        public static XElement User(XElement site, string duz)
        {
            return site.Elements("user").FirstOrDefault(u => (string)u.Attribute("duz") == duz);
        }

        public static string Attr(XElement element, string name)
        {
            return element == null ? null : (string)element.Attribute(name);
        }

        /// <summary>
        /// A VistA timestamp (yyyyMMdd.HHmmss). The file may give it relative to today as T+days.HHmm (e.g. T-3.0930),
        /// so that appointments stay near the present.
        /// </summary>
        public static string Timestamp(string value)
        {
            if (string.IsNullOrEmpty(value) || value[0] != 'T')
                return value;
            string[] parts = value.Substring(1).Split('.');
            DateTime day = DateTime.Today.AddDays(int.Parse(parts[0], CultureInfo.InvariantCulture));
            string time = (parts.Length > 1 ? parts[1] : "").PadRight(6, '0');
            return day.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "." + time;
        }

        /// <summary>
        /// A VistA list lookup: the entries from the target name on in alphabetical order (direction "-1": the
        /// entries before it, backwards); an empty target lists all.
        /// </summary>
        public static IEnumerable<XElement> FromTarget(IEnumerable<XElement> entries, string target, string direction)
        {
            string from = (target ?? "").Trim().ToUpperInvariant();
            var named = entries.Select(e => new { e, name = ((string)e.Attribute("name") ?? "").ToUpperInvariant() });
            if (direction == "-1")
                return named.Where(x => from.Length == 0 || string.CompareOrdinal(x.name, from) < 0)
                    .OrderByDescending(x => x.name, StringComparer.Ordinal).Select(x => x.e).ToList();
            return named.Where(x => string.CompareOrdinal(x.name, from) >= 0)
                .OrderBy(x => x.name, StringComparer.Ordinal).Select(x => x.e).ToList();
        }

        /// <summary>Keeps a note written through a service; returns its id.</summary>
        public static string WriteNote(string service, string site, string dfn, string titleIen, string encounter, string text,
            string authorDuz, string cosignerDuz, string consultIen)
        {
            lock (Sync)
            {
                XDocument notes = File.Exists(NotesFile) ? XDocument.Load(NotesFile) : new XDocument(new XElement("notes"));
                int id = notes.Root.Elements("note").Select(n => (int)n.Attribute("id")).DefaultIfEmpty(0).Max() + 1;
                notes.Root.Add(new XElement("note",
                    new XAttribute("id", id), new XAttribute("service", service), new XAttribute("site", site ?? ""),
                    new XAttribute("dfn", dfn ?? ""), new XAttribute("title", titleIen ?? ""), new XAttribute("encounter", encounter ?? ""),
                    new XAttribute("author", authorDuz ?? ""), new XAttribute("cosigner", cosignerDuz ?? ""),
                    new XAttribute("consult", consultIen ?? ""), new XAttribute("written", DateTime.Now.ToString("s")),
                    new XAttribute("closed", false), text ?? ""));
                Directory.CreateDirectory(Path.GetDirectoryName(NotesFile));
                notes.Save(NotesFile);
                return id.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>Marks a kept note closed (signed); false when there is no such note.</summary>
        public static bool CloseNote(string noteIen)
        {
            lock (Sync)
            {
                if (!File.Exists(NotesFile))
                    return false;
                XDocument notes = XDocument.Load(NotesFile);
                XElement note = notes.Root.Elements("note").FirstOrDefault(n => (string)n.Attribute("id") == noteIen);
                if (note == null)
                    return false;
                note.SetAttributeValue("closed", true);
                notes.Save(NotesFile);
                return true;
            }
        }
    }
}
