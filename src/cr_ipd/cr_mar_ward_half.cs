/*
 * Typed wrapper around an embedded Crystal Reports layout, with no caching component alongside it.
 * cr_mar_ward_half points the engine at its .rpt resource and exposes six report sections and
 * seven parameter fields by index, taken from ReportDefinition and DataDefinition. Callers set the
 * parameters through these properties before the report is shown or exported.
 */
namespace PharMS.cr_ipd {
    using CrystalDecisions.Shared;
    using CrystalDecisions.CrystalReports.Engine;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Takes all loading and rendering from ReportClass; the empty constructor adds nothing.
    /// </summary>
    public class cr_mar_ward_half : ReportClass {
        
        public cr_mar_ward_half() {
        }

        /// <summary>
        /// The embedded layout's file name. Writes are discarded, so the value never changes.
        /// </summary>
        public override string ResourceName {
            get {
                return "cr_mar_ward_half.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Constant true; the setter has no body.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// Must equal this class's namespace followed by ResourceName, or the resource lookup will
        /// not match the embedded file.
        /// </summary>
        public override string FullResourceName {
            get {
                return "PharMS.cr_ipd.cr_mar_ward_half.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Looks up by position in ReportDefinition.Sections, so index 0 is whatever section comes
        /// first in the .rpt layout. The other section properties follow the same rule for indexes
        /// 1 to 5.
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
        /// DetailSection1 is index 3, between Section3 and Section4. Its name does not follow the
        /// numbering of its neighbours.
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
        /// Parameter properties map to fixed indexes in DataDefinition.ParameterFields, from ptname
        /// at 0 up to hosname at 5. Renaming a parameter in the layout does not break them, but
        /// reordering the parameters does.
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
        
        /// <summary>
        /// A seventh parameter, bedno, at index 6. It is not among the six that cr_mar_inj_ward
        /// exposes.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_bedno {
            get {
                return (IParameterField)(this.DataDefinition.ParameterFields[6]);
            }
        }
    }
}
