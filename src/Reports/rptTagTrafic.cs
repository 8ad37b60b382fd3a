/*
 * A strongly typed wrapper around an embedded Crystal Reports definition, built on ReportClass.
 * The resource-name properties name the .rpt file compiled into the assembly. The remaining
 * properties give named access to five report sections and ten parameter fields. Every accessor
 * indexes by position into ReportDefinition.Sections or DataDefinition.ParameterFields, so each
 * name stays correct only while the .rpt keeps the same order.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace ParkingPrj.Reports
{
    public class rptTagTrafic : ReportClass
    {
        /// <summary>
        /// The constructor adds nothing to ReportClass's own construction.
        /// </summary>
        public rptTagTrafic()
        {
        }
        
        /// <summary>
        /// Returns the report's bare file name. The setter discards any value assigned to it.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rptTagTrafic.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Fixed at true, with an ignored setter like the other overridden properties.
        /// </summary>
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
        /// The namespace-qualified string must equal the manifest name of the embedded .rpt. Moving
        /// the file or changing the namespace changes that manifest name, but not this string.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "ParkingPrj.Reports.rptTagTrafic.rpt";
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Section1 to Section5 return Sections[0] to Sections[4]. The attributes hide them from
        /// the property grid and keep the designer from serializing them.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section1
        {
            get
            {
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section3
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section4
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section5
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Each parameter property maps a fixed position to a field: StartDate is 0, EndDate 1,
        /// idUser 2, and so on up to Tag at 9. If the .rpt swapped its first two parameters,
        /// Parameter_StartDate would return the end-date field with no error.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_StartDate
        {
            get
            {
                return DataDefinition.ParameterFields[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_EndDate
        {
            get
            {
                return DataDefinition.ParameterFields[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_idUser
        {
            get
            {
                return DataDefinition.ParameterFields[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Details
        {
            get
            {
                return DataDefinition.ParameterFields[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_tagNo
        {
            get
            {
                return DataDefinition.ParameterFields[4];
            }
        }
        
        /// <summary>
        /// AzDate and TaDate sit at positions 5 and 6, as fields separate from StartDate and
        /// EndDate at 0 and 1.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_AzDate
        {
            get
            {
                return DataDefinition.ParameterFields[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TaDate
        {
            get
            {
                return DataDefinition.ParameterFields[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_UserName
        {
            get
            {
                return DataDefinition.ParameterFields[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TypeTaradod
        {
            get
            {
                return DataDefinition.ParameterFields[8];
            }
        }
        
        /// <summary>
        /// Parameter_Tag at index 9 is a different field from Parameter_tagNo at index 4.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Tag
        {
            get
            {
                return DataDefinition.ParameterFields[9];
            }
        }
    }
}
