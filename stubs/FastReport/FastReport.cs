// Stand-in for FastReport .NET (which cannot be had here): only the members quariVio calls.
// No renderer: Prepare() reads the report's data (the XML file named by the "strCon" parameter, or the
// tables given to RegisterData) and Show() puts plain pages into the preview control: the report's name,
// its parameters, then its rows. Export writes those pages to a file; Print sends them to the printer.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using FastReport.Data;
using FastReport.Export;
using FastReport.Preview;

namespace FastReport
{
    [Flags]
    public enum PreviewButtons
    {
        None = 0, Print = 1, Open = 2, Save = 4, Email = 8, Find = 16, Zoom = 32, Outline = 64,
        PageSetup = 128, Edit = 256, Watermark = 512, Navigator = 1024, Close = 2048, All = 4095
    }

    public class Report
    {
        string fileName;
        readonly List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();
        readonly List<DataSourceBase> dataSources = new List<DataSourceBase>();
        PreviewControl preview;

        /// <summary>The pages Prepare() built, each a list of lines.</summary>
        public List<List<string>> PreparedPages { get; private set; } = new List<List<string>>();

        public string Name { get { return fileName == null ? "" : Path.GetFileNameWithoutExtension(fileName.Replace('\\', '/')); } }

        public PreviewControl Preview
        {
            get { return preview; }
            set { preview = value; if (value != null) value.Report = this; }
        }

        /// <summary>
        /// FastReport reads the report template from this file. This stub only checks that the file
        /// exists, trying it with slashes in place of backslashes too, and keeps the name for the
        /// first line of the pages.
        /// </summary>
        public void Load(string fileName)
        {
            if (!File.Exists(fileName.Replace('\\', '/')) && !File.Exists(fileName))
                throw new FileNotFoundException("Could not find file '" + fileName + "'.", fileName);
            this.fileName = fileName;
        }

        public void SetParameterValue(string complexName, object value)
        {
            int i = parameters.FindIndex(p => p.Key == complexName);
            if (i >= 0) parameters[i] = new KeyValuePair<string, object>(complexName, value);
            else parameters.Add(new KeyValuePair<string, object>(complexName, value));
        }

        public void RegisterData(DataTable data, string name)
        {
            dataSources.RemoveAll(d => d.Name == name);
            dataSources.Add(new DataSourceBase(name, data));
        }

        public DataSourceBase GetDataSource(string alias)
        {
            return dataSources.Find(d => d.Name == alias);
        }

        /// <summary>
        /// FastReport runs the loaded template's bands and expressions. This stub ignores any
        /// layout and lists the report name, every parameter but strCon, each enabled registered
        /// table and the rows of the XML file named in strCon, split into pages of 50 lines.
        /// </summary>
        public bool Prepare()
        {
            var lines = new List<string> { Name, "" };
            foreach (var p in parameters)
                if (p.Key != "strCon") lines.Add(p.Key + ": " + p.Value);
            var tables = new List<DataTable>();
            foreach (var d in dataSources)
                if (d.Enabled) tables.Add(d.Table);
            object con = parameters.Find(p => p.Key == "strCon").Value;
            Match m = Regex.Match(con as string ?? "", "XmlFile=\"?([^\";]+)\"?");
            if (m.Success)
                tables.Add(ReadXml(m.Groups[1].Value));
            foreach (DataTable t in tables)
            {
                lines.Add("");
                if (tables.Count > 1 || t.TableName != "record") lines.Add(t.TableName);
                var header = new List<string>();
                foreach (DataColumn c in t.Columns) header.Add(c.ColumnName);
                lines.Add(string.Join(" | ", header));
                foreach (DataRow r in t.Rows)
                    lines.Add(string.Join(" | ", Array.ConvertAll(r.ItemArray, v => Convert.ToString(v))));
            }
            PreparedPages = new List<List<string>>();
            for (int i = 0; i < lines.Count; i += LinesPerPage)
                PreparedPages.Add(lines.GetRange(i, Math.Min(LinesPerPage, lines.Count - i)));
            return true;
        }

        const int LinesPerPage = 50;

        // The report data file: <root><record attr="…"/>…</root>, one row a record, one column an attribute.
        static DataTable ReadXml(string path)
        {
            var doc = new XmlDocument();
            doc.Load(path.Replace('\\', '/'));
            var t = new DataTable("record");
            foreach (XmlNode n in doc.DocumentElement.ChildNodes)
            {
                if (n.NodeType != XmlNodeType.Element) continue;
                t.TableName = n.Name;
                DataRow row = t.NewRow();
                foreach (XmlAttribute a in n.Attributes)
                {
                    if (!t.Columns.Contains(a.Name)) t.Columns.Add(a.Name);
                    row[a.Name] = a.Value;
                }
                t.Rows.Add(row);
            }
            return t;
        }

        /// <summary>
        /// FastReport's Show() prepares the report first and opens its own preview window when no
        /// PreviewControl is set. This stub shows whatever the last Prepare() built, and it throws
        /// when there is no preview control.
        /// </summary>
        public void Show()
        {
            if (preview == null) throw new InvalidOperationException("Report has no preview control.");
            preview.ShowPages(PreparedPages);
        }

        public void Export(ExportBase export, string fileName)
        {
            using (var s = File.Create(fileName.Replace('\\', '/')))
                export.Export(this, s);
        }
    }
}

namespace FastReport.Data
{
    public class DataSourceBase
    {
        public DataSourceBase(string name, DataTable table) { Name = name; Table = table; }
        public string Name { get; private set; }
        public DataTable Table { get; private set; }
        public bool Enabled { get; set; }
    }
}

namespace FastReport.Utils
{
    public enum UIStyle { VisualStudio2005, Office2003, Office2007Blue, Office2007Silver, Office2007Black, VistaGlass }
}

namespace FastReport.Preview
{
    public class PreviewControl : UserControl
    {
        readonly TextBox pagesBox = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, WordWrap = false };

        public PreviewControl() { Controls.Add(pagesBox); }

        public PreviewButtons Buttons { get; set; }
        public FastReport.Utils.UIStyle UIStyle { get; set; }
        public bool ToolbarVisible { get; set; }
        public Point PageOffset { get; set; }
        public string SaveInitialDirectory { get; set; }
        public Report Report { get; internal set; }

        /// <summary>The text of the pages shown, as the user sees it.</summary>
        public string PagesText { get { return pagesBox.Text; } }

        internal void ShowPages(List<List<string>> pages)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < pages.Count; i++)
            {
                if (i > 0) sb.Append("\r\n---- " + (i + 1) + " ----\r\n");
                sb.Append(string.Join("\r\n", pages[i]));
            }
            pagesBox.Text = sb.ToString();
        }

        public void Print()
        {
            if (Report == null) return;
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                MessageBox.Show("No printers are installed.", "Print", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int page = 0;
            using (var doc = new PrintDocument())
            {
                doc.PrintPage += (s, e) =>
                {
                    e.Graphics.DrawString(string.Join("\n", Report.PreparedPages[page]), Font, Brushes.Black, e.MarginBounds);
                    e.HasMorePages = ++page < Report.PreparedPages.Count;
                };
                doc.Print();
            }
        }
    }
}

namespace FastReport.Export
{
    public abstract class ExportBase
    {
        /// <summary>Writes the report's prepared pages to the stream.</summary>
        public virtual void Export(Report report, Stream stream)
        {
            var w = new StreamWriter(stream, new UTF8Encoding(true));
            foreach (var page in report.PreparedPages)
            {
                foreach (var line in page) w.WriteLine(line);
                w.WriteLine("\f");
            }
            w.Flush();
        }
    }
}

namespace FastReport.Export.Pdf
{
    /// <summary>
    /// In this stub a PDF export writes UTF-8 text lines with a form feed after each page, not a
    /// PDF file.
    /// </summary>
    public class PDFExport : ExportBase { }
}

// Namespaces of the library that quariVio's files import without using a type from them.
namespace FastReport.Export.Email { static class NamespaceMarker { } }
namespace FastReport.Export.Html { static class NamespaceMarker { } }
namespace FastReport.Export.Image { static class NamespaceMarker { } }
namespace FastReport.Export.RichText { static class NamespaceMarker { } }
namespace FastReport.Barcode { static class NamespaceMarker { } }
namespace FastReport.Table { static class NamespaceMarker { } }
namespace FastReport.Dialog { static class NamespaceMarker { } }
