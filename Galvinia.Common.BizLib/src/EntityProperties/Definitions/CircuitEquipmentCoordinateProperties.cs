/*
 * Describes the searchable properties of a CircuitEquipmentCoordinate through one shared instance.
 * Its only property is a required drop-down list of coordinate types, and the boolean, text and
 * unit sequences are all empty. Unlike the breaker and reference-drawing definitions, it offers no
 * enum-keyed indexer, so callers reach properties only through what the base type exposes.
 */
using System.Collections.Generic;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;

namespace Galvinia.Common.BizLib.EntityProperties.Definitions
{
    public sealed class CircuitEquipmentCoordinateProperties : AEntityProperties<CircuitEquipmentCoordinate>
    {
        #region Constructors
        /// <summary>
        /// Private so that only this class creates instances; Default holds the one it makes.
        /// </summary>
        private CircuitEquipmentCoordinateProperties() { }
        #endregion

        #region Implementation

        protected override IEnumerable<SearchableProperty<CircuitEquipmentCoordinate>> BooleanProperties
        {
            get
            {
                yield break;
            }
        }

        protected override IEnumerable<SearchableTextProperty<CircuitEquipmentCoordinate>> TextProperties
        {
            get
            {
                yield break;
            }
        }

        protected override IEnumerable<SearchableUnitProperty<CircuitEquipmentCoordinate>> UnitProperties
        {
            get
            {
                yield break;
            }
        }

        protected override IEnumerable<SearchableProperty<CircuitEquipmentCoordinate>> ListProperties
        {
            get
            {
                // The list shows each coordinate type by EquipmentCoordinatesTypeName and
                // identifies it by CircuitEquipmentCoordinatesTypeID. IsNotNull makes a coordinate
                // with no type fail validation.
                yield return PropertyFactory.ListProperty(s => s.CircuitEquipmentCoordinatesType,
                                                            crdt => crdt.EquipmentCoordinatesTypeName,
                                                            crdt => crdt.CircuitEquipmentCoordinatesTypeID,
                                                            ValidatorType.IsNotNull);
            }
        }

        #endregion

        #region Singleton

        /// <summary>
        /// Built once at type initialization and never replaced.
        /// </summary>
        private readonly static CircuitEquipmentCoordinateProperties s_Default = new CircuitEquipmentCoordinateProperties();
        public static CircuitEquipmentCoordinateProperties Default { get { return s_Default; } }

        #endregion
    }
}
