/*
 * Ties the embedded resource stk_summary_opd.rpt to a strongly typed ReportClass. The class
 * exposes five sections and sixteen parameter fields as named properties. The resource-name
 * properties return constant strings that the ReportClass base uses to find the embedded report,
 * and their setters ignore assignments. Every section or parameter property indexes straight into
 * ReportDefinition.Sections or DataDefinition.ParameterFields. The names here therefore hold only
 * while the report keeps the same order: adding, removing or reordering a parameter in the .rpt
 * shifts every property after that point.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;

namespace PharMS.cr_opd {
    public class stk_summary_opd : ReportClass
    {
        public stk_summary_opd()
        {
        }

        public override string ResourceName
        {
            get 
            { 
                // This short name must match the embedded file name; FullResourceName carries the
                // full namespace-qualified form.
                return "stk_summary_opd.rpt";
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
                // This always returns true, and the empty setter keeps it that way.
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
                // This is the manifest resource name of the embedded report. By the usual
                // embedded-resource naming, it is made from the namespace and folder, so it must
                // change if the .rpt moves.
                return "PharMS.cr_opd.stk_summary_opd.rpt";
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
                // Section1 is index 0 of the zero-based section collection.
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
                // Section5 is index 4, the last of the five sections exposed. A report with fewer
                // sections leaves this index with no section behind it.
                return ReportDefinition.Sections[4];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_drugallergy
        {
            get
            {
                // Parameter fields are read by position. Parameter_drugallergy is index 0, so it
                // must stay the report's first parameter.
                return DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_hn
        {
            get
            {
                // This is index 1, the second parameter.
                return DataDefinition.ParameterFields[1];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_age
        {
            get
            {
                return DataDefinition.ParameterFields[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ptname
        {
            get
            {
                // This is index 3. Parameter_ptname in the rtpa report uses index 4, so the same
                // name does not mean the same position across reports.
                return DataDefinition.ParameterFields[3];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_vn
        {
            get
            {
                return DataDefinition.ParameterFields[4];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_o_queue
        {
            get
            {
                // This is index 5, the sixth parameter.
                return DataDefinition.ParameterFields[5];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_pttype
        {
            get
            {
                return DataDefinition.ParameterFields[6];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_lab
        {
            get
            {
                // This is index 7; each property's index is one more than the property before it.
                return DataDefinition.ParameterFields[7];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_diag
        {
            get
            {
                // This is index 8, the ninth parameter.
                return DataDefinition.ParameterFields[8];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_doctor
        {
            get
            {
                return DataDefinition.ParameterFields[9];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_userprint
        {
            get
            {
                // This is index 10, the eleventh parameter. Counting from index 0 keeps each
                // position one lower than the parameter's place in the list.
                return DataDefinition.ParameterFields[10];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_department
        {
            get
            {
                return DataDefinition.ParameterFields[11];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_vstdate
        {
            get
            {
                // This is index 12.
                return DataDefinition.ParameterFields[12];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_birthday
        {
            get
            {
                // This is index 13, the fourteenth parameter.
                return DataDefinition.ParameterFields[13];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_sex
        {
            get
            {
                return DataDefinition.ParameterFields[14];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_bw
        {
            get
            {
                // This is index 15, the sixteenth and last parameter exposed, so the report must
                // define at least sixteen parameters for it to resolve.
                return DataDefinition.ParameterFields[15];
            }
        }
    }
}
