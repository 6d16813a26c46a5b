/*
 * Holds one agency record as a data transfer object: an integer key, a name, two flags, lists of
 * related compatibilities, classes, projects and user settings, and a single classification type
 * reference. Every member is a plain auto-property or a field-backed accessor with no checks, so
 * whatever a caller assigns is kept as is. The class list and the classification type reference
 * pair with properties on ElectricalStandardsClass and ElectricalStandardsClassificationType, and
 * nothing here keeps the two sides in step.
 */
namespace Galvinia.Collaboration.Common.DataTransfer
{
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// The buddy metadata type is the empty ElectricalStandardsAgencyMeta, so it adds no data
    /// annotations to these properties.
    /// </summary>
    [MetadataType(typeof(ElectricalStandardsAgencyMeta))]
    public class ElectricalStandardsAgency : ICompuTraceDataTransferEntity
    {
        private List<Compatibility> _Compatibilities_ElectricalStandardsAgencyID;
        private List<ElectricalStandardsClass> _ElectricalStandardsClasses_ElectricalStandardsAgencyID;
        private List<Project> _Projects_ElectricalStandardsAgencyID;
        private List<UserSetting> _UserSettings_DefaultElectricalStandardsAgencyId;
        private ElectricalStandardsClassificationType _ElectricalStandardsClassificationType;

        /// <summary>
        /// Starts the four collections as empty lists so callers can add items at once; the
        /// classification type reference stays null until assigned.
        /// </summary>
        public ElectricalStandardsAgency()
        {
            _Compatibilities_ElectricalStandardsAgencyID = new List<Compatibility>();
            _ElectricalStandardsClasses_ElectricalStandardsAgencyID = new List<ElectricalStandardsClass>();
            _Projects_ElectricalStandardsAgencyID = new List<Project>();
            _UserSettings_DefaultElectricalStandardsAgencyId = new List<UserSetting>();
        }

        #region Primitive Properties

        /// <summary>
        /// The key comes first in DataMember order and is the only property in this class tagged
        /// Full with 1d; a new instance holds 0 until it is set.
        /// </summary>
        [DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1d)]
        public int ElectricalStandardsAgencyID
        {
            get;
            set;
        }

        [DataMember(Order = 2)]
        public string AreaName
        {
            get;
            set;
        }

        [DataMember(Order = 3)]
        public bool AutoignitionTempEnabled
        {
            get;
            set;
        }

        [DataMember(Order = 4)]
        public bool UseAlphaTClasses
        {
            get;
            set;
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// EmitDefaultValue false marks a null list to be left out rather than written; the setter
        /// accepts null and replaces the list made in the constructor.
        /// </summary>
        [DataMember(Order = 5, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public List<Compatibility> Compatibilities_ElectricalStandardsAgencyID
        {
            get { return _Compatibilities_ElectricalStandardsAgencyID; }
            set { _Compatibilities_ElectricalStandardsAgencyID = value; }
        }

        [DataMember(Order = 6, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public List<ElectricalStandardsClass> ElectricalStandardsClasses_ElectricalStandardsAgencyID
        {
            get { return _ElectricalStandardsClasses_ElectricalStandardsAgencyID; }
            set { _ElectricalStandardsClasses_ElectricalStandardsAgencyID = value; }
        }

        /// <summary>
        /// Unlike the other navigation members here, Projects carries no DtoSerialization
        /// attribute.
        /// </summary>
        [DataMember(Order = 7, EmitDefaultValue = false)]
        public List<Project> Projects_ElectricalStandardsAgencyID
        {
            get { return _Projects_ElectricalStandardsAgencyID; }
            set { _Projects_ElectricalStandardsAgencyID = value; }
        }

        [DataMember(Order = 8, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public List<UserSetting> UserSettings_DefaultElectricalStandardsAgencyId
        {
            get { return _UserSettings_DefaultElectricalStandardsAgencyId; }
            set { _UserSettings_DefaultElectricalStandardsAgencyId = value; }
        }

        /// <summary>
        /// A single reference rather than a list; assigning it does not add this agency to the
        /// type's ElectricalStandardsAgencies_ClassificationTypeID list.
        /// </summary>
        [DataMember(Order = 9, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public ElectricalStandardsClassificationType ElectricalStandardsClassificationType
        {
            get { return _ElectricalStandardsClassificationType; }
            set { _ElectricalStandardsClassificationType = value; }
        }

        #endregion

    }

    #region Metadata

    public class ElectricalStandardsAgencyMeta
    {
    }

    #endregion
}
