/*
 * Wraps the embedded report cr_mar_ward_inj.rpt as a strongly typed Crystal Reports document,
 * which Cachedcr_mar_ward_inj.CreateReport constructs and gives the component's Site. The two
 * resource-name properties tell the ReportClass base which embedded report to load. The other
 * properties are read-only shortcuts that index the loaded report's sections and parameter fields
 * by position, so each one is right only while the .rpt keeps the same section and parameter
 * order.
 */
using System.ComponentModel;

using CrystalDecisions.CrystalReports.Engine;

namespace PharMS.cr_ipd
{
	public class cr_mar_ward_inj : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public cr_mar_ward_inj() : base() 
		{ 
		}

		/// <summary>
		/// Plain file name of the report. The empty setter discards any assignment, so the name is
		/// fixed at compile time.
		/// </summary>
		public override string ResourceName 
		{ 
			get
			{ 
				return "cr_mar_ward_inj.rpt"; 
			}
    		set 
			{ 
			}
		}

		public override bool NewGenerator 
		{ 
			get 
			{ 
				return true; 
			} 
			set
			{ 
			}
		}

		/// <summary>
		/// Manifest resource name of the embedded report: the namespace PharMS.cr_ipd followed by
		/// the file name. Renaming the .rpt, its folder or the namespace leaves this string
		/// pointing at a name the assembly no longer has.
		/// </summary>
		public override string FullResourceName 
		{ 
			get 
			{ 
				return "PharMS.cr_ipd.cr_mar_ward_inj.rpt"; 
			} 
			set
			{ 
			}
		}

		/// <summary>
		/// Sections are fetched by position, not by name. Indexes 0 to 5 assume six sections, so
		/// adding, removing or reordering sections in the .rpt changes which section each property
		/// returns. The two attributes keep these shortcuts out of the designer's property grid and
		/// out of designer-generated code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{ 
			get 
			{ 
				return ReportDefinition.Sections[0]; 
			} 
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{ 
			get 
			{ 
				return ReportDefinition.Sections[1]; 
			} 
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{ 
			get 
			{ 
				return ReportDefinition.Sections[2]; 
			} 
		}

		/// <summary>
		/// The detail section is the fourth in layout order, at index 3.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection1
		{ 
			get 
			{ 
				return ReportDefinition.Sections[3]; 
			} 
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{ 
			get 
			{ 
				return ReportDefinition.Sections[4]; 
			} 
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{ 
			get 
			{ 
				return ReportDefinition.Sections[5]; 
			} 
		}



		

		/// <summary>
		/// Parameter fields are positional as well, from ptname at 0 to bedno at 6, in the order
		/// the .rpt defines them. If that order changes, a value set through one of these
		/// properties lands on a different parameter.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ptname
		{ 
			get 
			{ 
				return DataDefinition.ParameterFields[0]; 
			} 
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_wardname
		{ 
			get 
			{ 
				return DataDefinition.ParameterFields[1]; 
			} 
		}

		



		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_age_y
		{ 
			get 
			{ 
				return DataDefinition.ParameterFields[2]; 
			} 
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_drugalg
		{ 
			get 
			{ 
				return DataDefinition.ParameterFields[3]; 
			} 
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_login
		{ 
			get 
			{ 
				return DataDefinition.ParameterFields[4]; 
			} 
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_hosname
		{ 
			get 
			{ 
				return DataDefinition.ParameterFields[5]; 
			} 
		}

		/// <summary>
		/// Highest index used is 6, so all seven parameter fields must exist in the report for
		/// every accessor here to resolve.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_bedno
		{ 
			get 
			{ 
				return DataDefinition.ParameterFields[6]; 
			} 
		}

		
	}
}
