/*
 * Gives typed access to the parts of the embedded cr_summary_fennovan.rpt report through the
 * Crystal Reports ReportClass base. Three overrides identify the resource: ResourceName holds the
 * bare file name, FullResourceName adds the PharMS.cr_opd prefix, and NewGenerator is fixed at
 * true. Section1 to Section5 read ReportDefinition.Sections at indexes 0 to 4, and sixteen
 * Parameter_ properties read DataDefinition.ParameterFields at indexes 0 to 15. No values are
 * stored; every property get goes back to the base collections.
 */
using System.ComponentModel;

namespace PharMS.cr_opd {
    /// <summary>
    /// Typed wrapper over the embedded cr_summary_fennovan.rpt layout. Every section and parameter
    /// property below finds its object by position, not by name. The order of sections and
    /// parameter fields in the .rpt must therefore stay as listed here.
    /// </summary>
    public class cr_summary_fennovan : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        /// <summary>
        /// Empty; all behaviour comes from the overrides and properties below and from ReportClass.
        /// </summary>
        public cr_summary_fennovan() {
        }
        
        /// <summary>
        /// Bare file name of the layout. The setter is empty, so the name cannot be changed at run
        /// time.
        /// </summary>
        public override string ResourceName {
            get {
                return "cr_summary_fennovan.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Fixed at true; the empty setter ignores assignments.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// Equals the PharMS.cr_opd. prefix plus ResourceName. If the .rpt file or the namespace
        /// prefix changes, this string and ResourceName must be updated together by hand, since
        /// neither is derived from the other.
        /// </summary>
        public override string FullResourceName {
            get {
                return "PharMS.cr_opd.cr_summary_fennovan.rpt";
            }
            // Ignored, so FullResourceName cannot be pointed at another resource at run time.
            set {
            }
        }
        
        /// <summary>
        /// Browsable(false) keeps this out of the property grid, and the Hidden setting stops
        /// designers from writing it into serialized code. The same pair sits on every section and
        /// parameter property.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                // Each get indexes ReportDefinition.Sections afresh rather than storing the
                // Section. Section1 maps to index 0, so SectionN always reads index N-1.
                return ((CrystalDecisions.CrystalReports.Engine.Section)(this.ReportDefinition.Sections[0]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return ((CrystalDecisions.CrystalReports.Engine.Section)(this.ReportDefinition.Sections[1]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return ((CrystalDecisions.CrystalReports.Engine.Section)(this.ReportDefinition.Sections[2]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return ((CrystalDecisions.CrystalReports.Engine.Section)(this.ReportDefinition.Sections[3]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                // Index 4 is the highest section index this class reads. Any sections after it
                // have no typed property and are reachable only through ReportDefinition.Sections.
                return ((CrystalDecisions.CrystalReports.Engine.Section)(this.ReportDefinition.Sections[4]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_drugallergy {
            get {
                // Parameter indexes count from 0 separately from section indexes: drugallergy is
                // 0, hn is 1, and so on down to bw at 15, sixteen in all.
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_hn {
            get {
                // Like every parameter getter, this repeats the lookup on
                // DataDefinition.ParameterFields each time. A caller who wants one reference must
                // keep the returned object itself.
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_age {
            get {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ptname {
            get {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_vn {
            get {
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_o_queue {
            get {
                return this.DataDefinition.ParameterFields[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_pttype {
            get {
                return this.DataDefinition.ParameterFields[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_lab {
            get {
                return this.DataDefinition.ParameterFields[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_diag {
            get {
                return this.DataDefinition.ParameterFields[8];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_doctor {
            get {
                return this.DataDefinition.ParameterFields[9];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_userprint {
            get {
                return this.DataDefinition.ParameterFields[10];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_department {
            get {
                return this.DataDefinition.ParameterFields[11];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_vstdate {
            get {
                return this.DataDefinition.ParameterFields[12];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_birthday {
            get {
                return this.DataDefinition.ParameterFields[13];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_sex {
            get {
                return this.DataDefinition.ParameterFields[14];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_bw {
            get {
                // Index 15 is the last one read here, so ParameterFields needs at least 16 entries
                // for every parameter property to find a field.
                return this.DataDefinition.ParameterFields[15];
            }
        }
    }
}
