/*
 * Records one switch rating for a local control: an amperage paired with the highest ambient
 * temperature it applies to. Each row points to its CatalogPartLocalControl through a plain
 * reference, and the values are stored with no range checks.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    #region "Interface"
    //-------------------------------------------------------------------------------------------------
    //CatalogPartControlMaxAmbientSwitchRating-------------------------------------------------------
    //-------------------------------------------------------------------------------------------------
    #region "Definition"

    /// <summary>
    /// CatalogPartControlMaxAmbientSwitchRating
    /// </summary>
    [MetadataType(typeof(CatalogPartControlMaxAmbientSwitchRatingMeta))]
    public class CatalogPartControlMaxAmbientSwitchRating : ICompuTraceDataTransferEntity
    {
        #region "Fields"

        int _CatalogPartControlMaxAmbientSwitchRatingID;
        /// <summary>
        /// Only a Celsius value is kept here, unlike CatalogPart's F/C pairs. Because the type is
        /// non-nullable int, 0 is both the unset default and a real temperature, so "not given"
        /// cannot be told from 0 °C.
        /// </summary>
        int _SwitchRatingMaxAmbientTempC;
        /// <summary>
        /// Whole amps as a non-nullable int, defaulting to 0. Nothing relates it to the temperature
        /// above beyond being stored in the same row.
        /// </summary>
        int _SwitchRatingAmperage;

        #endregion

        #region "Constructors"

        /// <summary>
        /// Member Creation Constructor.
        /// </summary>
        public CatalogPartControlMaxAmbientSwitchRating()
        {
        }

        #endregion

        #region "Properties"

        /// <summary>
        /// CatalogPartControlMaxAmbientSwitchRatingID: CatalogPartControlMaxAmbientSwitchRatingID (Property of type int) 
        /// </summary>
        [DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public int CatalogPartControlMaxAmbientSwitchRatingID
        {
            get { return _CatalogPartControlMaxAmbientSwitchRatingID; }
            set { _CatalogPartControlMaxAmbientSwitchRatingID = value; }
        }

        /// <summary>
        /// SwitchRatingMaxAmbientTempC: SwitchRatingMaxAmbientTempC (Property of type int) 
        /// </summary>
        [DataMember(Order = 2)]
        public int SwitchRatingMaxAmbientTempC
        {
            get { return _SwitchRatingMaxAmbientTempC; }
            set { _SwitchRatingMaxAmbientTempC = value; }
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
        /// The owning local control. It may be null, and setting it does not register this rating
        /// with that control.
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
    /// CatalogPartControlMaxAmbientSwitchRating
    /// </summary>
    public class CatalogPartControlMaxAmbientSwitchRatingMeta
    {
    }
    #endregion
    #endregion
}
