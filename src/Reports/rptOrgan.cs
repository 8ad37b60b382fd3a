using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace ParkingPrj.Reports
{
	/// <summary>
	/// Summary description for rptOrgan.
	/// </summary>
	public class rptOrgan : ReportClass
	{
		public rptOrgan() {}

		/// <summary>
		/// These names must match the embedded .rpt resource; renaming or moving the file breaks
		/// loading. Setters ignore the value.
		/// </summary>
		public override string ResourceName
		{
			get { return "rptOrgan.rpt"; }
			set {} // do nothing
		}

		public override bool NewGenerator	
		{
			get { return true; }
			set {} // do nothing
		}

		public override string FullResourceName	
		{
			get {  return "ParkingPrj.Reports.rptOrgan.rpt"; }
			set {} // do nothing
		}

		#region Sections

		/// <summary>
		/// Gets the Section1 object of the loaded report.
		/// </summary>
		/// <value>The Section1.</value>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{
			// Sections are fetched by position, so Section1 to Section5 depend on the section
			// order in the .rpt file.
			get { return ReportDefinition.Sections[0]; }
		}

		/// <summary>
		/// Gets the Section2 object of the loaded report.
		/// </summary>
		/// <value>The Section2.</value>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
			get { return ReportDefinition.Sections[1]; }
		}

		/// <summary>
		/// Gets the Section3 object of the loaded report.
		/// </summary>
		/// <value>The Section3.</value>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
			get { return ReportDefinition.Sections[2]; }
		}

		/// <summary>
		/// Gets the Section4 object of the loaded report.
		/// </summary>
		/// <value>The Section4.</value>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get { return ReportDefinition.Sections[3]; }
		}

		/// <summary>
		/// Gets the Section5 object of the loaded report.
		/// </summary>
		/// <value>The Section5.</value>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get { return ReportDefinition.Sections[4]; }
		}


		#endregion

		#region Parameter Fields Properties

		/// <summary>
		/// Gets the Parameter_idOrgan object of the loaded report.
		/// </summary>
		/// <value>The Parameter_idOrgan.</value>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_idOrgan
		{
			// Parameters are looked up by index, not name: idOrgan 0, startDate 1, endDate 2,
			// OrganName 3, azDate 4, taDate 5. Reordering parameters in the report silently
			// mismatches these properties.
			get { return DataDefinition.ParameterFields[0]; }
		}

		/// <summary>
		/// Gets the Parameter_startDate object of the loaded report.
		/// </summary>
		/// <value>The Parameter_startDate.</value>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_startDate
		{
			get { return DataDefinition.ParameterFields[1]; }
		}

		/// <summary>
		/// Gets the Parameter_endDate object of the loaded report.
		/// </summary>
		/// <value>The Parameter_endDate.</value>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_endDate
		{
			get { return DataDefinition.ParameterFields[2]; }
		}

		/// <summary>
		/// Gets the Parameter_OrganName object of the loaded report.
		/// </summary>
		/// <value>The Parameter_OrganName.</value>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_OrganName
		{
			get { return DataDefinition.ParameterFields[3]; }
		}

		/// <summary>
		/// Gets the Parameter_azDate object of the loaded report.
		/// </summary>
		/// <value>The Parameter_azDate.</value>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_azDate
		{
			get { return DataDefinition.ParameterFields[4]; }
		}

		/// <summary>
		/// Gets the Parameter_taDate object of the loaded report.
		/// </summary>
		/// <value>The Parameter_taDate.</value>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_taDate
		{
			get { return DataDefinition.ParameterFields[5]; }
		}


		#endregion
	}
	/// <summary>
	/// Cache wrapper that builds a fresh rptOrgan for each request. It reports itself as cacheable
	/// with the default timeout and does not share database logon.
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedrptOrgan : Component, ICachedReport
	{
		public CachedrptOrgan()
		{
		}

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
		{
			get{ return true; }
			set{ }
		}

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
		{
			get{ return false; }
			set{ }
		}
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }

		public virtual ReportDocument CreateReport()
		{
			rptOrgan rpt = new rptOrgan();
			// Passes the component's site along so a designer-hosted report resolves services the
			// same way.
			rpt.Site = this.Site;
			return rpt;
		}

		
		/// <summary>
		/// Returning null means no custom key, so the default cache key is used.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
		    return null;
		}
		
	}
}
