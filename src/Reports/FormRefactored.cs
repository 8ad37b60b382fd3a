namespace ParkingPrj.Reports {
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;

    /// <summary>
    /// Typed wrapper over the embedded receipt and tag report; its properties expose parameters and
    /// sections by fixed position.
    /// </summary>
    public class rptReceiptTagEQ : ReportClass {
        /// <summary>
        /// Must match the embedded resource name, namespace included, or the layout cannot be
        /// loaded.
        /// </summary>
        public override string FullResourceName {
            get {
                return "ParkingPrj.Reports.rptReceiptTagEQ.rpt";
            }
            // Empty setters on these overrides keep the resource names and generator flag fixed
            // whatever is assigned.
            set {
            }
        }

        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }

        public override string ResourceName {
            get {
                return "rptReceiptTagEQ.rpt";
            }
            set {
            }
        }

        /// <summary>
        /// Parameter indexes follow the order inside the .rpt file, not the order of these
        /// properties: FromExitDate is 0, ToExitDate 1, AzDate 2, TaDate 3. Reordering parameters
        /// in the report file requires updating every index here.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_AzDate {
            get {
                return base.DataDefinition.ParameterFields[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_FromExitDate {
            get {
                return base.DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TaDate {
            get {
                return base.DataDefinition.ParameterFields[3];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ToExitDate {
            get {
                return base.DataDefinition.ParameterFields[1];
            }
        }

        /// <summary>
        /// Sections are likewise fetched by position 0 to 4; adding or removing a section in the
        /// layout shifts these and can raise an out-of-range error.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1 {
            get {
                return base.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 {
            get {
                return base.ReportDefinition.Sections[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section3 {
            get {
                return base.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 {
            get {
                return base.ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section5 {
            get {
                return base.ReportDefinition.Sections[4];
            }
        }
    }

    /// <summary>
    /// Typed wrapper over the embedded driver usage report, indexed the same positional way.
    /// </summary>
    public class rptKarKardMoshtarek : ReportClass {
        /// <summary>
        /// Must match the embedded resource name exactly, namespace included.
        /// </summary>
        public override string FullResourceName {
            get {
                return "ParkingPrj.Reports.rptKarKardMoshtarek.rpt";
            }
            set {
            }
        }

        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }

        public override string ResourceName {
            get {
                return "rptKarKardMoshtarek.rpt";
            }
            set {
            }
        }

        /// <summary>
        /// Positions here are idDriver 0, StartDate 1, EndDate 2, AzDate 3, TaDate 4, DriverCode 5,
        /// DriverName 6. Indexes are not shared with rptReceiptTagEQ, so AzDate is 3 here but 2
        /// there.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_AzDate {
            get {
                return base.DataDefinition.ParameterFields[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_DriverCode {
            get {
                return base.DataDefinition.ParameterFields[5];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_DriverName {
            get {
                return base.DataDefinition.ParameterFields[6];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_EndDate {
            get {
                return base.DataDefinition.ParameterFields[2];
            }
        }

        /// <summary>
        /// Index 0 is the first parameter; the report file's parameter order must stay in step with
        /// this list.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_idDriver {
            get {
                return base.DataDefinition.ParameterFields[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_StartDate {
            get {
                return base.DataDefinition.ParameterFields[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TaDate {
            get {
                return base.DataDefinition.ParameterFields[4];
            }
        }

        /// <summary>
        /// Five sections are assumed, fetched as positions 0 to 4; changing the section count in
        /// the layout breaks these accessors.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section1 {
            get {
                return base.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 {
            get {
                return base.ReportDefinition.Sections[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 {
            get {
                return base.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 {
            get {
                return base.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5 {
            get {
                return base.ReportDefinition.Sections[4];
            }
        }
    }
}
