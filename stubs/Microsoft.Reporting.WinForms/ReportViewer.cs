// Stands in for Microsoft.Reporting.WinForms (the ReportViewer control in local-report mode), which no package
// registry serves for .NET Framework. Only what the program calls: ReportViewer, LocalReport, ReportDataSource,
// ReportParameter. No renderer is rebuilt: RefreshReport reads the embedded .rdlc definition and shows its
// parameters' values and, for each of its data sets, a grid of the data set's fields filled from the data source
// of that name. Errors are shown inside the viewer, as the real viewer does, and kept in LocalReport.ErrorMessage.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportParameter
    {
        public ReportParameter() { }
        public ReportParameter(string name, string value) { Name = name; Values.Add(value); }
        public string Name { get; set; }
        public StringCollection Values { get; } = new StringCollection();
    }

    public class ReportDataSource
    {
        public ReportDataSource() { }
        public ReportDataSource(string name, object value) { Name = name; Value = value; }
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public sealed class ReportDataSourceCollection : Collection<ReportDataSource> { }

    public class LocalReport
    {
        string resource;
        Assembly resourceAssembly;
        readonly Dictionary<string, string> parameters = new Dictionary<string, string>();
        readonly Dictionary<string, DataTable> tables = new Dictionary<string, DataTable>();

        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        /// <summary>Values set by SetParameters, name -> value (several values joined by ", ").</summary>
        public IReadOnlyDictionary<string, string> Parameters => parameters;
        /// <summary>After RefreshReport: one table per data set of the definition, as shown.</summary>
        public IReadOnlyDictionary<string, DataTable> RenderedTables => tables;
        /// <summary>After RefreshReport: the processing error shown in the viewer, or null.</summary>
        public string ErrorMessage { get; private set; }

        public string ReportEmbeddedResource
        {
            get { return resource; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { resource = value; resourceAssembly = Assembly.GetCallingAssembly(); }
        }

        public void SetParameters(ReportParameter parameter) { SetParameters(new[] { parameter }); }

        /// <summary>
        /// Names are stored without any check here, and an unknown one is reported only by
        /// RefreshReport. The real LocalReport checks each name against the report definition in
        /// SetParameters and throws there.
        /// </summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (var p in parameters)
                this.parameters[p.Name] = string.Join(", ", p.Values.Cast<string>());
        }

        internal void Render()
        {
            tables.Clear();
            ErrorMessage = null;
            try { Process(); }
            catch (ReportError ex) { tables.Clear(); ErrorMessage = "The report cannot be shown.\r\n" + ex.Message; }
        }

        void Process()
        {
            var stream = string.IsNullOrEmpty(resource) ? null : new[] { resourceAssembly, Assembly.GetEntryAssembly() }
                .Concat(AppDomain.CurrentDomain.GetAssemblies()).Where(a => a != null && !a.IsDynamic)
                .Select(a => a.GetManifestResourceStream(resource)).FirstOrDefault(s => s != null);
            if (stream == null)
                throw new ReportError("No report definition is embedded under the name '" + resource + "'.");
            XDocument doc;
            using (stream)
                try { doc = XDocument.Load(stream); }
                catch (Exception ex) { throw new ReportError("The report definition '" + resource + "' cannot be read: " + ex.Message); }

            var defined = doc.Descendants().Where(e => e.Name.LocalName == "ReportParameter").ToList();
            foreach (var name in parameters.Keys)
                if (!defined.Any(d => (string)d.Attribute("Name") == name))
                    throw new ReportError("The report has no parameter named '" + name + "'.");
            foreach (var d in defined)
                if (!parameters.ContainsKey((string)d.Attribute("Name")) && Child(d, "DefaultValue") == null && (string)Child(d, "Nullable") != "true")
                    throw new ReportError("No value was given for the report parameter '" + (string)d.Attribute("Name") + "'.");

            foreach (var set in doc.Descendants().Where(e => e.Name.LocalName == "DataSet"))
            {
                string name = (string)set.Attribute("Name");
                var source = DataSources.FirstOrDefault(s => s.Name == name);
                if (source == null)
                    throw new ReportError("No data was given for the report's data set '" + name + "'.");
                var fields = set.Descendants().Where(e => e.Name.LocalName == "Field")
                    .Select(f => new { Name = (string)f.Attribute("Name"), Column = (string)Child(f, "DataField") ?? (string)f.Attribute("Name") }).ToList();
                var table = new DataTable(name);
                foreach (var f in fields) table.Columns.Add(f.Name, typeof(object));
                var items = source.Value is IListSource ls ? ls.GetList() : source.Value as IEnumerable;
                if (items != null)
                    foreach (var item in items)
                    {
                        var props = TypeDescriptor.GetProperties(item);
                        table.Rows.Add(fields.Select(f => props.Find(f.Column, true)?.GetValue(item) ?? DBNull.Value).ToArray());
                    }
                tables[name] = table;
            }
        }

        static XElement Child(XElement e, string localName) => e.Elements().FirstOrDefault(c => c.Name.LocalName == localName);

        class ReportError : Exception { public ReportError(string message) : base(message) { } }
    }

    public class ReportViewer : UserControl
    {
        readonly TextBox header = new TextBox { Dock = DockStyle.Top, Multiline = true, ReadOnly = true, BorderStyle = BorderStyle.None };
        readonly Panel body = new Panel { Dock = DockStyle.Fill, AutoScroll = true };

        public ReportViewer()
        {
            Controls.Add(body);
            Controls.Add(header);
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        public void RefreshReport()
        {
            // Renders at once on the calling thread, so RenderedTables and ErrorMessage are ready
            // when this returns. The real viewer processes the report in the background and
            // returns before it is done.
            LocalReport.Render();
            foreach (var c in body.Controls.Cast<Control>().ToList()) c.Dispose();
            header.Text = LocalReport.ErrorMessage
                ?? string.Join(Environment.NewLine, LocalReport.Parameters.Select(p => p.Key + ": " + p.Value));
            header.Height = (header.Lines.Length + 1) * header.Font.Height;
            foreach (var t in LocalReport.RenderedTables.Values)
            {
                var caption = new Label { Text = t.TableName, Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(4, 8, 4, 2) };
                var grid = new DataGridView
                {
                    Dock = DockStyle.Top, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                    Height = Math.Min(400, 26 + 24 * Math.Max(1, t.Rows.Count)), DataSource = t
                };
                body.Controls.Add(caption);
                caption.BringToFront();
                body.Controls.Add(grid);
                grid.BringToFront();
            }
        }
    }
}
