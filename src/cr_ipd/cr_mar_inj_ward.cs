/*
 * Binds an embedded Crystal Reports layout to a typed report class, and wraps that class in a
 * component the Crystal report-source code can cache. cr_mar_inj_ward names its .rpt resource and
 * exposes six sections and six parameter fields by fixed position, so callers can set parameters
 * without looking them up by string. Cachedcr_mar_inj_ward builds a new cr_mar_inj_ward each time
 * CreateReport is called and reports fixed caching settings. The typed accessors read
 * ReportDefinition and DataDefinition, which come from the layout that the resource-name
 * properties point to.
 */
namespace PharMS.cr_ipd {
    using System;
    using CrystalDecisions.Shared;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using System.ComponentModel;
    using System.Drawing;
    
    
    /// <summary>
    /// A ReportClass subclass whose constructor does nothing. Its behaviour comes from the
    /// overrides below and from the base class loading the resource they name.
    /// </summary>
    public class cr_mar_inj_ward : ReportClass {
        
        public cr_mar_inj_ward() {
        }

        /// <summary>
        /// The short file name of the embedded layout. The setter discards any value, so this name
        /// cannot be changed at run time.
        /// </summary>
        public override string ResourceName {
            get {
                return "cr_mar_inj_ward.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Always returns true, and the empty setter ignores any assignment.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// The namespace-qualified resource name, namespace plus ResourceName. If the .rpt file
        /// moves or the namespace is renamed, this string must change to match, or the resource
        /// lookup will no longer find it.
        /// </summary>
        public override string FullResourceName {
            get {
                return "PharMS.cr_ipd.cr_mar_inj_ward.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Sections are fetched by position, not by name. Section1 through Section3 are indexes 0
        /// to 2, DetailSection1 is index 3, and Section4 and Section5 are indexes 4 and 5. Adding,
        /// removing or reordering sections in the .rpt changes which section each property returns.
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
        /// Parameter fields are also positional: ptname is 0, wardname 1, age_y 2, drugalg 3, login
        /// 4 and hosname 5. The cast assumes the field at each index is an IParameterField.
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
    }
    
    /// <summary>
    /// A designer-visible component that implements ICachedReport, so a report source can ask it
    /// for cache settings and fresh report instances.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class Cachedcr_mar_inj_ward : Component, ICachedReport {
        
        public Cachedcr_mar_inj_ward() {
        }
        
        /// <summary>
        /// Fixed true, and the setter ignores writes, so caching cannot be switched off through
        /// this property.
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
        /// Fixed false whatever is assigned; the empty setter keeps it that way.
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
        /// Returns the library's default cache timeout constant, and ignores assignments.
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
        /// Every call builds a separate cr_mar_inj_ward rather than reusing one instance.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            cr_mar_inj_ward rpt = new cr_mar_inj_ward();
            // Gives the new report this component's Site, so it belongs to the same container as
            // the wrapper.
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Always returns null, so no request-specific cache key is supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            return key;
        }
    }
}
