/*
 * Typed access to an embedded Crystal Reports layout, plus a component that creates cacheable
 * instances of it. cr_mar_ward_oneday_half overrides the resource-name properties so ReportClass
 * can locate its .rpt file. It exposes six sections and seven parameters, ptname to bedno, by
 * fixed index into the loaded definitions. Cachedcr_mar_ward_oneday_half implements ICachedReport
 * with fixed settings and a CreateReport that returns a new report wired to its own Site.
 */
namespace PharMS.cr_ipd {
    using System;
    using CrystalDecisions.Shared;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using System.ComponentModel;
    using System.Drawing;
    
    
    /// <summary>
    /// Everything beyond the overrides and index accessors is inherited from ReportClass.
    /// </summary>
    public class cr_mar_ward_oneday_half : ReportClass {
        
        public cr_mar_ward_oneday_half() {
        }

        /// <summary>
        /// Short .rpt name; the setter ignores input.
        /// </summary>
        public override string ResourceName {
            get {
                return "cr_mar_ward_oneday_half.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Always true; the setter body is empty.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// Namespace plus ResourceName. Update both together if the layout is renamed or moved.
        /// </summary>
        public override string FullResourceName {
            get {
                return "PharMS.cr_ipd.cr_mar_ward_oneday_half.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Section1 is index 0 of ReportDefinition.Sections. The section properties depend on the
        /// layout's section order staying as it is.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1 {
            get {
                return (Section)ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 {
            get {
                return (Section)ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 {
            get {
                return (Section)ReportDefinition.Sections[2];
            }
        }
        
        /// <summary>
        /// DetailSection1 reads index 3, placed between Section3 at index 2 and Section4 at index
        /// 4.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection1 {
            get {
                return (Section)ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 {
            get {
                return (Section)ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5 {
            get {
                return (Section)ReportDefinition.Sections[5];
            }
        }
        
        /// <summary>
        /// Index 0 of DataDefinition.ParameterFields. Each parameter property reads one fixed index
        /// and casts it to IParameterField.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ptname {
            get {
                return (IParameterField)(this.DataDefinition.ParameterFields[0]);
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_wardname {
            get {
                return (IParameterField)(this.DataDefinition.ParameterFields[1]);
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_age_y {
            get {
                return (IParameterField)(this.DataDefinition.ParameterFields[2]);
            }
        }
        
        /// <summary>
        /// drugalg is index 3, followed by login at 4 and hosname at 5.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_drugalg {
            get {
                return (IParameterField)(this.DataDefinition.ParameterFields[3]);
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_login {
            get {
                return (IParameterField)(this.DataDefinition.ParameterFields[4]);
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_hosname {
            get {
                return (IParameterField)(this.DataDefinition.ParameterFields[5]);
            }
        }
        
        /// <summary>
        /// bedno reads index 6, so the layout must define at least seven parameters for this
        /// property to return one.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_bedno {
            get {
                return (IParameterField)(this.DataDefinition.ParameterFields[6]);
            }
        }
    }
    
    /// <summary>
    /// ICachedReport component for cr_mar_ward_oneday_half; its settings are constants and its
    /// factory creates fresh reports.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class Cachedcr_mar_ward_oneday_half : Component, ICachedReport {
        
        public Cachedcr_mar_ward_oneday_half() {
        }
        
        /// <summary>
        /// Caching is always allowed; writes are dropped.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// Always false; the setter does nothing.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        
        /// <summary>
        /// Default timeout from CachedReportConstants, which cannot be overridden here.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }

        /// <summary>
        /// Every call produces a new cr_mar_ward_oneday_half instance.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            cr_mar_ward_oneday_half rpt = new cr_mar_ward_oneday_half();
            // Copies Site so the report shares this component's container.
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// A null key, so no caching detail is taken from the request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            return key;
        }
    }
}
