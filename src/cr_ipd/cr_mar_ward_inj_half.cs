/*
 * Exposes the embedded report cr_mar_ward_inj_half.rpt as a typed Crystal Reports document,
 * created by Cachedcr_mar_ward_inj_half.CreateReport, which then sets its Site. The base class
 * finds the report through the two resource-name overrides. Every other property is a positional
 * shortcut into the loaded definition's sections or parameter fields, so each one stays correct
 * only while the .rpt keeps its current layout and parameter order.
 */
using System.ComponentModel;

using CrystalDecisions.CrystalReports.Engine;

namespace PharMS.cr_ipd
{
	public class cr_mar_ward_inj_half : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public cr_mar_ward_inj_half() : base() 
		{ 
		}

		/// <summary>
		/// File name of the report. Assignments are ignored by the empty setter.
		/// </summary>
		public override string ResourceName 
		{ 
			get
			{ 
				return "cr_mar_ward_inj_half.rpt"; 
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
		/// Manifest name of the embedded .rpt: namespace PharMS.cr_ipd plus the file name. Keep it
		/// in step with the file's name and location, or the base class is told to load a resource
		/// the assembly does not contain.
		/// </summary>
		public override string FullResourceName 
		{ 
			get 
			{ 
				return "PharMS.cr_ipd.cr_mar_ward_inj_half.rpt"; 
			} 
			set
			{ 
			}
		}

		/// <summary>
		/// Each section accessor indexes ReportDefinition.Sections directly. Indexes 0 to 5 map six
		/// sections in layout order, so reordering or deleting a section in the .rpt silently
		/// changes what these properties return. The attributes keep the properties hidden from
		/// designers and from generated code.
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
		/// The detail section is the fourth section, at index 3.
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
		/// Parameter accessors index DataDefinition.ParameterFields in the order the .rpt declares
		/// them, from ptname at 0 up to bedno at 6. Setting a value through the wrong position
		/// assigns it to another parameter without error here.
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
		/// At index 6, this accessor needs the report to define seven or more parameter fields.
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
