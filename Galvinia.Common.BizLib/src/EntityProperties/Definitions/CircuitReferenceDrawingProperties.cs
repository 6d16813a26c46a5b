/*
 * Describes the searchable properties of a CircuitReferenceDrawing through one shared instance. It
 * has four text properties, two list properties for the drawing type, and an indexer keyed by
 * CircuitReferenceDrawing.PropertyMembers. Only the drawing number carries a custom rule: it must
 * be non-empty and unique among the drawings of the same circuit.
 */
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.Resources;

namespace Galvinia.Common.BizLib.EntityProperties.Definitions
{
    public sealed class CircuitReferenceDrawingProperties : AEntityProperties<CircuitReferenceDrawing>
    {
        #region Constructors
        private CircuitReferenceDrawingProperties() { }
        #endregion

        #region Implementation

        protected override IEnumerable<SearchableProperty<CircuitReferenceDrawing>> BooleanProperties
        {
            get { yield break; }
        }

        protected override IEnumerable<SearchableTextProperty<CircuitReferenceDrawing>> TextProperties
        {
            get
            {
                // The compound validator joins IsNotEmpty with a check over the owning circuit's
                // drawings. Any other drawing, meaning one with a different
                // CircuitReferenceDrawingID, that has an equal Number makes the result invalid
                // with the duplicate-number message. Example: drawings with IDs 1 and 2 are both
                // numbered "R-10"; validating ID 2 finds ID 1, Any is true, so the result is
                // false. The check reads referenceDrawing.Number rather than its number argument,
                // and it needs Circuit and its drawing collection to be set.
                yield return PropertyFactory.TextProperty((crd => crd.Number), 50,
                    ValidatorFactory.MakeCompoundValidator(ValidatorType.IsNotEmpty,
                        new Validator<CircuitReferenceDrawing>((referenceDrawing, number, context) => new ValidationResult(!referenceDrawing.Circuit.CircuitReferenceDrawings.Any(s => s.CircuitReferenceDrawingID != referenceDrawing.CircuitReferenceDrawingID && s.Number == referenceDrawing.Number),
                            ExternalMessages.UI_Validation_CircuitReferenceDrawing_DuplicateNumber))));
                // Revision and Received are capped at 20 characters and the type text at 50; none
                // of the three is validated.
                yield return PropertyFactory.TextProperty((crd => crd.Revision), 20, ValidatorType.None);
                yield return PropertyFactory.TextProperty((crd => crd.UserReferenceDrawingType), 50, ValidatorType.None);
                yield return PropertyFactory.TextProperty((crd => crd.Received), 20, ValidatorType.None);
            }
        }

        protected override IEnumerable<SearchableUnitProperty<CircuitReferenceDrawing>> UnitProperties
        {
            get { yield break; }
        }

        protected override IEnumerable<SearchableProperty<CircuitReferenceDrawing>> ListProperties
        {
            get
            {
                // The derived type is required through IsNotNull, whereas the stored
                // CircuitReferenceDrawingType below may be null. Both list entries display
                // ReferenceDrawingTypeName and use CircuitReferenceDrawingTypeID as their value.
                yield return PropertyFactory.ListProperty(s => s.DerivedCircuitReferenceDrawingType,
                                                            crdt => crdt.ReferenceDrawingTypeName,
                                                            crdt => crdt.CircuitReferenceDrawingTypeID,
                                                            ValidatorType.IsNotNull);

                yield return PropertyFactory.ListProperty(s => s.CircuitReferenceDrawingType,
                                                            crdt => crdt.ReferenceDrawingTypeName,
                                                            crdt => crdt.CircuitReferenceDrawingTypeID,
                                                            ValidatorType.None);
            }
        }

        /// <summary>
        /// Turns the enum member into its name and looks that name up through the inherited string
        /// indexer.
        /// </summary>
        public SearchableProperty<CircuitReferenceDrawing> this[CircuitReferenceDrawing.PropertyMembers propertyMember]
        {
            get { return base[propertyMember.ToString()]; }
        }
        #endregion

        #region Singleton

        private readonly static CircuitReferenceDrawingProperties s_Default = new CircuitReferenceDrawingProperties();
        public static CircuitReferenceDrawingProperties Default { get { return s_Default; } }

        #endregion
    }
}
