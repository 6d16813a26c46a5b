/*
 * Records one voltage-and-amperage switch rating for a local control, with a back-reference to
 * that CatalogPartLocalControl. Both ratings are non-nullable ints, so an unset value reads 0, and
 * no combination is validated here.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    #region "Interface"
    //-------------------------------------------------------------------------------------------------
    //CatalogPartControlSwitchRating------------------------------------------------------
    //-------------------------------------------------------------------------------------------------
    #region "Definition"

    /// <summary>
    /// CatalogPartControlSwitchRating
    /// </summary>
    [MetadataType(typeof(CatalogPartControlSwitchRatingMeta))]
    public class CatalogPartControlSwitchRating : ICompuTraceDataTransferEntity
    {
        #region "Fields"

        int _CatalogPartControlSwitchRatingID;
        /// <summary>
        /// The voltage has no unit in the name and no limit applied. The default of 0 is
        /// indistinguishable from an explicit 0.
        /// </summary>
        int _SwitchRatingVoltage;
        /// <summary>
        /// Stored independently of the voltage. For example, a row can hold 0 V with 10 A and it is
        /// kept as written.
        /// </summary>
        int _SwitchRatingAmperage;

        #endregion

        #region "Constructors"

        /// <summary>
        /// Member Creation Constructor.
        /// </summary>
        public CatalogPartControlSwitchRating()
        {
        }

        #endregion

        #region "Properties"

        /// <summary>
        /// CatalogPartControlSwitchRatingID: CatalogPartControlSwitchRatingID (Property of type int) 
        /// </summary>
        [DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public int CatalogPartControlSwitchRatingID
        {
            get { return _CatalogPartControlSwitchRatingID; }
            set { _CatalogPartControlSwitchRatingID = value; }
        }

        /// <summary>
        /// SwitchRatingVoltage: SwitchRatingVoltage (Property of type int) 
        /// </summary>
        [DataMember(Order = 2)]
        public int SwitchRatingVoltage
        {
            get { return _SwitchRatingVoltage; }
            set { _SwitchRatingVoltage = value; }
        }

        /// <summary>
        /// SwitchRatingAmperage: SwitchRatingAmperage (Property of type int) 
        /// </summary>
        [DataMember(Order = 3)]
        public int SwitchRatingAmperage
        {
            get { return _SwitchRatingAmperage; }
            set { _SwitchRatingAmperage = value; }
        }

        /// <summary>
        /// The link to the owning control, null until assigned. Assigning it changes only this row,
        /// not the control.
        /// </summary>
        CatalogPartLocalControl _CatalogPartLocalControl;
        [DataMember(Order = 4, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public CatalogPartLocalControl CatalogPartLocalControl
        {
            get { return _CatalogPartLocalControl; }
            set { _CatalogPartLocalControl = value; }
        }
        #endregion
    }

    /// <summary>
    /// CatalogPartControlSwitchRating
    /// </summary>
    public class CatalogPartControlSwitchRatingMeta
    {
    }
    #endregion
    #endregion
}
