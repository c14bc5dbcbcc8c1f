/*
 * Exposes an embedded Crystal Reports layout as a typed class and pairs it with a cacheable
 * component that produces instances of it. cr_mar_ward_oneday supplies the resource names the base
 * ReportClass uses to find the .rpt file. It then gives indexed access to six sections and seven
 * parameter fields, ptname through bedno. Cachedcr_mar_ward_oneday implements ICachedReport: it
 * returns constant caching settings, and CreateReport builds a new report that shares the
 * component's Site.
 */
namespace PharMS.cr_ipd {
    using System;
    using CrystalDecisions.Shared;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using System.ComponentModel;
    using System.Drawing;
    
    
    /// <summary>
    /// Holds no state of its own; each property reads from or overrides the ReportClass base.
    /// </summary>
    public class cr_mar_ward_oneday : ReportClass {
        
        public cr_mar_ward_oneday() {
        }

        /// <summary>
        /// File name of the embedded layout; the empty setter keeps it fixed.
        /// </summary>
        public override string ResourceName {
            get {
                return "cr_mar_ward_oneday.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Reports true, and any value written is dropped.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// Full manifest-style name, built from the PharMS.cr_ipd namespace and the ResourceName
        /// value. Keep the two in step when renaming.
        /// </summary>
        public override string FullResourceName {
            get {
                return "PharMS.cr_ipd.cr_mar_ward_oneday.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Section properties cast entries of ReportDefinition.Sections at fixed indexes 0 to 5.
        /// They rely on the layout having at least six sections in the expected order.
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
        /// Index 3 is named DetailSection1, while Section4 and Section5 come after it at indexes 4
        /// and 5.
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
        /// Each parameter property returns the field at a fixed index in
        /// DataDefinition.ParameterFields. Here ptname is 0, wardname 1 and age_y 2.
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
        /// drugalg at index 3, login at 4 and hosname at 5 follow the same positional scheme.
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
        /// bedno is the seventh field, at index 6. A layout with only six parameters would have
        /// nothing at this index.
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
    /// Cache-aware factory for cr_mar_ward_oneday, shown in the toolbox with the report icon.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class Cachedcr_mar_ward_oneday : Component, ICachedReport {
        
        public Cachedcr_mar_ward_oneday() {
        }
        
        /// <summary>
        /// Always true, so the report may be cached; the setter cannot change that.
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
        /// Returns false and ignores assignment.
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
        /// Uses CachedReportConstants.DEFAULT_TIMEOUT, with no way to override it through the
        /// setter.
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
        /// Creates a new cr_mar_ward_oneday on each call. Callers never share an instance through
        /// this method.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            cr_mar_ward_oneday rpt = new cr_mar_ward_oneday();
            // Passing on Site links the report to the same component container as this wrapper.
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// The key stays null, so the request context does not affect caching.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            return key;
        }
    }
}
