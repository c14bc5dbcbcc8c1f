/*
 * Pairs a typed Crystal Reports class for an embedded layout with a component that hands out
 * cacheable instances of it. cr_mar_ward_oneday_add gives the engine its resource names, then maps
 * section and parameter properties onto fixed indexes of the loaded definition. Seven parameters
 * are exposed, with bedno last at index 6. Cachedcr_mar_ward_oneday_add answers the ICachedReport
 * questions with constants, and builds a new report per CreateReport call that carries over its
 * Site.
 */
namespace PharMS.cr_ipd {
    using System;
    using CrystalDecisions.Shared;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using System.ComponentModel;
    using System.Drawing;
    
    
    /// <summary>
    /// Adds only overrides and typed accessors to ReportClass. The constructor body is empty.
    /// </summary>
    public class cr_mar_ward_oneday_add : ReportClass {
        
        public cr_mar_ward_oneday_add() {
        }

        /// <summary>
        /// Names the embedded .rpt file; writes are ignored.
        /// </summary>
        public override string ResourceName {
            get {
                return "cr_mar_ward_oneday_add.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Hard-wired to true, with a setter that does nothing.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// Combines the namespace with ResourceName. A mismatch with where the .rpt is embedded
        /// means the resource is not found under this name.
        /// </summary>
        public override string FullResourceName {
            get {
                return "PharMS.cr_ipd.cr_mar_ward_oneday_add.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Casts the first entry of ReportDefinition.Sections. Each later section property reads
        /// the next index, up to 5.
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
        /// DetailSection1 sits at index 3. Section4 and Section5 come after it, so the numbering in
        /// names does not match the indexes.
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
        /// Returns parameter field 0. The parameter accessors go by position, so a reordered
        /// parameter list in the layout silently returns a different parameter under the same
        /// property name.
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
        /// drugalg at 3, then login at 4 and hosname at 5.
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
        /// bedno at index 6 is the last of the seven parameters this class exposes.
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
    /// Implements ICachedReport as a Component, so it can be placed on a designer surface and used
    /// as a cached report source.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class Cachedcr_mar_ward_oneday_add : Component, ICachedReport {
        
        public Cachedcr_mar_ward_oneday_add() {
        }
        
        /// <summary>
        /// True regardless of assignment; caching is always offered.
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
        /// False regardless of assignment.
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
        /// Returns the library default timeout. The setter has no body, so custom timeouts are not
        /// kept.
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
        /// Builds a separate cr_mar_ward_oneday_add on every call.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            cr_mar_ward_oneday_add rpt = new cr_mar_ward_oneday_add();
            // Hands this component's Site to the new report so both sit in the same container.
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Returns null, so no custom per-request key is added.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            return key;
        }
    }
}
