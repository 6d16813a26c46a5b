/*
 * Breaker is a data-transfer entity. It carries a breaker's Guid key, its number and control
 * point, three lists of related circuit, heater-set and external-load breaker records, and a
 * reference to its Panel. The constructor starts all three lists empty, and the DataMember orders
 * number the members 1 to 7 in declaration order. BreakerMeta, attached through MetadataType,
 * supplies the DtoSerialization setting for Panel, which the class itself doesn't declare.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
namespace Galvinia.Collaboration.Common.DataTransfer
{
        [MetadataType(typeof(BreakerMeta))]
        public class Breaker : ICompuTraceDataTransferEntity
    {
        /// <summary>
        /// Starting the three lists empty lets callers add related records straight away. The
        /// public setters can still replace a list with null afterwards.
        /// </summary>
        public Breaker()
        {
            _DesignCircuitBreakers_BreakerID = new List<DesignCircuitBreaker>();
            _DesignHeaterSetBreakers_BreakerID = new List<DesignHeaterSetBreaker>();
            _ExternalLoadCircuitBreakers_BreakerID = new List<ExternalLoadCircuitBreaker>();
        }
        private Guid _BreakerID;
        [DataMember(Order=1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1d)]
        public Guid BreakerID
        {
            get
            {
                return _BreakerID;
            }
            set
            {
                _BreakerID = value;
            }
        }
        private String _BreakerNumber;
        [DataMember(Order=2)]
        public String BreakerNumber
        {
            get
            {
                return _BreakerNumber;
            }
            set
            {
                _BreakerNumber = value;
            }
        }
        private String _ControlPoint;
        [DataMember(Order=3)]
        public String ControlPoint
        {
            get
            {
                return _ControlPoint;
            }
            set
            {
                _ControlPoint = value;
            }
        }
    private List<Galvinia.Collaboration.Common.DataTransfer.DesignCircuitBreaker> _DesignCircuitBreakers_BreakerID;
		/// <summary>
		/// EmitDefaultValue = false lets a serializer that honours DataMember skip this list when
		/// it is null. These collections carry no DtoSerialization attribute, unlike BreakerID.
		/// </summary>
		[DataMember(Order=4, EmitDefaultValue = false)]
    public List<DesignCircuitBreaker>				DesignCircuitBreakers_BreakerID				{
      get{ return _DesignCircuitBreakers_BreakerID; }
      set{ _DesignCircuitBreakers_BreakerID = value; }
    }
	private List<Galvinia.Collaboration.Common.DataTransfer.DesignHeaterSetBreaker> _DesignHeaterSetBreakers_BreakerID;
		[DataMember(Order=5, EmitDefaultValue = false)]
    public List<DesignHeaterSetBreaker>				DesignHeaterSetBreakers_BreakerID				{
      get{ return _DesignHeaterSetBreakers_BreakerID; }
      set{ _DesignHeaterSetBreakers_BreakerID = value; }
    }
	private List<Galvinia.Collaboration.Common.DataTransfer.ExternalLoadCircuitBreaker> _ExternalLoadCircuitBreakers_BreakerID;
		[DataMember(Order=6, EmitDefaultValue = false)]
    public List<ExternalLoadCircuitBreaker>				ExternalLoadCircuitBreakers_BreakerID				{
      get{ return _ExternalLoadCircuitBreakers_BreakerID; }
      set{ _ExternalLoadCircuitBreakers_BreakerID = value; }
    }
	private Galvinia.Collaboration.Common.DataTransfer.Panel _Panel;
		[DataMember(Order=7, EmitDefaultValue = false)]
    public Galvinia.Collaboration.Common.DataTransfer.Panel Panel	{
      get{ return _Panel; }
      set{ _Panel = value; }
    }
  }
  public class BreakerMeta 
  {
      /// <summary>
      /// Through MetadataType, DataAnnotations-aware code reads this attribute as belonging to
      /// Breaker.Panel, matched by property name. Panel is therefore marked Ignore, while BreakerID
      /// is marked Full.
      /// </summary>
      [DtoSerialization(e_DtoSerializationType.Ignore, Double.MaxValue)]
      public Panel Panel { get; set; }
    }
}
