/*
 * Base for the custom reports. It holds the project and, optionally, one circuit or one external
 * load that a report covers, and derives from them the ordered circuits and loads to print and the
 * output file path. Subclasses supply the default file name and the render methods. The
 * constructor that takes a CompuTraceDataStore also builds ReportModel from the store's report
 * entities; the other constructors leave ReportModel unset. For both circuits and loads, a single
 * given item takes precedence, and otherwise the project's full set is used.
 */
using System;
using System.Linq;
using System.IO;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.Base.Metadata;
using Galvinia.Common.Base.FileAccess;
using System.Windows.Forms;
using IDataStore = Galvinia.Common.Base.Metadata.IMetadataItems;
using System.Drawing;

namespace Galvinia.Client.Model.Reports.CustomReports
{
    public abstract class CompuTraceReport
    {
        /// <summary>
        /// LighterGrey and LighterGray return the same shared colour, RGB 230,230,230.
        /// </summary>
        public static Color LighterGrey { get { return _LighterGrey; } }
        public static Color LighterGray { get { return _LighterGrey; } }
        private static Color _LighterGrey = Color.FromArgb(230, 230, 230);

        protected bool FitToPageWidth { get; set; }
        protected bool FitTo1PageWidthBy1Tall { get; set; }

        readonly Project m_ReportProject;
        readonly Project m_ReportDomainProject;
        public abstract string DefaultFileName { get; }

        /// <summary>
        /// A null circuit makes the report cover the project's successfully designed circuits.
        /// </summary>
        protected CompuTraceReport(Project project, Circuit circuit)
        {
            m_ReportProject = project;
            m_ReportCircuit = circuit;
            m_ReportLoad = null;
        }

        protected CompuTraceReport(Project project, Circuit circuit, CompuTraceDataStore compuTraceDataStore)
        {
            m_ReportProject = project;
            m_ReportCircuit = circuit;
            m_ReportLoad = null;
            ReportModel = new ReportingModel(compuTraceDataStore.GetReportEntities());
        }

        /// <summary>
        /// Load reports set no circuit, so path building uses no circuit name and AllReportCircuits
        /// falls back to the whole project.
        /// </summary>
        protected CompuTraceReport(Project project, ExternalLoadCircuit load)
        {
            m_ReportProject = project;
            m_ReportLoad = load;
            m_ReportCircuit = null;
        }

        public ReportingModel ReportModel { get; set; }
        public Project ReportProject { get { return m_ReportProject; } }
        public Project ReportDomainProject { get { return m_ReportDomainProject; } }

        readonly Circuit m_ReportCircuit;

        readonly Circuit m_ReportDomainCircuit;
        readonly ExternalLoadCircuit m_ReportLoad;
        protected Circuit ReportCircuit { get { return m_ReportCircuit; } }
        protected Circuit ReportDomainCircuit { get { return m_ReportDomainCircuit; } }
        protected ExternalLoadCircuit ReportLoad { get { return m_ReportLoad; } }

        /// <summary>
        /// Virtual so that a subclass can narrow the set; AllReportCircuits stays available as the
        /// unfiltered selection.
        /// </summary>
        public virtual IOrderedEnumerable<Circuit> ReportCircuits { get { return AllReportCircuits; } }

        
        public IOrderedEnumerable<Circuit> AllReportCircuits
        {
            get
            {
                if (ReportCircuit != null)
                {
                    // The single circuit is wrapped in a one-element array and ordered so the
                    // result has the same IOrderedEnumerable type as the project-wide branch.
                    return (new Circuit[] { ReportCircuit }).OrderBy(circuit => circuit.CircuitOrder);
                }

                // Only circuits in CircuitsDesignedSuccessfully are returned, in the order the
                // project's OrderCircuits gives.
                return ReportProject.OrderCircuits(ReportProject.CircuitsDesignedSuccessfully);
            }
        }
        public abstract string Render();
        public abstract string Render(string fileName);
        public abstract MemoryStream RenderToMemoryStream(MemoryStream memoryStream);
        public virtual IOrderedEnumerable<ExternalLoadCircuit> ReportLoads { get { return AllReportLoads; } }

        public IOrderedEnumerable<ExternalLoadCircuit> AllReportLoads
        {
            get
            {
                if (ReportLoad != null)
                {
                    return (new ExternalLoadCircuit[] { ReportLoad }).OrderBy(load => load.EntityOrder);
                }

                // Without a single load, the project's active external loads (queried with false)
                // are returned sorted by EntityOrder.
                return ReportProject.ActiveExternalLoads(false).OrderBy(load => load.EntityOrder);
            }
        }

        /// <summary>
        /// Uses the caller's file name as given; the folder comes from the user's default report
        /// location, the project name and, for single-circuit reports, the circuit name.
        /// </summary>
        protected string GetFullTempPath(string fileName)
        {
            IDataStore dataStore = MetadataItemsFactory.GetMetadataItems();
            string reportFileDefaultSaveLocation = dataStore.GetUserInformation().ReportFileDefaultSaveLocation;
            string exportCircuitName = (ReportCircuit != null ? ReportCircuit.Name : null);
            return ReportFileAccess.GetReportFullPath(reportFileDefaultSaveLocation, ReportProject.Name, exportCircuitName, fileName);
        }

        protected string GetFullTempPath()
        {
            IDataStore dataStore = MetadataItemsFactory.GetMetadataItems();
            string reportFileDefaultSaveLocation = dataStore.GetUserInformation().ReportFileDefaultSaveLocation;
            string exportCircuitName = (ReportCircuit != null ? ReportCircuit.Name : null);
            // The default name is prefixed with the project name, so project "P1" and default name
            // "Report" give "P1_Report".
            string fileName = string.Format("{0}_{1}", ReportProject.Name, DefaultFileName);
            return ReportFileAccess.GetReportFullPath(reportFileDefaultSaveLocation, ReportProject.Name, exportCircuitName, fileName);
        }

        /// <summary>
        /// Marked obsolete with error set to true, so any reference to it fails to compile.
        /// </summary>
        [Obsolete("use PaperSize.GetPaperSize() instead", true)]
        protected bool UseInternationalPaperSize
        {
            get
            {
                string strCurrentUser = SystemInformation.UserName;
                UserSetting user = DataStoreFactory.DefaultReferenceDataStore.UserSettings.FirstOrDefault(u => u.Username == strCurrentUser);
                if (user != null)
                {
                    // A matching user setting decides the result on its own; the project's
                    // standards agency is consulted only when no setting exists for the current
                    // Windows user.
                    return user.UserSettingDefaultPaperType != null && user.UserSettingDefaultPaperType.UserSettingDefaultPaperTypeID == 9;
                }

                if (ReportDomainProject == null)
                {
                    return false;
                }

                return ReportDomainProject.ElectricalStandardsAgency.EnumValue == e_ElectricalStandardsAgency.IEC_IECEx;
            }
        }
    }
}
