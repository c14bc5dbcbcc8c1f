// Stand-in for Crystal Reports (a report renderer that can't be had here): keeps what it is given, draws nothing.
// Only the members that the program calls are here. A report keeps the layout file name, the data table and
// the parameter values it was handed, and shows them through getters, so a test can read what the code computed.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>A report: remembers its layout file, data, parameters and print settings.</summary>
    public class ReportDocument : Component
    {
        private readonly Dictionary<string, object> parameterValues = new Dictionary<string, object>();
        private readonly PrintOptions printOptions = new PrintOptions();
        private readonly DataDefinition dataDefinition = new DataDefinition();
        private readonly ReportDefinition reportDefinition = new ReportDefinition();
        private readonly Subreports subreports = new Subreports();

        /// <summary>The last report that PrintToPrinter was called on (null until then).</summary>
        public static ReportDocument LastPrinted { get; private set; }

        /// <summary>The layout file given to Load, as given.</summary>
        public string FileName { get; private set; }

        /// <summary>The table given to SetDataSource.</summary>
        public DataTable DataSource { get; private set; }

        /// <summary>Parameter values given to SetParameterValue, by name.</summary>
        public IDictionary<string, object> ParameterValues
        {
            get { return parameterValues; }
        }

        /// <summary>Printer name at the last PrintToPrinter call (null if never printed).</summary>
        public string PrintedOn { get; private set; }

        /// <summary>Copies asked for at the last PrintToPrinter call (0 if never printed).</summary>
        public int PrintedCopies { get; private set; }

        public PrintOptions PrintOptions
        {
            get { return printOptions; }
        }

        public DataDefinition DataDefinition
        {
            get { return dataDefinition; }
        }

        public ReportDefinition ReportDefinition
        {
            get { return reportDefinition; }
        }

        public Subreports Subreports
        {
            get { return subreports; }
        }

        /// <summary>Records the file name. The .rpt layouts are not in the repo, so a missing file is fine.</summary>
        public void Load(string filename)
        {
            FileName = filename;
        }

        public void SetDataSource(DataTable dataTable)
        {
            DataSource = dataTable;
        }

        public void SetParameterValue(string name, object val)
        {
            parameterValues[name] = val;
        }

        /// <summary>Nothing is rendered: records the printer and the number of copies.</summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            PrintedOn = printOptions.PrinterName;
            PrintedCopies = nCopies;
            LastPrinted = this;
        }

        /// <summary>Nothing to free; what the report was given stays readable.</summary>
        public void Close()
        {
        }
    }

    /// <summary>Base of the typed report wrappers (cr_mar_*, rtpa, stk_summary_opd ...).</summary>
    public class ReportClass : ReportDocument
    {
        private string resourceName;
        private bool newGenerator;
        private string fullResourceName;

        public virtual string ResourceName
        {
            get { return resourceName; }
            set { resourceName = value; }
        }

        public virtual bool NewGenerator
        {
            get { return newGenerator; }
            set { newGenerator = value; }
        }

        public virtual string FullResourceName
        {
            get { return fullResourceName; }
            set { fullResourceName = value; }
        }
    }

    public class PrintOptions
    {
        public string PrinterName { get; set; }

        public CrystalDecisions.Shared.PaperOrientation PaperOrientation { get; set; }

        /// <summary>The margins given to ApplyPageMargins.</summary>
        public CrystalDecisions.Shared.PageMargins PageMargins { get; private set; }

        public void ApplyPageMargins(CrystalDecisions.Shared.PageMargins margins)
        {
            PageMargins = margins;
        }
    }

    /// <summary>Sub-reports by position, made on first use.</summary>
    public class Subreports
    {
        private readonly List<ReportDocument> items = new List<ReportDocument>();

        public ReportDocument this[int index]
        {
            get
            {
                while (items.Count <= index)
                {
                    items.Add(new ReportDocument());
                }
                return items[index];
            }
        }
    }

    public class DataDefinition
    {
        private readonly ParameterFieldDefinitions parameterFields = new ParameterFieldDefinitions();

        public ParameterFieldDefinitions ParameterFields
        {
            get { return parameterFields; }
        }
    }

    /// <summary>Parameter fields by position in the layout, made on first use.</summary>
    public class ParameterFieldDefinitions
    {
        private readonly List<CrystalDecisions.Shared.IParameterField> items = new List<CrystalDecisions.Shared.IParameterField>();

        public CrystalDecisions.Shared.IParameterField this[int index]
        {
            get
            {
                while (items.Count <= index)
                {
                    items.Add(new ParameterFieldDefinition());
                }
                return items[index];
            }
        }
    }

    public class ParameterFieldDefinition : CrystalDecisions.Shared.IParameterField
    {
    }

    public class ReportDefinition
    {
        private readonly Sections sections = new Sections();

        public Sections Sections
        {
            get { return sections; }
        }
    }

    /// <summary>Report bands by position in the layout, made on first use.</summary>
    public class Sections
    {
        private readonly List<Section> items = new List<Section>();

        public Section this[int index]
        {
            get
            {
                while (items.Count <= index)
                {
                    items.Add(new Section());
                }
                return items[index];
            }
        }
    }

    public class Section
    {
    }
}

namespace CrystalDecisions.Shared
{
    public interface IParameterField
    {
    }

    /// <summary>Page margins as given to PrintOptions.ApplyPageMargins.</summary>
    public struct PageMargins
    {
        public PageMargins(int leftMargin, int topMargin, int rightMargin, int bottomMargin)
        {
            LeftMargin = leftMargin;
            TopMargin = topMargin;
            RightMargin = rightMargin;
            BottomMargin = bottomMargin;
        }

        public int LeftMargin { get; }
        public int TopMargin { get; }
        public int RightMargin { get; }
        public int BottomMargin { get; }
    }

    public enum PaperOrientation
    {
        DefaultPaperOrientation = 0,
        Portrait = 1
    }

    /// <summary>Named only as the type in the cached reports' ToolboxBitmap attribute.</summary>
    public class ExportOptions
    {
    }

    /// <summary>Named only as the argument type of ICachedReport.GetCustomizedCacheKey.</summary>
    public class RequestContext
    {
    }
}

namespace CrystalDecisions.ReportSource
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;

    /// <summary>What the Cached* report components implement.</summary>
    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }
}

namespace CrystalDecisions.Windows.Forms
{
    /// <summary>A report viewer control that keeps the report it is given and draws nothing.</summary>
    public class CrystalReportViewer : System.Windows.Forms.Control
    {
        public int ActiveViewIndex { get; set; }

        public object ReportSource { get; set; }

        public System.Windows.Forms.BorderStyle BorderStyle { get; set; }
    }
}
