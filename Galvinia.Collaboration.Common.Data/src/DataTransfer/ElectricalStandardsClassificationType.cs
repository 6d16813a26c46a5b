/*
 * Carries one classification type: an integer key, a name, a label text and the list of agencies
 * that point at it through their ElectricalStandardsClassificationType property. The list and
 * those agency references are set independently, so a graph that fills both sides is cyclic.
 */
namespace Galvinia.Collaboration.Common.DataTransfer
{
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    [MetadataType(typeof(ElectricalStandardsClassificationTypeMeta))]
    public class ElectricalStandardsClassificationType : ICompuTraceDataTransferEntity
    {
        private List<ElectricalStandardsAgency> _ElectricalStandardsAgencies_ClassificationTypeID;

        /// <summary>
        /// Begins with an empty agency list, so a fresh instance does not report null there until a
        /// setter replaces it.
        /// </summary>
        public ElectricalStandardsClassificationType()
        {
            _ElectricalStandardsAgencies_ClassificationTypeID = new List<ElectricalStandardsAgency>();
        }

        #region Primitive Properties

        [DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1d)]
        public int ElectricalStandardsClassificationTypeID
        {
            get;
            set;
        }

        /// <summary>
        /// Name and label are separate strings, both null on a new instance.
        /// </summary>
        [DataMember(Order = 2)]
        public string ClassificationTypeName
        {
            get;
            set;
        }

        [DataMember(Order = 3)]
        public string ClassificationTypeLabelText
        {
            get;
            set;
        }

        #endregion

        #region Navigation Properties

        [DataMember(Order = 4, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public List<ElectricalStandardsAgency> ElectricalStandardsAgencies_ClassificationTypeID
        {
            get { return _ElectricalStandardsAgencies_ClassificationTypeID; }
            set { _ElectricalStandardsAgencies_ClassificationTypeID = value; }
        }

        #endregion

    }

    #region Metadata

    public class ElectricalStandardsClassificationTypeMeta
    {
    }

    #endregion
}
