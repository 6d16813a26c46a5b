/*
 * Lookup data-transfer object that names a coefficient type by integer key and name. The
 * CableCoefficient objects that use it are held in a list the constructor creates empty.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using Galvinia.Common.Base;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(CoefficientTypeMeta))]
    public partial class CoefficientType : ICompuTraceDataTransferEntity
    {
        private int _CoefficientTypeID;
        private string _CoefficientTypeName;
        private List<CableCoefficient> _CableCoefficients_CoefficientTypeID;
    
        public CoefficientType()
        {
            // Created up front so a fresh instance reports Count 0 instead of null.
            this._CableCoefficients_CoefficientTypeID = new List<CableCoefficient>();
        }
                                            
    	[DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public int CoefficientTypeID
        {
            get
            {
                return this._CoefficientTypeID;
            }
            set
            {
                this._CoefficientTypeID = value;
            }
        }
        
    	[DataMember(Order = 2)]
        public string CoefficientTypeName
        {
            get
            {
                return this._CoefficientTypeName;
            }
            set
            {
                this._CoefficientTypeName = value;
            }
        }
        
        /// <summary>
        /// This collection is marked KeyOnly with Double.MaxValue, unlike the unmarked
        /// back-reference lists in CircuitReferenceDrawingType and CircumferentialFixingTape.
        /// DataMember drops a null list and writes an empty one.
        /// </summary>
        [DataMember(Order = 3, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public List<CableCoefficient> CableCoefficients_CoefficientTypeID
        {
            get
            {
                return this._CableCoefficients_CoefficientTypeID;
            }
            set
            {
                this._CableCoefficients_CoefficientTypeID = value;
            }
        }
    }
    
    public class CoefficientTypeMeta
    {
        public CoefficientTypeMeta() {}
    }
}
