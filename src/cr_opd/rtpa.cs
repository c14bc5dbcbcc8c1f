/*
 * Ties the embedded resource rtpa.rpt to a strongly typed ReportClass. The class exposes the
 * report's sections and parameter fields as named properties. ResourceName and FullResourceName
 * tell the ReportClass base which embedded resource to load. Their setters do nothing, so these
 * names cannot be changed at run time. Every Section and Parameter property reads by position from
 * ReportDefinition.Sections or DataDefinition.ParameterFields. For that reason, the order of these
 * properties must stay in step with the order defined inside the .rpt file.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;

namespace PharMS.cr_opd {
    public class rtpa : ReportClass
    {
        public rtpa()
        {
        }

        public override string ResourceName
        {
            get 
            { 
                // This is the short resource name. Only FullResourceName adds the namespace
                // prefix.
                return "rtpa.rpt";
            }
            set
            {
                // do nothing
            }
        }

        public override bool NewGenerator
        {
            get 
            { 
                // This is fixed at true; the setter ignores assigned values.
                return true;
            }
            set
            {
                // do nothing
            }
        }

        public override string FullResourceName
        {
            get 
            { 
                // This is the fully qualified manifest resource name. By the usual
                // embedded-resource naming, it follows the project namespace and folder, so moving
                // or renaming the .rpt means changing this string to match.
                return "PharMS.cr_opd.rtpa.rpt";
            }
            set
            {
                // do nothing
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                // Sections are zero-based: Section1 reads index 0, and Section5 reads index 4. The
                // report needs at least five sections for every property here to resolve.
                return ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_line1
        {
            get
            {
                // Parameters are looked up by position, not by name. Parameter_line1 is the first
                // parameter at index 0, and line2 to line4 follow at indexes 1 to 3.
                return DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_line2
        {
            get
            {
                return DataDefinition.ParameterFields[1];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_line3
        {
            get
            {
                return DataDefinition.ParameterFields[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_line4
        {
            get
            {
                return DataDefinition.ParameterFields[3];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ptname
        {
            get
            {
                // Index 4 is the fifth parameter. If parameters are reordered in the report, this
                // property returns a different field even though its name stays the same.
                return DataDefinition.ParameterFields[4];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_inr
        {
            get
            {
                return DataDefinition.ParameterFields[5];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_plt
        {
            get
            {
                return DataDefinition.ParameterFields[6];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_bp
        {
            get
            {
                // Index 7 is the eighth and highest parameter exposed, so the report must define
                // at least eight parameters.
                return DataDefinition.ParameterFields[7];
            }
        }
    }
}
