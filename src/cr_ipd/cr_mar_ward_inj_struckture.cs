/*
 * Presents the embedded report cr_mar_ward_inj_struckture.rpt as a typed ReportClass, built by
 * Cachedcr_mar_ward_inj_struckture.CreateReport, which copies the component's Site onto it. The
 * resource-name overrides tell the base class which embedded report to load. Section and parameter
 * properties are positional lookups into the loaded definition, so they rely on the .rpt's section
 * layout and parameter order staying as they are.
 */
using System.ComponentModel;

using CrystalDecisions.CrystalReports.Engine;

namespace PharMS.cr_ipd
{
	public class cr_mar_ward_inj_struckture : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public cr_mar_ward_inj_struckture() : base() 
		{ 
		}

		/// <summary>
		/// File name of the report. The setter discards writes.
		/// </summary>
		public override string ResourceName 
		{ 
			get
			{ 
				return "cr_mar_ward_inj_struckture.rpt"; 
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
		/// Namespace-qualified manifest name of the embedded .rpt. It has to match the actual
		/// resource name, so renaming the file, its folder or the namespace means updating this
		/// string.
		/// </summary>
		public override string FullResourceName 
		{ 
			get 
			{ 
				return "PharMS.cr_ipd.cr_mar_ward_inj_struckture.rpt"; 
			} 
			set
			{ 
			}
		}

		/// <summary>
		/// Sections come from ReportDefinition.Sections by index 0 to 5, which assumes six
		/// sections. A layout change in the .rpt shifts the mapping. The attributes hide these
		/// properties from the property grid and keep them out of designer serialization.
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
		/// The detail section is at index 3, fourth in layout order.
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
		/// Parameters are looked up by position in DataDefinition.ParameterFields, from ptname at 0
		/// to hosname at 5, so their order must match the parameter order defined in the .rpt.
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

		/// <summary>
		/// Index 5 is the last accessor here. This class exposes six parameter fields, one fewer
		/// than the other report classes in this folder.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_hosname
		{ 
			get 
			{ 
				return DataDefinition.ParameterFields[5]; 
			} 
		}

		
	}
}
