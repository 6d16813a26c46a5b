using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.DataModels.Project;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// One MIQ heater of a series heater set: its cable, length, tag and place in the set, and the
    /// design segments it lies on.
    /// </summary>
    public class DesignMIQHeater : MIQHeaterDerivedProperties<DesignMIQHeater>, ICircuitStatus, ICircuitEntity, IKeyEntity<Guid>
    {
        private Guid _DesignMIQHeaterID;
        private Guid _designHeaterSetID;
        private int _cableID;
        private double _Length;
        private string _TagNumber;
        private int _HeaterOrder;

        private DesignHeaterSet _DesignHeaterSet;
        private Cable _Cable;
        private List<DesignSegmentMIQHeater> _DesignSegmentMIQHeaters = new List<DesignSegmentMIQHeater>();

        public static DesignMIQHeater CreateFromModel(DesignMIQHeaterModel other)
        {
            if (other != null)
            {
                return new DesignMIQHeater(other);
            }
            return null;
        }

        /// <summary>
        /// Copies the columns only; the heater set and the cable are attached later through
        /// SetDesignHeaterSet and SetCable.
        /// </summary>
        public DesignMIQHeater(DesignMIQHeaterModel other)
        {
            _DesignMIQHeaterID = other.DesignMIQHeaterID;
            _designHeaterSetID = other.DesignHeaterSetID;
            _cableID = other.CableID;
            _Length = other.Length;
            _TagNumber = other.TagNumber;
            _HeaterOrder = other.HeaterOrder;
        }

        public DesignMIQHeater() { }

        /// <summary>
        /// Builds the heater for an imported file; its cable is looked up across all cable
        /// families. The heater set is attached by the heater set that builds it.
        /// </summary>
        public DesignMIQHeater(Galvinia.Common.ImportExportObjects.Models.DesignMIQHeater dmh, IReferenceDataStore dataStore)
        {
            _DesignMIQHeaterID = dmh.DesignMIQHeaterID;
            _designHeaterSetID = dmh.DesignHeaterSetID;
            _cableID = dmh.CableID;
            _Length = dmh.Length;
            _TagNumber = dmh.TagNumber;
            _HeaterOrder = dmh.HeaterOrder;
            _Cable = dataStore.CableFamilies.SelectMany(c => c.Cables).FirstOrDefault(c => c.CableID == dmh.CableID);
        }

        internal void SetDesignHeaterSet(DesignHeaterSet designHeaterSet)
        {
            _DesignHeaterSet = designHeaterSet;
        }

        internal void SetCable(Cable cable)
        {
            _Cable = cable;
        }

        public enum PropertyMembers
        {
            DesignMIQHeaterID,
            Length,
            TagNumber,
            HeaterOrder,
            Cable,
            DesignHeaterSet
        }

        public Guid DesignMIQHeaterID
        {
            get { return _DesignMIQHeaterID; }
            set
            {
                if (_DesignMIQHeaterID != value)
                {
                    SendPropertyChanging();
                    _DesignMIQHeaterID = value;
                    SendPropertyChanged(nameof(DesignMIQHeaterID));
                }
            }
        }

        /// <summary>
        /// The linked heater set's and cable's IDs win over the ones copied from the model.
        /// </summary>
        public Guid DesignHeaterSetID => _DesignHeaterSet?.DesignHeaterSetID ?? _designHeaterSetID;

        public int CableID => _Cable?.CableID ?? _cableID;

        public double Length
        {
            get { return _Length; }
            set
            {
                if (_Length != value)
                {
                    SendPropertyChanging();
                    _Length = value;
                    SendPropertyChanged(nameof(Length));
                }
            }
        }

        public string TagNumber
        {
            get { return _TagNumber; }
            set
            {
                if (_TagNumber != value)
                {
                    SendPropertyChanging();
                    _TagNumber = value;
                    SendPropertyChanged(nameof(TagNumber));
                }
            }
        }

        public int HeaterOrder
        {
            get { return _HeaterOrder; }
            set
            {
                if (_HeaterOrder != value)
                {
                    SendPropertyChanging();
                    _HeaterOrder = value;
                    SendPropertyChanged(nameof(HeaterOrder));
                }
            }
        }

        public Cable Cable
        {
            get { return _Cable; }
            set
            {
                if (_Cable != value)
                {
                    SendPropertyChanging();
                    _Cable = value;
                    SendPropertyChanged(nameof(Cable));
                }
            }
        }

        [Parent]
        public DesignHeaterSet DesignHeaterSet
        {
            get { return _DesignHeaterSet; }
            set
            {
                var prevItem = _DesignHeaterSet;
                if (prevItem != value)
                {
                    SendPropertyChanging();
                    // The heater moves between the heater sets' lists, so both sides stay in step.
                    if (prevItem != null)
                    {
                        _DesignHeaterSet = null;
                        prevItem.DesignMIQHeaters.Remove(this);
                    }
                    _DesignHeaterSet = value;
                    if (value != null)
                    {
                        value.DesignMIQHeaters.Add(this);
                    }
                    SendPropertyChanged(nameof(DesignHeaterSet));
                }
            }
        }

        [Child]
        public List<DesignSegmentMIQHeater> DesignSegmentMIQHeaters
        {
            get { return _DesignSegmentMIQHeaters; }
            set { _DesignSegmentMIQHeaters = value; }
        }

        public ProjectCircuitStatus CircuitStatus { get; set; }

        public Guid ID => DesignMIQHeaterID;

        #region MIQHeaterDerivedProperties

        /// <summary>
        /// A designed heater takes its cold lead and disconnect from the connection's MIQ
        /// specification.
        /// </summary>
        protected internal override MIQQuickDisconnect BaseMIQQuickDisconnect => BaseConnection.ConnectionMIQSpecification.MIQQuickDisconnect;
        protected internal override MIQColdLeadSize BaseColdLeadSize => BaseConnection.ConnectionMIQSpecification.MIQColdLeadSize;
        protected internal override MIQColdLeadLength BaseColdLeadLength => BaseConnection.ConnectionMIQSpecification.MIQColdLeadLength;
        protected internal override Cable BaseCable => Cable;
        protected internal override Circuit BaseCircuit => BaseConnection.Circuit;
        protected internal override Connection BaseConnection => DesignHeaterSet.DesignConnection.Connection;
        protected internal override DesignHeaterSet BaseDesignHeaterSet => DesignHeaterSet;

        public override double BaseLength => Length;

        /// <summary>
        /// Not stored for a designed heater; it reads as Straight until set.
        /// </summary>
        public override e_MIQColdLeadStyle MIQColdLeadStyle { get; set; } = e_MIQColdLeadStyle.Straight;

        public override IEnumerable<DesignSegment> DesignSegments => DesignSegmentMIQHeaters.Select(dsmh => dsmh.DesignSegment);

        #endregion

        /// <summary>
        /// The segment links hang below the heater.
        /// </summary>
        protected override IEnumerable<IDataObjectsPropertyEvents> GetFlattenedListOfChildDomainObjects()
        {
            return DesignSegmentMIQHeaters;
        }
    }
}
