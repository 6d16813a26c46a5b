/*
 * Declares the searchable properties used to edit and check custom bill-of-materials catalog
 * parts, and each one only constrains the part's two text identifiers. Catalog number and part
 * number each take at most 50 characters and pass a compound check: not empty, and unique among
 * the context's catalog parts regardless of letter case. Boolean, unit and list properties are
 * declared empty, so the base class gets nothing from them. One shared instance is exposed through
 * Default, and callers look properties up by enum member through the indexer.
 */
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;

namespace Galvinia.Common.BizLib.EntityProperties.Definitions
{
    public sealed class CustomBoMProperties : AEntityProperties<SelectableCatalogPart>
    {
        #region Implementation

        /// <summary>
        /// No boolean, unit or list fields on a custom part are searchable or validated here.
        /// </summary>
        protected override IEnumerable<SearchableProperty<SelectableCatalogPart>> BooleanProperties
        {
            get { yield break; }
        }

        protected override IEnumerable<SearchableUnitProperty<SelectableCatalogPart>> UnitProperties
        {
            get { yield break; }
        }

        protected override IEnumerable<SearchableProperty<SelectableCatalogPart>> ListProperties
        {
            get { yield break; }
        }

        protected override IEnumerable<SearchableTextProperty<SelectableCatalogPart>> TextProperties
        {
            get
            {
                yield return PropertyFactory.TextProperty(
                    scp => scp.CatalogNumber,
                    50,
                    ValidatorFactory.MakeCompoundValidator(
                        ValidatorType.IsNotEmpty,
                        new Validator<SelectableCatalogPart>((catalogPart, name, context) =>
                        {
                            // The part being validated is skipped by matching CatalogPartID, so
                            // re-saving an unchanged part does not clash with itself; comparing
                            // upper-cased values makes "ab-1" and "AB-1" count as duplicates.
                            bool isValid =
                                !context.CatalogParts.Any(
                                    cp => (cp.CatalogPartID != catalogPart.CatalogPartID && cp.CatalogNumber.ToUpperInvariant() == catalogPart.CatalogNumber.ToUpperInvariant()));
                            string invalidReason = ExternalMessages.UI_Validation_CustomBoMEntries_CatalogPartNumber;
                            return new ValidationResult(isValid, invalidReason);
                        })
                    )
                );

                yield return PropertyFactory.TextProperty(
                    scp => scp.PartNumber,
                    50,
                    ValidatorFactory.MakeCompoundValidator(
                        ValidatorType.IsNotEmpty,
                        new Validator<SelectableCatalogPart>((catalogPart, name, context) =>
                        {
                            // Same duplicate rule as the catalog number, applied to PartNumber, so
                            // the two identifiers are checked independently.
                            bool isValid =
                                !context.CatalogParts.Any(
                                    cp => (cp.CatalogPartID != catalogPart.CatalogPartID && cp.PartNumber.ToUpperInvariant() == catalogPart.PartNumber.ToUpperInvariant()));
                            string invalidReason = ExternalMessages.UI_Validation_CustomBoMEntries_PartNumber;
                            return new ValidationResult(isValid, invalidReason);
                        })
                    )
                );
            }
        }

        #endregion Implementation

        #region Syntactic Sugar

        /// <summary>
        /// Syntactic sugar to grab the searchable property representation for the given property
        /// </summary>
        public new SearchableProperty<SelectableCatalogPart> this[SelectableCatalogPart.PropertyMembers propertyMember]
        {
            // Converts the enum member to its name and uses the base string-keyed lookup, so names
            // must match the registered property names.
            get { return this[propertyMember.ToString()]; }
        }

        #endregion Syntactic Sugar

        #region Singleton Pattern

        private static readonly CustomBoMProperties s_Default = new CustomBoMProperties();

        /// <summary>
        /// Get the singleton instance of <see cref="CustomBoMProperties"/>
        /// </summary>
        public static CustomBoMProperties Default
        {
            get { return s_Default; }
        }

        /// <summary>
        /// Private so Default stays the only instance.
        /// </summary>
        private CustomBoMProperties()
        {
        }

        #endregion Singleton Pattern
    }
}
