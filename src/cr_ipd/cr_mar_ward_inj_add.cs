/*
 * Binds the embedded report cr_mar_ward_inj_add.rpt to a typed ReportClass, which
 * Cachedcr_mar_ward_inj_add.CreateReport instantiates before attaching the component's Site. The
 * resource-name overrides point the base class at the right embedded report. The section and
 * parameter properties only pass through positional lookups into the loaded definition, so they
 * depend on the .rpt keeping its current layout and parameter order.
 */
using System.ComponentModel;

using CrystalDecisions.CrystalReports.Engine;

namespace PharMS.cr_ipd
{
	public class cr_mar_ward_inj_add : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public cr_mar_ward_inj_add() : base() 
		{ 
		}

		/// <summary>
		/// Short report file name. Its setter does nothing, so callers cannot redirect it to
		/// another file.
		/// </summary>
		public override string ResourceName 
		{ 
			get
			{ 
				return "cr_mar_ward_inj_add.rpt"; 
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
		/// Fully qualified manifest name under which the .rpt is embedded, formed as namespace plus
		/// file name. It must change together with any rename of the file, folder or namespace.
		/// </summary>
		public override string FullResourceName 
		{ 
			get 
			{ 
				return "PharMS.cr_ipd.cr_mar_ward_inj_add.rpt"; 
			} 
			set
			{ 
			}
		}

		/// <summary>
		/// Section lookup is by index into ReportDefinition.Sections. Properties 0 to 5 cover six
		/// sections, so any section added or removed in the designer shifts the mapping. The
		/// attributes hide these properties from the property grid and from designer serialization.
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
		/// The detail section is at index 3, after the three sections before it in layout order.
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
		/// Parameters are read from DataDefinition.ParameterFields by position: ptname is 0,
		/// wardname 1, age_y 2, drugalg 3, login 4, hosname 5 and bedno 6. The .rpt must define
		/// them in that order, or values set here go to the wrong parameter.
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
		/// Index 6 is the last parameter, so the report needs at least seven parameter fields for
		/// this accessor to resolve.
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
