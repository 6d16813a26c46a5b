/*
 * Adds a Get and a GetOrDefault extension method for each LINQ to SQL entity table, so a caller
 * can fetch one row by its identifying column or columns with table.Get(key) or
 * table.GetOrDefault(key). Each method builds a query expression over the Table<T>. LINQ to SQL
 * turns that into a SQL WHERE clause, with the argument passed as a parameter, and the query runs
 * at once through Single or SingleOrDefault. Get needs exactly one matching row and throws
 * InvalidOperationException for none or for several. GetOrDefault returns null when no row matches
 * but still throws when several do. The methods hold no state, and each query runs on whatever
 * DataContext owns the table passed in.
 */
using System;
using System.Data.Linq;
using System.Linq;

namespace Galvinia.Common.DataAccess
{
    #region Static Members
    /// <summary>
    /// Contains only extension methods. Overload resolution picks the right Get or GetOrDefault
    /// from the receiver's Table&lt;T&gt; type, because each closed Table&lt;T&gt; is a separate
    /// type. A new entity therefore needs its own pair here before table.Get(key) compiles for it.
    /// A key of the wrong type, such as an int passed to a table keyed by Guid, fails at compile
    /// time rather than binding to another entity's overload.
    /// </summary>
    public static class CompuTraceEntityTableAccessors
    {
        /// <summary>
        /// Matches on the Guid column UserID. Single runs the query and returns the one row. With
        /// zero matching rows, or with two or more, it throws InvalidOperationException instead of
        /// returning.
        /// </summary>
        public static User Get(this Table<User> table, Guid UserID)
        {
            return (from entity in table
                    where
                    entity.UserID == UserID
                    select entity).Single();
        }
        /// <summary>
        /// Suits lookups where the user may be absent. No match gives null, so callers must check
        /// the result before dereferencing it. Two rows sharing the UserID still throw, just as in
        /// Get.
        /// </summary>
        public static User GetOrDefault(this Table<User> table, Guid UserID)
        {
            return (from entity in table
                    where
                    entity.UserID == UserID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Lookup by an int key. For AluminumTapeID 12 the generated SQL filters on 12, and Single
        /// materialises the one returned row as an entity. Under the context's default object
        /// tracking, that entity is tracked by the owning DataContext.
        /// </summary>
        public static AluminumTape Get(this Table<AluminumTape> table, int AluminumTapeID)
        {
            return (from entity in table
                    where
                    entity.AluminumTapeID == AluminumTapeID
                    select entity).Single();
        }
        /// <summary>
        /// Uses the same filter as Get. Only the zero-row case differs: it yields null rather than
        /// an exception.
        /// </summary>
        public static AluminumTape GetOrDefault(this Table<AluminumTape> table, int AluminumTapeID)
        {
            return (from entity in table
                    where
                    entity.AluminumTapeID == AluminumTapeID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Throws if no row has this AnalysisTypeID. It fits callers that treat a missing row as an
        /// error, not as a normal outcome.
        /// </summary>
        public static AnalysisType Get(this Table<AnalysisType> table, int AnalysisTypeID)
        {
            return (from entity in table
                    where
                    entity.AnalysisTypeID == AnalysisTypeID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null for an AnalysisTypeID with no row at query time. A second row with the same
        /// ID makes SingleOrDefault throw rather than pick one.
        /// </summary>
        public static AnalysisType GetOrDefault(this Table<AnalysisType> table, int AnalysisTypeID)
        {
            return (from entity in table
                    where
                    entity.AnalysisTypeID == AnalysisTypeID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Guid-keyed lookup. The database compares the whole Guid for equality, so only a row
        /// holding that exact value qualifies.
        /// </summary>
        public static BillOfMaterialsEntry Get(this Table<BillOfMaterialsEntry> table, Guid BillOfMaterialsEntryID)
        {
            return (from entity in table
                    where
                    entity.BillOfMaterialsEntryID == BillOfMaterialsEntryID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null for any BillOfMaterialsEntryID that has no row when the query runs. Callers
        /// must handle that null before reading members.
        /// </summary>
        public static BillOfMaterialsEntry GetOrDefault(this Table<BillOfMaterialsEntry> table, Guid BillOfMaterialsEntryID)
        {
            return (from entity in table
                    where
                    entity.BillOfMaterialsEntryID == BillOfMaterialsEntryID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// The parameter shares its name with the property. Inside the where clause,
        /// entity.BillOfMaterialsExternalLoadEntryID is the column and the bare name is the
        /// captured argument, which LINQ to SQL sends as a query parameter instead of splicing it
        /// into the SQL text.
        /// </summary>
        public static BillOfMaterialsExternalLoadEntry Get(this Table<BillOfMaterialsExternalLoadEntry> table, Guid BillOfMaterialsExternalLoadEntryID)
        {
            return (from entity in table
                    where
                    entity.BillOfMaterialsExternalLoadEntryID == BillOfMaterialsExternalLoadEntryID
                    select entity).Single();
        }
        /// <summary>
        /// Same parameterised filter as Get. No match returns null; duplicates throw
        /// InvalidOperationException.
        /// </summary>
        public static BillOfMaterialsExternalLoadEntry GetOrDefault(this Table<BillOfMaterialsExternalLoadEntry> table, Guid BillOfMaterialsExternalLoadEntryID)
        {
            return (from entity in table
                    where
                    entity.BillOfMaterialsExternalLoadEntryID == BillOfMaterialsExternalLoadEntryID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Single also checks uniqueness. If the table ever held two rows with this ID, the call
        /// fails instead of silently picking one, as First would.
        /// </summary>
        public static BillOfMaterialsSpecialEntry Get(this Table<BillOfMaterialsSpecialEntry> table, Guid BillOfMaterialsSpecialEntryID)
        {
            return (from entity in table
                    where
                    entity.BillOfMaterialsSpecialEntryID == BillOfMaterialsSpecialEntryID
                    select entity).Single();
        }
        /// <summary>
        /// Null on no match. The duplicate check from SingleOrDefault still applies, so this is no
        /// looser than Get about repeated IDs.
        /// </summary>
        public static BillOfMaterialsSpecialEntry GetOrDefault(this Table<BillOfMaterialsSpecialEntry> table, Guid BillOfMaterialsSpecialEntryID)
        {
            return (from entity in table
                    where
                    entity.BillOfMaterialsSpecialEntryID == BillOfMaterialsSpecialEntryID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Runs the query inside the method, so the caller receives a materialised entity, not a
        /// deferred query. The owning DataContext must not be disposed before the call, or LINQ to
        /// SQL throws ObjectDisposedException.
        /// </summary>
        public static Breaker Get(this Table<Breaker> table, Guid BreakerID)
        {
            return (from entity in table
                    where
                    entity.BreakerID == BreakerID
                    select entity).Single();
        }
        /// <summary>
        /// Gives null when no Breaker row has this Guid. Because execution happens here, a later
        /// change to the table does not alter the returned value.
        /// </summary>
        public static Breaker GetOrDefault(this Table<Breaker> table, Guid BreakerID)
        {
            return (from entity in table
                    where
                    entity.BreakerID == BreakerID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// For example, calling Get with CableID 3 when no cable row holds 3 throws
        /// InvalidOperationException. GetOrDefault with the same argument returns null.
        /// </summary>
        public static Cable Get(this Table<Cable> table, int CableID)
        {
            return (from entity in table
                    where
                    entity.CableID == CableID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null when CableID is not present, so a caller can test for existence without
        /// catching Get's exception.
        /// </summary>
        public static Cable GetOrDefault(this Table<Cable> table, int CableID)
        {
            return (from entity in table
                    where
                    entity.CableID == CableID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Int lookup on CableCoefficientID. An entity is returned only when exactly one row
        /// matches; any other count throws.
        /// </summary>
        public static CableCoefficient Get(this Table<CableCoefficient> table, int CableCoefficientID)
        {
            return (from entity in table
                    where
                    entity.CableCoefficientID == CableCoefficientID
                    select entity).Single();
        }
        /// <summary>
        /// Null-returning variant for a CableCoefficientID that may not exist. Several matches
        /// still throw.
        /// </summary>
        public static CableCoefficient GetOrDefault(this Table<CableCoefficient> table, int CableCoefficientID)
        {
            return (from entity in table
                    where
                    entity.CableCoefficientID == CableCoefficientID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Filters on CableFamilyID. With tracking on, asking the same DataContext twice for the
        /// same ID returns the same entity instance, because of LINQ to SQL's identity map.
        /// </summary>
        public static CableFamily Get(this Table<CableFamily> table, int CableFamilyID)
        {
            return (from entity in table
                    where
                    entity.CableFamilyID == CableFamilyID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null if the CableFamilyID has no row; otherwise it returns the single matching
        /// family.
        /// </summary>
        public static CableFamily GetOrDefault(this Table<CableFamily> table, int CableFamilyID)
        {
            return (from entity in table
                    where
                    entity.CableFamilyID == CableFamilyID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Throws unless exactly one CableFamilyCertification row has the given ID. For ID 5 with
        /// no row, the exception surfaces at this call, not later.
        /// </summary>
        public static CableFamilyCertification Get(this Table<CableFamilyCertification> table, int CableFamilyCertificationID)
        {
            return (from entity in table
                    where
                    entity.CableFamilyCertificationID == CableFamilyCertificationID
                    select entity).Single();
        }
        /// <summary>
        /// For an unknown CableFamilyCertificationID this gives null and no exception.
        /// </summary>
        public static CableFamilyCertification GetOrDefault(this Table<CableFamilyCertification> table, int CableFamilyCertificationID)
        {
            return (from entity in table
                    where
                    entity.CableFamilyCertificationID == CableFamilyCertificationID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches on CableFamilyCertificationCompatibilityID. The result is the tracked entity, so
        /// edits to it are saved only when that same DataContext submits changes.
        /// </summary>
        public static CableFamilyCertificationCompatibility Get(this Table<CableFamilyCertificationCompatibility> table, int CableFamilyCertificationCompatibilityID)
        {
            return (from entity in table
                    where
                    entity.CableFamilyCertificationCompatibilityID == CableFamilyCertificationCompatibilityID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null when no compatibility row has the ID. Duplicate IDs throw.
        /// </summary>
        public static CableFamilyCertificationCompatibility GetOrDefault(this Table<CableFamilyCertificationCompatibility> table, int CableFamilyCertificationCompatibilityID)
        {
            return (from entity in table
                    where
                    entity.CableFamilyCertificationCompatibilityID == CableFamilyCertificationCompatibilityID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Lookup by CablePartID. Zero or multiple rows raise InvalidOperationException from
        /// Single.
        /// </summary>
        public static CablePart Get(this Table<CablePart> table, int CablePartID)
        {
            return (from entity in table
                    where
                    entity.CablePartID == CablePartID
                    select entity).Single();
        }
        /// <summary>
        /// Null for a CablePartID with no row, so the caller decides how to handle absence.
        /// </summary>
        public static CablePart GetOrDefault(this Table<CablePart> table, int CablePartID)
        {
            return (from entity in table
                    where
                    entity.CablePartID == CablePartID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Filters on CablePartTClassCompatibilityID, an int. Exactly one row must match.
        /// </summary>
        public static CablePartTClassCompatibility Get(this Table<CablePartTClassCompatibility> table, int CablePartTClassCompatibilityID)
        {
            return (from entity in table
                    where
                    entity.CablePartTClassCompatibilityID == CablePartTClassCompatibilityID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null on no match, and throws on more than one.
        /// </summary>
        public static CablePartTClassCompatibility GetOrDefault(this Table<CablePartTClassCompatibility> table, int CablePartTClassCompatibilityID)
        {
            return (from entity in table
                    where
                    entity.CablePartTClassCompatibilityID == CablePartTClassCompatibilityID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Filters on CatalogPartID. Other tables below are also looked up by a column named
        /// CatalogPartID, but each overload queries only its own table.
        /// </summary>
        public static CatalogPart Get(this Table<CatalogPart> table, int CatalogPartID)
        {
            return (from entity in table
                    where
                    entity.CatalogPartID == CatalogPartID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null when no CatalogPart row holds this ID.
        /// </summary>
        public static CatalogPart GetOrDefault(this Table<CatalogPart> table, int CatalogPartID)
        {
            return (from entity in table
                    where
                    entity.CatalogPartID == CatalogPartID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Int lookup on CatalogPartCableFamilyCompatibilityID. A missing row throws.
        /// </summary>
        public static CatalogPartCableFamilyCompatibility Get(this Table<CatalogPartCableFamilyCompatibility> table, int CatalogPartCableFamilyCompatibilityID)
        {
            return (from entity in table
                    where
                    entity.CatalogPartCableFamilyCompatibilityID == CatalogPartCableFamilyCompatibilityID
                    select entity).Single();
        }
        /// <summary>
        /// Same query as Get. An absent ID gives null rather than an exception.
        /// </summary>
        public static CatalogPartCableFamilyCompatibility GetOrDefault(this Table<CatalogPartCableFamilyCompatibility> table, int CatalogPartCableFamilyCompatibilityID)
        {
            return (from entity in table
                    where
                    entity.CatalogPartCableFamilyCompatibilityID == CatalogPartCableFamilyCompatibilityID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Requires exactly one CatalogPartCertificationCompatibility row with the ID, or it throws
        /// InvalidOperationException.
        /// </summary>
        public static CatalogPartCertificationCompatibility Get(this Table<CatalogPartCertificationCompatibility> table, int CatalogPartCertificationCompatibilityID)
        {
            return (from entity in table
                    where
                    entity.CatalogPartCertificationCompatibilityID == CatalogPartCertificationCompatibilityID
                    select entity).Single();
        }
        /// <summary>
        /// Null for an absent ID. Two matches throw.
        /// </summary>
        public static CatalogPartCertificationCompatibility GetOrDefault(this Table<CatalogPartCertificationCompatibility> table, int CatalogPartCertificationCompatibilityID)
        {
            return (from entity in table
                    where
                    entity.CatalogPartCertificationCompatibilityID == CatalogPartCertificationCompatibilityID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches on CatalogPartControlMaxAmbientSwitchRatingID. Only a single matching row is
        /// accepted.
        /// </summary>
        public static CatalogPartControlMaxAmbientSwitchRating Get(this Table<CatalogPartControlMaxAmbientSwitchRating> table, int CatalogPartControlMaxAmbientSwitchRatingID)
        {
            return (from entity in table
                    where
                    entity.CatalogPartControlMaxAmbientSwitchRatingID == CatalogPartControlMaxAmbientSwitchRatingID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null when the rating ID has no row.
        /// </summary>
        public static CatalogPartControlMaxAmbientSwitchRating GetOrDefault(this Table<CatalogPartControlMaxAmbientSwitchRating> table, int CatalogPartControlMaxAmbientSwitchRatingID)
        {
            return (from entity in table
                    where
                    entity.CatalogPartControlMaxAmbientSwitchRatingID == CatalogPartControlMaxAmbientSwitchRatingID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Lookup on CatalogPartControlSwitchRatingID. Zero rows throw, as do two or more.
        /// </summary>
        public static CatalogPartControlSwitchRating Get(this Table<CatalogPartControlSwitchRating> table, int CatalogPartControlSwitchRatingID)
        {
            return (from entity in table
                    where
                    entity.CatalogPartControlSwitchRatingID == CatalogPartControlSwitchRatingID
                    select entity).Single();
        }
        /// <summary>
        /// Null-returning form for an ID that may be absent.
        /// </summary>
        public static CatalogPartControlSwitchRating GetOrDefault(this Table<CatalogPartControlSwitchRating> table, int CatalogPartControlSwitchRatingID)
        {
            return (from entity in table
                    where
                    entity.CatalogPartControlSwitchRatingID == CatalogPartControlSwitchRatingID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Filters on CatalogPartControlSwitchTypeID. The query runs at once and returns one
        /// tracked entity.
        /// </summary>
        public static CatalogPartControlSwitchType Get(this Table<CatalogPartControlSwitchType> table, int CatalogPartControlSwitchTypeID)
        {
            return (from entity in table
                    where
                    entity.CatalogPartControlSwitchTypeID == CatalogPartControlSwitchTypeID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null if no switch type row carries the ID.
        /// </summary>
        public static CatalogPartControlSwitchType GetOrDefault(this Table<CatalogPartControlSwitchType> table, int CatalogPartControlSwitchTypeID)
        {
            return (from entity in table
                    where
                    entity.CatalogPartControlSwitchTypeID == CatalogPartControlSwitchTypeID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches CatalogPartControlTypeID. Missing or repeated IDs throw.
        /// </summary>
        public static CatalogPartControlType Get(this Table<CatalogPartControlType> table, int CatalogPartControlTypeID)
        {
            return (from entity in table
                    where
                    entity.CatalogPartControlTypeID == CatalogPartControlTypeID
                    select entity).Single();
        }
        /// <summary>
        /// Gives null instead of throwing when the control type ID is absent.
        /// </summary>
        public static CatalogPartControlType GetOrDefault(this Table<CatalogPartControlType> table, int CatalogPartControlTypeID)
        {
            return (from entity in table
                    where
                    entity.CatalogPartControlTypeID == CatalogPartControlTypeID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Lookup on CatalogPartImageID. The whole entity row is fetched, so every column of the
        /// image row comes back with it.
        /// </summary>
        public static CatalogPartImage Get(this Table<CatalogPartImage> table, int CatalogPartImageID)
        {
            return (from entity in table
                    where
                    entity.CatalogPartImageID == CatalogPartImageID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null when no image row has the ID.
        /// </summary>
        public static CatalogPartImage GetOrDefault(this Table<CatalogPartImage> table, int CatalogPartImageID)
        {
            return (from entity in table
                    where
                    entity.CatalogPartImageID == CatalogPartImageID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches on CatalogPartID rather than a column named after this entity. Get succeeds only
        /// when exactly one CatalogPartLocalControl row carries that CatalogPartID. For instance,
        /// two rows sharing CatalogPartID 7 make both methods throw.
        /// </summary>
        public static CatalogPartLocalControl Get(this Table<CatalogPartLocalControl> table, int CatalogPartID)
        {
            return (from entity in table
                    where
                    entity.CatalogPartID == CatalogPartID
                    select entity).Single();
        }
        /// <summary>
        /// With no row for the CatalogPartID this returns null. Several rows for it still throw.
        /// </summary>
        public static CatalogPartLocalControl GetOrDefault(this Table<CatalogPartLocalControl> table, int CatalogPartID)
        {
            return (from entity in table
                    where
                    entity.CatalogPartID == CatalogPartID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Filters on CatalogPartLocalControlGroupID. Exactly one row must match.
        /// </summary>
        public static CatalogPartLocalControlGroup Get(this Table<CatalogPartLocalControlGroup> table, int CatalogPartLocalControlGroupID)
        {
            return (from entity in table
                    where
                    entity.CatalogPartLocalControlGroupID == CatalogPartLocalControlGroupID
                    select entity).Single();
        }
        /// <summary>
        /// Null for an unknown group ID.
        /// </summary>
        public static CatalogPartLocalControlGroup GetOrDefault(this Table<CatalogPartLocalControlGroup> table, int CatalogPartLocalControlGroupID)
        {
            return (from entity in table
                    where
                    entity.CatalogPartLocalControlGroupID == CatalogPartLocalControlGroupID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches on CatalogPartID, the same column name used for CatalogPartLocalControl. The two
        /// overloads stay distinct because their table types differ. Get throws unless exactly one
        /// sensor row holds the ID.
        /// </summary>
        public static CatalogPartSensor Get(this Table<CatalogPartSensor> table, int CatalogPartID)
        {
            return (from entity in table
                    where
                    entity.CatalogPartID == CatalogPartID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null when no sensor row has this CatalogPartID.
        /// </summary>
        public static CatalogPartSensor GetOrDefault(this Table<CatalogPartSensor> table, int CatalogPartID)
        {
            return (from entity in table
                    where
                    entity.CatalogPartID == CatalogPartID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Lookup on CatalogPartSensorCompatibilityID. Zero or several rows throw
        /// InvalidOperationException.
        /// </summary>
        public static CatalogPartSensorCompatibility Get(this Table<CatalogPartSensorCompatibility> table, int CatalogPartSensorCompatibilityID)
        {
            return (from entity in table
                    where
                    entity.CatalogPartSensorCompatibilityID == CatalogPartSensorCompatibilityID
                    select entity).Single();
        }
        /// <summary>
        /// Null on no match. Duplicates throw.
        /// </summary>
        public static CatalogPartSensorCompatibility GetOrDefault(this Table<CatalogPartSensorCompatibility> table, int CatalogPartSensorCompatibilityID)
        {
            return (from entity in table
                    where
                    entity.CatalogPartSensorCompatibilityID == CatalogPartSensorCompatibilityID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Filters on CatalogPartTypeID. It returns the single row or throws.
        /// </summary>
        public static CatalogPartType Get(this Table<CatalogPartType> table, int CatalogPartTypeID)
        {
            return (from entity in table
                    where
                    entity.CatalogPartTypeID == CatalogPartTypeID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null if the type ID has no row.
        /// </summary>
        public static CatalogPartType GetOrDefault(this Table<CatalogPartType> table, int CatalogPartTypeID)
        {
            return (from entity in table
                    where
                    entity.CatalogPartTypeID == CatalogPartTypeID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Int lookup on ChemicalExposureID. A missing row surfaces as an exception at this call.
        /// </summary>
        public static ChemicalExposure Get(this Table<ChemicalExposure> table, int ChemicalExposureID)
        {
            return (from entity in table
                    where
                    entity.ChemicalExposureID == ChemicalExposureID
                    select entity).Single();
        }
        /// <summary>
        /// Gives null for an absent ChemicalExposureID.
        /// </summary>
        public static ChemicalExposure GetOrDefault(this Table<ChemicalExposure> table, int ChemicalExposureID)
        {
            return (from entity in table
                    where
                    entity.ChemicalExposureID == ChemicalExposureID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Guid lookup on CircuitID. Several other overloads also filter on a CircuitID column, but
        /// each one reads only the table it extends.
        /// </summary>
        public static Circuit Get(this Table<Circuit> table, Guid CircuitID)
        {
            return (from entity in table
                    where
                    entity.CircuitID == CircuitID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null when no circuit has this Guid.
        /// </summary>
        public static Circuit GetOrDefault(this Table<Circuit> table, Guid CircuitID)
        {
            return (from entity in table
                    where
                    entity.CircuitID == CircuitID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Filters on CircuitBreakerTypeID. Exactly one row is required.
        /// </summary>
        public static CircuitBreakerType Get(this Table<CircuitBreakerType> table, int CircuitBreakerTypeID)
        {
            return (from entity in table
                    where
                    entity.CircuitBreakerTypeID == CircuitBreakerTypeID
                    select entity).Single();
        }
        /// <summary>
        /// Null when the breaker type ID is absent.
        /// </summary>
        public static CircuitBreakerType GetOrDefault(this Table<CircuitBreakerType> table, int CircuitBreakerTypeID)
        {
            return (from entity in table
                    where
                    entity.CircuitBreakerTypeID == CircuitBreakerTypeID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches CircuitConfigurationID. Zero or multiple rows throw.
        /// </summary>
        public static CircuitConfiguration Get(this Table<CircuitConfiguration> table, int CircuitConfigurationID)
        {
            return (from entity in table
                    where
                    entity.CircuitConfigurationID == CircuitConfigurationID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null instead of throwing for an unknown configuration ID.
        /// </summary>
        public static CircuitConfiguration GetOrDefault(this Table<CircuitConfiguration> table, int CircuitConfigurationID)
        {
            return (from entity in table
                    where
                    entity.CircuitConfigurationID == CircuitConfigurationID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// The entity type is CircuitEquipmentCoordinate, while its key column is
        /// CircuitEquipmentCoordinatesID. The where clause must use the property name exactly as
        /// the entity declares it, or the code does not compile.
        /// </summary>
        public static CircuitEquipmentCoordinate Get(this Table<CircuitEquipmentCoordinate> table, Guid CircuitEquipmentCoordinatesID)
        {
            return (from entity in table
                    where
                    entity.CircuitEquipmentCoordinatesID == CircuitEquipmentCoordinatesID
                    select entity).Single();
        }
        /// <summary>
        /// Null for an absent Guid. Repeated IDs throw.
        /// </summary>
        public static CircuitEquipmentCoordinate GetOrDefault(this Table<CircuitEquipmentCoordinate> table, Guid CircuitEquipmentCoordinatesID)
        {
            return (from entity in table
                    where
                    entity.CircuitEquipmentCoordinatesID == CircuitEquipmentCoordinatesID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Lookup on CircuitEquipmentCoordinatesTypeID, an int.
        /// </summary>
        public static CircuitEquipmentCoordinatesType Get(this Table<CircuitEquipmentCoordinatesType> table, int CircuitEquipmentCoordinatesTypeID)
        {
            return (from entity in table
                    where
                    entity.CircuitEquipmentCoordinatesTypeID == CircuitEquipmentCoordinatesTypeID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null if no coordinates type row has the ID.
        /// </summary>
        public static CircuitEquipmentCoordinatesType GetOrDefault(this Table<CircuitEquipmentCoordinatesType> table, int CircuitEquipmentCoordinatesTypeID)
        {
            return (from entity in table
                    where
                    entity.CircuitEquipmentCoordinatesTypeID == CircuitEquipmentCoordinatesTypeID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches on CircuitID in the CircuitOwner table. Get succeeds only if exactly one owner
        /// row refers to that circuit. Two owner rows with the same CircuitID make Get throw.
        /// </summary>
        public static CircuitOwner Get(this Table<CircuitOwner> table, Guid CircuitID)
        {
            return (from entity in table
                    where
                    entity.CircuitID == CircuitID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null when no owner row has the CircuitID, and throws when more than one does.
        /// </summary>
        public static CircuitOwner GetOrDefault(this Table<CircuitOwner> table, Guid CircuitID)
        {
            return (from entity in table
                    where
                    entity.CircuitID == CircuitID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Guid lookup on CircuitReferenceID. The result is materialised before the method returns.
        /// </summary>
        public static CircuitReference Get(this Table<CircuitReference> table, Guid CircuitReferenceID)
        {
            return (from entity in table
                    where
                    entity.CircuitReferenceID == CircuitReferenceID
                    select entity).Single();
        }
        /// <summary>
        /// Null for an unknown reference ID.
        /// </summary>
        public static CircuitReference GetOrDefault(this Table<CircuitReference> table, Guid CircuitReferenceID)
        {
            return (from entity in table
                    where
                    entity.CircuitReferenceID == CircuitReferenceID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Filters on CircuitReferenceDrawingID. Single rejects zero or several matches.
        /// </summary>
        public static CircuitReferenceDrawing Get(this Table<CircuitReferenceDrawing> table, Guid CircuitReferenceDrawingID)
        {
            return (from entity in table
                    where
                    entity.CircuitReferenceDrawingID == CircuitReferenceDrawingID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null when the drawing ID has no row.
        /// </summary>
        public static CircuitReferenceDrawing GetOrDefault(this Table<CircuitReferenceDrawing> table, Guid CircuitReferenceDrawingID)
        {
            return (from entity in table
                    where
                    entity.CircuitReferenceDrawingID == CircuitReferenceDrawingID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Int lookup on CircuitReferenceDrawingTypeID.
        /// </summary>
        public static CircuitReferenceDrawingType Get(this Table<CircuitReferenceDrawingType> table, int CircuitReferenceDrawingTypeID)
        {
            return (from entity in table
                    where
                    entity.CircuitReferenceDrawingTypeID == CircuitReferenceDrawingTypeID
                    select entity).Single();
        }
        /// <summary>
        /// Null on an absent drawing type ID.
        /// </summary>
        public static CircuitReferenceDrawingType GetOrDefault(this Table<CircuitReferenceDrawingType> table, int CircuitReferenceDrawingTypeID)
        {
            return (from entity in table
                    where
                    entity.CircuitReferenceDrawingTypeID == CircuitReferenceDrawingTypeID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches CircumferentialFixingTapeID. A missing row throws InvalidOperationException.
        /// </summary>
        public static CircumferentialFixingTape Get(this Table<CircumferentialFixingTape> table, int CircumferentialFixingTapeID)
        {
            return (from entity in table
                    where
                    entity.CircumferentialFixingTapeID == CircumferentialFixingTapeID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null rather than throwing for an unknown ID.
        /// </summary>
        public static CircumferentialFixingTape GetOrDefault(this Table<CircumferentialFixingTape> table, int CircumferentialFixingTapeID)
        {
            return (from entity in table
                    where
                    entity.CircumferentialFixingTapeID == CircumferentialFixingTapeID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Filters on CoefficientTypeID. Exactly one row must match.
        /// </summary>
        public static CoefficientType Get(this Table<CoefficientType> table, int CoefficientTypeID)
        {
            return (from entity in table
                    where
                    entity.CoefficientTypeID == CoefficientTypeID
                    select entity).Single();
        }
        /// <summary>
        /// Null for an absent CoefficientTypeID.
        /// </summary>
        public static CoefficientType GetOrDefault(this Table<CoefficientType> table, int CoefficientTypeID)
        {
            return (from entity in table
                    where
                    entity.CoefficientTypeID == CoefficientTypeID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Lookup on CompatibilityID. Zero or multiple matches throw.
        /// </summary>
        public static Compatibility Get(this Table<Compatibility> table, int CompatibilityID)
        {
            return (from entity in table
                    where
                    entity.CompatibilityID == CompatibilityID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null when no Compatibility row has the ID.
        /// </summary>
        public static Compatibility GetOrDefault(this Table<Compatibility> table, int CompatibilityID)
        {
            return (from entity in table
                    where
                    entity.CompatibilityID == CompatibilityID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Filters on CompatibilityCableSelectEntryID. It returns one tracked entity or throws.
        /// </summary>
        public static CompatibilityCableSelectEntry Get(this Table<CompatibilityCableSelectEntry> table, int CompatibilityCableSelectEntryID)
        {
            return (from entity in table
                    where
                    entity.CompatibilityCableSelectEntryID == CompatibilityCableSelectEntryID
                    select entity).Single();
        }
        /// <summary>
        /// Null for an unknown entry ID.
        /// </summary>
        public static CompatibilityCableSelectEntry GetOrDefault(this Table<CompatibilityCableSelectEntry> table, int CompatibilityCableSelectEntryID)
        {
            return (from entity in table
                    where
                    entity.CompatibilityCableSelectEntryID == CompatibilityCableSelectEntryID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches on CatalogPartID in the CompatibilityCatalogPartEntry table. Exactly one entry
        /// must carry that ID. For example, CatalogPartID 40 with two entries throws in both
        /// methods.
        /// </summary>
        public static CompatibilityCatalogPartEntry Get(this Table<CompatibilityCatalogPartEntry> table, int CatalogPartID)
        {
            return (from entity in table
                    where
                    entity.CatalogPartID == CatalogPartID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null if no entry has the CatalogPartID. Several entries still throw.
        /// </summary>
        public static CompatibilityCatalogPartEntry GetOrDefault(this Table<CompatibilityCatalogPartEntry> table, int CatalogPartID)
        {
            return (from entity in table
                    where
                    entity.CatalogPartID == CatalogPartID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Lookup on CompatibilityEntryID. Single demands exactly one row.
        /// </summary>
        public static CompatibilityEntry Get(this Table<CompatibilityEntry> table, int CompatibilityEntryID)
        {
            return (from entity in table
                    where
                    entity.CompatibilityEntryID == CompatibilityEntryID
                    select entity).Single();
        }
        /// <summary>
        /// Null when the entry ID is absent.
        /// </summary>
        public static CompatibilityEntry GetOrDefault(this Table<CompatibilityEntry> table, int CompatibilityEntryID)
        {
            return (from entity in table
                    where
                    entity.CompatibilityEntryID == CompatibilityEntryID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Filters on CompatibilityEntryTypeID. A missing row throws.
        /// </summary>
        public static CompatibilityEntryType Get(this Table<CompatibilityEntryType> table, int CompatibilityEntryTypeID)
        {
            return (from entity in table
                    where
                    entity.CompatibilityEntryTypeID == CompatibilityEntryTypeID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null for an unknown entry type ID.
        /// </summary>
        public static CompatibilityEntryType GetOrDefault(this Table<CompatibilityEntryType> table, int CompatibilityEntryTypeID)
        {
            return (from entity in table
                    where
                    entity.CompatibilityEntryTypeID == CompatibilityEntryTypeID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches on CatalogPartLocalControlGroupID, not on a column named after this entity. Get
        /// needs exactly one CompatibilityLocalControlGroupEntry row for that group ID.
        /// </summary>
        public static CompatibilityLocalControlGroupEntry Get(this Table<CompatibilityLocalControlGroupEntry> table, int CatalogPartLocalControlGroupID)
        {
            return (from entity in table
                    where
                    entity.CatalogPartLocalControlGroupID == CatalogPartLocalControlGroupID
                    select entity).Single();
        }
        /// <summary>
        /// Null when no entry refers to the group ID. More than one throws.
        /// </summary>
        public static CompatibilityLocalControlGroupEntry GetOrDefault(this Table<CompatibilityLocalControlGroupEntry> table, int CatalogPartLocalControlGroupID)
        {
            return (from entity in table
                    where
                    entity.CatalogPartLocalControlGroupID == CatalogPartLocalControlGroupID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Lookup on CompatibilityTypeID. Zero or several rows throw.
        /// </summary>
        public static CompatibilityType Get(this Table<CompatibilityType> table, int CompatibilityTypeID)
        {
            return (from entity in table
                    where
                    entity.CompatibilityTypeID == CompatibilityTypeID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null if the compatibility type ID has no row.
        /// </summary>
        public static CompatibilityType GetOrDefault(this Table<CompatibilityType> table, int CompatibilityTypeID)
        {
            return (from entity in table
                    where
                    entity.CompatibilityTypeID == CompatibilityTypeID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Filters on CatalogPartID in the CompatibilityVoltageSelectEntry table. Exactly one row
        /// per CatalogPartID is needed for Get to return.
        /// </summary>
        public static CompatibilityVoltageSelectEntry Get(this Table<CompatibilityVoltageSelectEntry> table, int CatalogPartID)
        {
            return (from entity in table
                    where
                    entity.CatalogPartID == CatalogPartID
                    select entity).Single();
        }
        /// <summary>
        /// Null when no voltage select entry has the CatalogPartID.
        /// </summary>
        public static CompatibilityVoltageSelectEntry GetOrDefault(this Table<CompatibilityVoltageSelectEntry> table, int CatalogPartID)
        {
            return (from entity in table
                    where
                    entity.CatalogPartID == CatalogPartID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Lookup on ComponentID. Missing or repeated IDs throw InvalidOperationException.
        /// </summary>
        public static Component Get(this Table<Component> table, int ComponentID)
        {
            return (from entity in table
                    where
                    entity.ComponentID == ComponentID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null for an unknown ComponentID.
        /// </summary>
        public static Component GetOrDefault(this Table<Component> table, int ComponentID)
        {
            return (from entity in table
                    where
                    entity.ComponentID == ComponentID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Filters on ComponentCatalogPartID. Exactly one row must match.
        /// </summary>
        public static ComponentCatalogPart Get(this Table<ComponentCatalogPart> table, int ComponentCatalogPartID)
        {
            return (from entity in table
                    where
                    entity.ComponentCatalogPartID == ComponentCatalogPartID
                    select entity).Single();
        }
        /// <summary>
        /// Null when the ID is absent.
        /// </summary>
        public static ComponentCatalogPart GetOrDefault(this Table<ComponentCatalogPart> table, int ComponentCatalogPartID)
        {
            return (from entity in table
                    where
                    entity.ComponentCatalogPartID == ComponentCatalogPartID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches ComponentControlTypeSelectionID. It returns the single row or throws.
        /// </summary>
        public static ComponentControlTypeSelection Get(this Table<ComponentControlTypeSelection> table, int ComponentControlTypeSelectionID)
        {
            return (from entity in table
                    where
                    entity.ComponentControlTypeSelectionID == ComponentControlTypeSelectionID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null for an absent selection ID.
        /// </summary>
        public static ComponentControlTypeSelection GetOrDefault(this Table<ComponentControlTypeSelection> table, int ComponentControlTypeSelectionID)
        {
            return (from entity in table
                    where
                    entity.ComponentControlTypeSelectionID == ComponentControlTypeSelectionID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Lookup on ComponentTypeID, an int.
        /// </summary>
        public static ComponentType Get(this Table<ComponentType> table, int ComponentTypeID)
        {
            return (from entity in table
                    where
                    entity.ComponentTypeID == ComponentTypeID
                    select entity).Single();
        }
        /// <summary>
        /// Null on no match. Duplicates throw.
        /// </summary>
        public static ComponentType GetOrDefault(this Table<ComponentType> table, int ComponentTypeID)
        {
            return (from entity in table
                    where
                    entity.ComponentTypeID == ComponentTypeID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Guid lookup on ConnectionID. Several overloads that follow also filter on ConnectionID,
        /// each against its own table.
        /// </summary>
        public static Connection Get(this Table<Connection> table, Guid ConnectionID)
        {
            return (from entity in table
                    where
                    entity.ConnectionID == ConnectionID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null if no Connection row has the Guid.
        /// </summary>
        public static Connection GetOrDefault(this Table<Connection> table, Guid ConnectionID)
        {
            return (from entity in table
                    where
                    entity.ConnectionID == ConnectionID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches on ConnectionID in the ConnectionComponent table. Get throws when a connection
        /// has no component row, or when it has more than one.
        /// </summary>
        public static ConnectionComponent Get(this Table<ConnectionComponent> table, Guid ConnectionID)
        {
            return (from entity in table
                    where
                    entity.ConnectionID == ConnectionID
                    select entity).Single();
        }
        /// <summary>
        /// Null when the connection has no ConnectionComponent row. Two or more still throw, so it
        /// cannot be used to fetch a list.
        /// </summary>
        public static ConnectionComponent GetOrDefault(this Table<ConnectionComponent> table, Guid ConnectionID)
        {
            return (from entity in table
                    where
                    entity.ConnectionID == ConnectionID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Filters on ConnectionComponentTagID, a Guid. Exactly one row is required.
        /// </summary>
        public static ConnectionComponentTag Get(this Table<ConnectionComponentTag> table, Guid ConnectionComponentTagID)
        {
            return (from entity in table
                    where
                    entity.ConnectionComponentTagID == ConnectionComponentTagID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null for an unknown tag ID.
        /// </summary>
        public static ConnectionComponentTag GetOrDefault(this Table<ConnectionComponentTag> table, Guid ConnectionComponentTagID)
        {
            return (from entity in table
                    where
                    entity.ConnectionComponentTagID == ConnectionComponentTagID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches on ConnectionID in the ConnectionDefaultComponent table. It succeeds only with
        /// exactly one row for that connection.
        /// </summary>
        public static ConnectionDefaultComponent Get(this Table<ConnectionDefaultComponent> table, Guid ConnectionID)
        {
            return (from entity in table
                    where
                    entity.ConnectionID == ConnectionID
                    select entity).Single();
        }
        /// <summary>
        /// Null when the connection has no default component row.
        /// </summary>
        public static ConnectionDefaultComponent GetOrDefault(this Table<ConnectionDefaultComponent> table, Guid ConnectionID)
        {
            return (from entity in table
                    where
                    entity.ConnectionID == ConnectionID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Filters ConnectionDefaultMIQSpecification rows on ConnectionID. One matching row is
        /// required.
        /// </summary>
        public static ConnectionDefaultMIQSpecification Get(this Table<ConnectionDefaultMIQSpecification> table, Guid ConnectionID)
        {
            return (from entity in table
                    where
                    entity.ConnectionID == ConnectionID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null if no row refers to the ConnectionID.
        /// </summary>
        public static ConnectionDefaultMIQSpecification GetOrDefault(this Table<ConnectionDefaultMIQSpecification> table, Guid ConnectionID)
        {
            return (from entity in table
                    where
                    entity.ConnectionID == ConnectionID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches on ConnectionID in ConnectionMIQSpecification. Zero or several rows for the
        /// connection throw.
        /// </summary>
        public static ConnectionMIQSpecification Get(this Table<ConnectionMIQSpecification> table, Guid ConnectionID)
        {
            return (from entity in table
                    where
                    entity.ConnectionID == ConnectionID
                    select entity).Single();
        }
        /// <summary>
        /// Null for a connection with no such row.
        /// </summary>
        public static ConnectionMIQSpecification GetOrDefault(this Table<ConnectionMIQSpecification> table, Guid ConnectionID)
        {
            return (from entity in table
                    where
                    entity.ConnectionID == ConnectionID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Guid lookup on ConnectionMIQUsageMarkingID. A missing row throws.
        /// </summary>
        public static ConnectionMIQUsageMarking Get(this Table<ConnectionMIQUsageMarking> table, Guid ConnectionMIQUsageMarkingID)
        {
            return (from entity in table
                    where
                    entity.ConnectionMIQUsageMarkingID == ConnectionMIQUsageMarkingID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null for an unknown marking ID.
        /// </summary>
        public static ConnectionMIQUsageMarking GetOrDefault(this Table<ConnectionMIQUsageMarking> table, Guid ConnectionMIQUsageMarkingID)
        {
            return (from entity in table
                    where
                    entity.ConnectionMIQUsageMarkingID == ConnectionMIQUsageMarkingID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Int lookup on CultureID. The query runs on the database at this call.
        /// </summary>
        public static Culture Get(this Table<Culture> table, int CultureID)
        {
            return (from entity in table
                    where
                    entity.CultureID == CultureID
                    select entity).Single();
        }
        /// <summary>
        /// Null when the CultureID has no row.
        /// </summary>
        public static Culture GetOrDefault(this Table<Culture> table, int CultureID)
        {
            return (from entity in table
                    where
                    entity.CultureID == CultureID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Filters on DefaultComponentID, a Guid. Exactly one row must match.
        /// </summary>
        public static DefaultComponent Get(this Table<DefaultComponent> table, Guid DefaultComponentID)
        {
            return (from entity in table
                    where
                    entity.DefaultComponentID == DefaultComponentID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null for an absent DefaultComponentID.
        /// </summary>
        public static DefaultComponent GetOrDefault(this Table<DefaultComponent> table, Guid DefaultComponentID)
        {
            return (from entity in table
                    where
                    entity.DefaultComponentID == DefaultComponentID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches DefaultMIQSpecificationID. Zero or multiple rows throw.
        /// </summary>
        public static DefaultMIQSpecification Get(this Table<DefaultMIQSpecification> table, Guid DefaultMIQSpecificationID)
        {
            return (from entity in table
                    where
                    entity.DefaultMIQSpecificationID == DefaultMIQSpecificationID
                    select entity).Single();
        }
        /// <summary>
        /// Null on no match.
        /// </summary>
        public static DefaultMIQSpecification GetOrDefault(this Table<DefaultMIQSpecification> table, Guid DefaultMIQSpecificationID)
        {
            return (from entity in table
                    where
                    entity.DefaultMIQSpecificationID == DefaultMIQSpecificationID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches on CircuitID in the DesignCircuit table, the same column name the Circuit
        /// overload uses. Get needs exactly one DesignCircuit row per CircuitID.
        /// </summary>
        public static DesignCircuit Get(this Table<DesignCircuit> table, Guid CircuitID)
        {
            return (from entity in table
                    where
                    entity.CircuitID == CircuitID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null when no DesignCircuit row has the CircuitID.
        /// </summary>
        public static DesignCircuit GetOrDefault(this Table<DesignCircuit> table, Guid CircuitID)
        {
            return (from entity in table
                    where
                    entity.CircuitID == CircuitID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Filters DesignCircuitBreaker on DesignCircuitID. It throws unless exactly one breaker
        /// row refers to that design circuit.
        /// </summary>
        public static DesignCircuitBreaker Get(this Table<DesignCircuitBreaker> table, Guid DesignCircuitID)
        {
            return (from entity in table
                    where
                    entity.DesignCircuitID == DesignCircuitID
                    select entity).Single();
        }
        /// <summary>
        /// Null if no breaker row has the DesignCircuitID. More than one throws.
        /// </summary>
        public static DesignCircuitBreaker GetOrDefault(this Table<DesignCircuitBreaker> table, Guid DesignCircuitID)
        {
            return (from entity in table
                    where
                    entity.DesignCircuitID == DesignCircuitID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches on ConnectionID in the DesignConnection table. Exactly one row must carry it.
        /// </summary>
        public static DesignConnection Get(this Table<DesignConnection> table, Guid ConnectionID)
        {
            return (from entity in table
                    where
                    entity.ConnectionID == ConnectionID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null for a ConnectionID without a DesignConnection row.
        /// </summary>
        public static DesignConnection GetOrDefault(this Table<DesignConnection> table, Guid ConnectionID)
        {
            return (from entity in table
                    where
                    entity.ConnectionID == ConnectionID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Int lookup on DesignControllerSelectionResultID.
        /// </summary>
        public static DesignControllerSelectionResult Get(this Table<DesignControllerSelectionResult> table, int DesignControllerSelectionResultID)
        {
            return (from entity in table
                    where
                    entity.DesignControllerSelectionResultID == DesignControllerSelectionResultID
                    select entity).Single();
        }
        /// <summary>
        /// Null when the result ID is absent.
        /// </summary>
        public static DesignControllerSelectionResult GetOrDefault(this Table<DesignControllerSelectionResult> table, int DesignControllerSelectionResultID)
        {
            return (from entity in table
                    where
                    entity.DesignControllerSelectionResultID == DesignControllerSelectionResultID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Filters on DesignErrorID. A missing or repeated ID throws.
        /// </summary>
        public static DesignError Get(this Table<DesignError> table, int DesignErrorID)
        {
            return (from entity in table
                    where
                    entity.DesignErrorID == DesignErrorID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null for an unknown DesignErrorID.
        /// </summary>
        public static DesignError GetOrDefault(this Table<DesignError> table, int DesignErrorID)
        {
            return (from entity in table
                    where
                    entity.DesignErrorID == DesignErrorID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches DesignErrorSuggestedSolutionID. It returns one row or throws.
        /// </summary>
        public static DesignErrorSuggestedSolution Get(this Table<DesignErrorSuggestedSolution> table, int DesignErrorSuggestedSolutionID)
        {
            return (from entity in table
                    where
                    entity.DesignErrorSuggestedSolutionID == DesignErrorSuggestedSolutionID
                    select entity).Single();
        }
        /// <summary>
        /// Null when the ID has no row.
        /// </summary>
        public static DesignErrorSuggestedSolution GetOrDefault(this Table<DesignErrorSuggestedSolution> table, int DesignErrorSuggestedSolutionID)
        {
            return (from entity in table
                    where
                    entity.DesignErrorSuggestedSolutionID == DesignErrorSuggestedSolutionID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Lookup on DesignErrorSuggestedSolutionEntryID, an int.
        /// </summary>
        public static DesignErrorSuggestedSolutionEntry Get(this Table<DesignErrorSuggestedSolutionEntry> table, int DesignErrorSuggestedSolutionEntryID)
        {
            return (from entity in table
                    where
                    entity.DesignErrorSuggestedSolutionEntryID == DesignErrorSuggestedSolutionEntryID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null for an absent entry ID.
        /// </summary>
        public static DesignErrorSuggestedSolutionEntry GetOrDefault(this Table<DesignErrorSuggestedSolutionEntry> table, int DesignErrorSuggestedSolutionEntryID)
        {
            return (from entity in table
                    where
                    entity.DesignErrorSuggestedSolutionEntryID == DesignErrorSuggestedSolutionEntryID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Guid lookup on DesignHeaterSetID. Exactly one row is required.
        /// </summary>
        public static DesignHeaterSet Get(this Table<DesignHeaterSet> table, Guid DesignHeaterSetID)
        {
            return (from entity in table
                    where
                    entity.DesignHeaterSetID == DesignHeaterSetID
                    select entity).Single();
        }
        /// <summary>
        /// Null when no heater set has the Guid.
        /// </summary>
        public static DesignHeaterSet GetOrDefault(this Table<DesignHeaterSet> table, Guid DesignHeaterSetID)
        {
            return (from entity in table
                    where
                    entity.DesignHeaterSetID == DesignHeaterSetID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches on DesignHeaterSetID in the DesignHeaterSetBreaker table. Get throws unless
        /// exactly one breaker row refers to that heater set.
        /// </summary>
        public static DesignHeaterSetBreaker Get(this Table<DesignHeaterSetBreaker> table, Guid DesignHeaterSetID)
        {
            return (from entity in table
                    where
                    entity.DesignHeaterSetID == DesignHeaterSetID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null if the heater set has no breaker row.
        /// </summary>
        public static DesignHeaterSetBreaker GetOrDefault(this Table<DesignHeaterSetBreaker> table, Guid DesignHeaterSetID)
        {
            return (from entity in table
                    where
                    entity.DesignHeaterSetID == DesignHeaterSetID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Filters on DesignMIQHeaterID. Zero or multiple rows throw.
        /// </summary>
        public static DesignMIQHeater Get(this Table<DesignMIQHeater> table, Guid DesignMIQHeaterID)
        {
            return (from entity in table
                    where
                    entity.DesignMIQHeaterID == DesignMIQHeaterID
                    select entity).Single();
        }
        /// <summary>
        /// Null for an unknown heater ID.
        /// </summary>
        public static DesignMIQHeater GetOrDefault(this Table<DesignMIQHeater> table, Guid DesignMIQHeaterID)
        {
            return (from entity in table
                    where
                    entity.DesignMIQHeaterID == DesignMIQHeaterID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches on SegmentID in the DesignSegment table, the same column name used by the
        /// Segment overload. Exactly one DesignSegment row must carry the Guid.
        /// </summary>
        public static DesignSegment Get(this Table<DesignSegment> table, Guid SegmentID)
        {
            return (from entity in table
                    where
                    entity.SegmentID == SegmentID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null when no DesignSegment row has the SegmentID.
        /// </summary>
        public static DesignSegment GetOrDefault(this Table<DesignSegment> table, Guid SegmentID)
        {
            return (from entity in table
                    where
                    entity.SegmentID == SegmentID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Lookup on DesignSegmentFormatArgumentID. A missing row throws.
        /// </summary>
        public static DesignSegmentFormatArgument Get(this Table<DesignSegmentFormatArgument> table, Guid DesignSegmentFormatArgumentID)
        {
            return (from entity in table
                    where
                    entity.DesignSegmentFormatArgumentID == DesignSegmentFormatArgumentID
                    select entity).Single();
        }
        /// <summary>
        /// Null on no match.
        /// </summary>
        public static DesignSegmentFormatArgument GetOrDefault(this Table<DesignSegmentFormatArgument> table, Guid DesignSegmentFormatArgumentID)
        {
            return (from entity in table
                    where
                    entity.DesignSegmentFormatArgumentID == DesignSegmentFormatArgumentID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Filters on DesignSegmentHeaterSetID, a Guid. Single demands exactly one row.
        /// </summary>
        public static DesignSegmentHeaterSet Get(this Table<DesignSegmentHeaterSet> table, Guid DesignSegmentHeaterSetID)
        {
            return (from entity in table
                    where
                    entity.DesignSegmentHeaterSetID == DesignSegmentHeaterSetID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null for an absent ID.
        /// </summary>
        public static DesignSegmentHeaterSet GetOrDefault(this Table<DesignSegmentHeaterSet> table, Guid DesignSegmentHeaterSetID)
        {
            return (from entity in table
                    where
                    entity.DesignSegmentHeaterSetID == DesignSegmentHeaterSetID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches on SegmentHeatSinkID in the DesignSegmentHeatSink table; the SegmentHeatSink
        /// overload filters a column of the same name. Exactly one row must match here.
        /// </summary>
        public static DesignSegmentHeatSink Get(this Table<DesignSegmentHeatSink> table, Guid SegmentHeatSinkID)
        {
            return (from entity in table
                    where
                    entity.SegmentHeatSinkID == SegmentHeatSinkID
                    select entity).Single();
        }
        /// <summary>
        /// Null when the Guid has no DesignSegmentHeatSink row.
        /// </summary>
        public static DesignSegmentHeatSink GetOrDefault(this Table<DesignSegmentHeatSink> table, Guid SegmentHeatSinkID)
        {
            return (from entity in table
                    where
                    entity.SegmentHeatSinkID == SegmentHeatSinkID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Lookup on DesignSegmentHeatUpCoolDownPointID. Zero or several rows throw.
        /// </summary>
        public static DesignSegmentHeatUpCoolDownPoint Get(this Table<DesignSegmentHeatUpCoolDownPoint> table, Guid DesignSegmentHeatUpCoolDownPointID)
        {
            return (from entity in table
                    where
                    entity.DesignSegmentHeatUpCoolDownPointID == DesignSegmentHeatUpCoolDownPointID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null for an unknown point ID.
        /// </summary>
        public static DesignSegmentHeatUpCoolDownPoint GetOrDefault(this Table<DesignSegmentHeatUpCoolDownPoint> table, Guid DesignSegmentHeatUpCoolDownPointID)
        {
            return (from entity in table
                    where
                    entity.DesignSegmentHeatUpCoolDownPointID == DesignSegmentHeatUpCoolDownPointID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Filters on DesignSegmentMIQHeaterID. It returns the single row or throws.
        /// </summary>
        public static DesignSegmentMIQHeater Get(this Table<DesignSegmentMIQHeater> table, Guid DesignSegmentMIQHeaterID)
        {
            return (from entity in table
                    where
                    entity.DesignSegmentMIQHeaterID == DesignSegmentMIQHeaterID
                    select entity).Single();
        }
        /// <summary>
        /// Null when the ID is absent.
        /// </summary>
        public static DesignSegmentMIQHeater GetOrDefault(this Table<DesignSegmentMIQHeater> table, Guid DesignSegmentMIQHeaterID)
        {
            return (from entity in table
                    where
                    entity.DesignSegmentMIQHeaterID == DesignSegmentMIQHeaterID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Int lookup on DesignStatusID.
        /// </summary>
        public static DesignStatus Get(this Table<DesignStatus> table, int DesignStatusID)
        {
            return (from entity in table
                    where
                    entity.DesignStatusID == DesignStatusID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null for a status ID with no row.
        /// </summary>
        public static DesignStatus GetOrDefault(this Table<DesignStatus> table, int DesignStatusID)
        {
            return (from entity in table
                    where
                    entity.DesignStatusID == DesignStatusID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches ElectricalStandardsAgencyID. A missing row throws InvalidOperationException.
        /// </summary>
        public static ElectricalStandardsAgency Get(this Table<ElectricalStandardsAgency> table, int ElectricalStandardsAgencyID)
        {
            return (from entity in table
                    where
                    entity.ElectricalStandardsAgencyID == ElectricalStandardsAgencyID
                    select entity).Single();
        }
        /// <summary>
        /// Null on no match.
        /// </summary>
        public static ElectricalStandardsAgency GetOrDefault(this Table<ElectricalStandardsAgency> table, int ElectricalStandardsAgencyID)
        {
            return (from entity in table
                    where
                    entity.ElectricalStandardsAgencyID == ElectricalStandardsAgencyID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Filters on ElectricalStandardsClassID. Exactly one row must match.
        /// </summary>
        public static ElectricalStandardsClass Get(this Table<ElectricalStandardsClass> table, int ElectricalStandardsClassID)
        {
            return (from entity in table
                    where
                    entity.ElectricalStandardsClassID == ElectricalStandardsClassID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null for an absent class ID.
        /// </summary>
        public static ElectricalStandardsClass GetOrDefault(this Table<ElectricalStandardsClass> table, int ElectricalStandardsClassID)
        {
            return (from entity in table
                    where
                    entity.ElectricalStandardsClassID == ElectricalStandardsClassID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Lookup on ElectricalStandardsClassificationTypeID. Zero or multiple rows throw.
        /// </summary>
        public static ElectricalStandardsClassificationType Get(this Table<ElectricalStandardsClassificationType> table, int ElectricalStandardsClassificationTypeID)
        {
            return (from entity in table
                    where
                    entity.ElectricalStandardsClassificationTypeID == ElectricalStandardsClassificationTypeID
                    select entity).Single();
        }
        /// <summary>
        /// Null when the ID has no row.
        /// </summary>
        public static ElectricalStandardsClassificationType GetOrDefault(this Table<ElectricalStandardsClassificationType> table, int ElectricalStandardsClassificationTypeID)
        {
            return (from entity in table
                    where
                    entity.ElectricalStandardsClassificationTypeID == ElectricalStandardsClassificationTypeID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches ElectricalStandardsDivisionOrZoneID, an int.
        /// </summary>
        public static ElectricalStandardsDivisionOrZone Get(this Table<ElectricalStandardsDivisionOrZone> table, int ElectricalStandardsDivisionOrZoneID)
        {
            return (from entity in table
                    where
                    entity.ElectricalStandardsDivisionOrZoneID == ElectricalStandardsDivisionOrZoneID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null for an unknown ID.
        /// </summary>
        public static ElectricalStandardsDivisionOrZone GetOrDefault(this Table<ElectricalStandardsDivisionOrZone> table, int ElectricalStandardsDivisionOrZoneID)
        {
            return (from entity in table
                    where
                    entity.ElectricalStandardsDivisionOrZoneID == ElectricalStandardsDivisionOrZoneID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Filters on ElectricalStandardsDivisionOrZoneSetID. It returns one row or throws.
        /// </summary>
        public static ElectricalStandardsDivisionOrZoneSet Get(this Table<ElectricalStandardsDivisionOrZoneSet> table, int ElectricalStandardsDivisionOrZoneSetID)
        {
            return (from entity in table
                    where
                    entity.ElectricalStandardsDivisionOrZoneSetID == ElectricalStandardsDivisionOrZoneSetID
                    select entity).Single();
        }
        /// <summary>
        /// Null on no match. Duplicates throw.
        /// </summary>
        public static ElectricalStandardsDivisionOrZoneSet GetOrDefault(this Table<ElectricalStandardsDivisionOrZoneSet> table, int ElectricalStandardsDivisionOrZoneSetID)
        {
            return (from entity in table
                    where
                    entity.ElectricalStandardsDivisionOrZoneSetID == ElectricalStandardsDivisionOrZoneSetID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Lookup on ElectricalStandardsGroupID.
        /// </summary>
        public static ElectricalStandardsGroup Get(this Table<ElectricalStandardsGroup> table, int ElectricalStandardsGroupID)
        {
            return (from entity in table
                    where
                    entity.ElectricalStandardsGroupID == ElectricalStandardsGroupID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null for an absent group ID.
        /// </summary>
        public static ElectricalStandardsGroup GetOrDefault(this Table<ElectricalStandardsGroup> table, int ElectricalStandardsGroupID)
        {
            return (from entity in table
                    where
                    entity.ElectricalStandardsGroupID == ElectricalStandardsGroupID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Guid lookup on ExternalLoadCircuitID. The two overloads after this one filter the same
        /// column name in their own tables.
        /// </summary>
        public static ExternalLoadCircuit Get(this Table<ExternalLoadCircuit> table, Guid ExternalLoadCircuitID)
        {
            return (from entity in table
                    where
                    entity.ExternalLoadCircuitID == ExternalLoadCircuitID
                    select entity).Single();
        }
        /// <summary>
        /// Null when no external load circuit has the Guid.
        /// </summary>
        public static ExternalLoadCircuit GetOrDefault(this Table<ExternalLoadCircuit> table, Guid ExternalLoadCircuitID)
        {
            return (from entity in table
                    where
                    entity.ExternalLoadCircuitID == ExternalLoadCircuitID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches ExternalLoadCircuitBreaker rows on ExternalLoadCircuitID. It throws unless
        /// exactly one breaker row refers to the circuit.
        /// </summary>
        public static ExternalLoadCircuitBreaker Get(this Table<ExternalLoadCircuitBreaker> table, Guid ExternalLoadCircuitID)
        {
            return (from entity in table
                    where
                    entity.ExternalLoadCircuitID == ExternalLoadCircuitID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null if the circuit has no breaker row.
        /// </summary>
        public static ExternalLoadCircuitBreaker GetOrDefault(this Table<ExternalLoadCircuitBreaker> table, Guid ExternalLoadCircuitID)
        {
            return (from entity in table
                    where
                    entity.ExternalLoadCircuitID == ExternalLoadCircuitID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Filters ExternalLoadCircuitOwner on ExternalLoadCircuitID. Two owner rows for one
        /// circuit make both methods throw.
        /// </summary>
        public static ExternalLoadCircuitOwner Get(this Table<ExternalLoadCircuitOwner> table, Guid ExternalLoadCircuitID)
        {
            return (from entity in table
                    where
                    entity.ExternalLoadCircuitID == ExternalLoadCircuitID
                    select entity).Single();
        }
        /// <summary>
        /// Null when no owner row refers to the circuit.
        /// </summary>
        public static ExternalLoadCircuitOwner GetOrDefault(this Table<ExternalLoadCircuitOwner> table, Guid ExternalLoadCircuitID)
        {
            return (from entity in table
                    where
                    entity.ExternalLoadCircuitID == ExternalLoadCircuitID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Guid lookup on HeatSinkID. HeatSinkOwner is filtered by a column of the same name
        /// further down.
        /// </summary>
        public static HeatSink Get(this Table<HeatSink> table, Guid HeatSinkID)
        {
            return (from entity in table
                    where
                    entity.HeatSinkID == HeatSinkID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null for an unknown HeatSinkID.
        /// </summary>
        public static HeatSink GetOrDefault(this Table<HeatSink> table, Guid HeatSinkID)
        {
            return (from entity in table
                    where
                    entity.HeatSinkID == HeatSinkID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Int lookup on HeatSinkCableCalculationID. Exactly one row must match.
        /// </summary>
        public static HeatSinkCableCalculation Get(this Table<HeatSinkCableCalculation> table, int HeatSinkCableCalculationID)
        {
            return (from entity in table
                    where
                    entity.HeatSinkCableCalculationID == HeatSinkCableCalculationID
                    select entity).Single();
        }
        /// <summary>
        /// Null when the calculation ID is absent.
        /// </summary>
        public static HeatSinkCableCalculation GetOrDefault(this Table<HeatSinkCableCalculation> table, int HeatSinkCableCalculationID)
        {
            return (from entity in table
                    where
                    entity.HeatSinkCableCalculationID == HeatSinkCableCalculationID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches on HeatSinkID in the HeatSinkOwner table. Get succeeds only with exactly one
        /// owner row for that heat sink.
        /// </summary>
        public static HeatSinkOwner Get(this Table<HeatSinkOwner> table, Guid HeatSinkID)
        {
            return (from entity in table
                    where
                    entity.HeatSinkID == HeatSinkID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null if the heat sink has no owner row. More than one throws.
        /// </summary>
        public static HeatSinkOwner GetOrDefault(this Table<HeatSinkOwner> table, Guid HeatSinkID)
        {
            return (from entity in table
                    where
                    entity.HeatSinkID == HeatSinkID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Filters on HeatSinkPipePropertyID, a Guid.
        /// </summary>
        public static HeatSinkPipeProperty Get(this Table<HeatSinkPipeProperty> table, Guid HeatSinkPipePropertyID)
        {
            return (from entity in table
                    where
                    entity.HeatSinkPipePropertyID == HeatSinkPipePropertyID
                    select entity).Single();
        }
        /// <summary>
        /// Null on no match.
        /// </summary>
        public static HeatSinkPipeProperty GetOrDefault(this Table<HeatSinkPipeProperty> table, Guid HeatSinkPipePropertyID)
        {
            return (from entity in table
                    where
                    entity.HeatSinkPipePropertyID == HeatSinkPipePropertyID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Lookup on HeatSinkTypeID. A missing row throws.
        /// </summary>
        public static HeatSinkType Get(this Table<HeatSinkType> table, int HeatSinkTypeID)
        {
            return (from entity in table
                    where
                    entity.HeatSinkTypeID == HeatSinkTypeID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null for an absent type ID.
        /// </summary>
        public static HeatSinkType GetOrDefault(this Table<HeatSinkType> table, int HeatSinkTypeID)
        {
            return (from entity in table
                    where
                    entity.HeatSinkTypeID == HeatSinkTypeID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches InstallationMethodID. Zero or several rows throw.
        /// </summary>
        public static InstallationMethod Get(this Table<InstallationMethod> table, int InstallationMethodID)
        {
            return (from entity in table
                    where
                    entity.InstallationMethodID == InstallationMethodID
                    select entity).Single();
        }
        /// <summary>
        /// Null for an unknown method ID.
        /// </summary>
        public static InstallationMethod GetOrDefault(this Table<InstallationMethod> table, int InstallationMethodID)
        {
            return (from entity in table
                    where
                    entity.InstallationMethodID == InstallationMethodID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Guid lookup on InsulationDimensionID. It returns one row or throws.
        /// </summary>
        public static InsulationDimension Get(this Table<InsulationDimension> table, Guid InsulationDimensionID)
        {
            return (from entity in table
                    where
                    entity.InsulationDimensionID == InsulationDimensionID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null when the Guid has no row.
        /// </summary>
        public static InsulationDimension GetOrDefault(this Table<InsulationDimension> table, Guid InsulationDimensionID)
        {
            return (from entity in table
                    where
                    entity.InsulationDimensionID == InsulationDimensionID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Filters on InsulationKValueID. Exactly one row must match.
        /// </summary>
        public static InsulationKValue Get(this Table<InsulationKValue> table, Guid InsulationKValueID)
        {
            return (from entity in table
                    where
                    entity.InsulationKValueID == InsulationKValueID
                    select entity).Single();
        }
        /// <summary>
        /// Null on no match.
        /// </summary>
        public static InsulationKValue GetOrDefault(this Table<InsulationKValue> table, Guid InsulationKValueID)
        {
            return (from entity in table
                    where
                    entity.InsulationKValueID == InsulationKValueID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Int lookup on InsulationSizeID, unlike the Guid keys used by the neighbouring insulation
        /// tables. Callers must pass an int here.
        /// </summary>
        public static InsulationSize Get(this Table<InsulationSize> table, int InsulationSizeID)
        {
            return (from entity in table
                    where
                    entity.InsulationSizeID == InsulationSizeID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null for an absent size ID.
        /// </summary>
        public static InsulationSize GetOrDefault(this Table<InsulationSize> table, int InsulationSizeID)
        {
            return (from entity in table
                    where
                    entity.InsulationSizeID == InsulationSizeID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Guid lookup on InsulationTypeID. InsulationTypeOwner is queried by the same column name
        /// just below.
        /// </summary>
        public static InsulationType Get(this Table<InsulationType> table, Guid InsulationTypeID)
        {
            return (from entity in table
                    where
                    entity.InsulationTypeID == InsulationTypeID
                    select entity).Single();
        }
        /// <summary>
        /// Null when no insulation type has the Guid.
        /// </summary>
        public static InsulationType GetOrDefault(this Table<InsulationType> table, Guid InsulationTypeID)
        {
            return (from entity in table
                    where
                    entity.InsulationTypeID == InsulationTypeID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches InsulationTypeOwner rows on InsulationTypeID. It throws unless exactly one owner
        /// row refers to that type.
        /// </summary>
        public static InsulationTypeOwner Get(this Table<InsulationTypeOwner> table, Guid InsulationTypeID)
        {
            return (from entity in table
                    where
                    entity.InsulationTypeID == InsulationTypeID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null if the type has no owner row.
        /// </summary>
        public static InsulationTypeOwner GetOrDefault(this Table<InsulationTypeOwner> table, Guid InsulationTypeID)
        {
            return (from entity in table
                    where
                    entity.InsulationTypeID == InsulationTypeID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// The only lookup keyed by a string. The database compares configuration_name, so case and
        /// trailing-space handling follow its collation rather than .NET string equality. Exactly
        /// one matching row is required.
        /// </summary>
        public static LocalConfiguration Get(this Table<LocalConfiguration> table, string configuration_name)
        {
            return (from entity in table
                    where
                    entity.configuration_name == configuration_name
                    select entity).Single();
        }
        /// <summary>
        /// Returns null when no configuration row has the name. Two rows that compare equal under
        /// the database collation throw.
        /// </summary>
        public static LocalConfiguration GetOrDefault(this Table<LocalConfiguration> table, string configuration_name)
        {
            return (from entity in table
                    where
                    entity.configuration_name == configuration_name
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Guid lookup on LogEntryID. The entity is returned tracked by the owning DataContext
        /// under default settings.
        /// </summary>
        public static LogEntry Get(this Table<LogEntry> table, Guid LogEntryID)
        {
            return (from entity in table
                    where
                    entity.LogEntryID == LogEntryID
                    select entity).Single();
        }
        /// <summary>
        /// Null for an unknown LogEntryID.
        /// </summary>
        public static LogEntry GetOrDefault(this Table<LogEntry> table, Guid LogEntryID)
        {
            return (from entity in table
                    where
                    entity.LogEntryID == LogEntryID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Int lookup on LogEntryTypeID.
        /// </summary>
        public static LogEntryType Get(this Table<LogEntryType> table, int LogEntryTypeID)
        {
            return (from entity in table
                    where
                    entity.LogEntryTypeID == LogEntryTypeID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null when the type ID has no row.
        /// </summary>
        public static LogEntryType GetOrDefault(this Table<LogEntryType> table, int LogEntryTypeID)
        {
            return (from entity in table
                    where
                    entity.LogEntryTypeID == LogEntryTypeID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Filters on MIQCircuitOverrideID, a Guid. Zero or several matches throw.
        /// </summary>
        public static MIQCircuitOverride Get(this Table<MIQCircuitOverride> table, Guid MIQCircuitOverrideID)
        {
            return (from entity in table
                    where
                    entity.MIQCircuitOverrideID == MIQCircuitOverrideID
                    select entity).Single();
        }
        /// <summary>
        /// Null on no match.
        /// </summary>
        public static MIQCircuitOverride GetOrDefault(this Table<MIQCircuitOverride> table, Guid MIQCircuitOverrideID)
        {
            return (from entity in table
                    where
                    entity.MIQCircuitOverrideID == MIQCircuitOverrideID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Lookup on MIQColdLeadLengthID. Exactly one row must match.
        /// </summary>
        public static MIQColdLeadLength Get(this Table<MIQColdLeadLength> table, int MIQColdLeadLengthID)
        {
            return (from entity in table
                    where
                    entity.MIQColdLeadLengthID == MIQColdLeadLengthID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null for an absent ID.
        /// </summary>
        public static MIQColdLeadLength GetOrDefault(this Table<MIQColdLeadLength> table, int MIQColdLeadLengthID)
        {
            return (from entity in table
                    where
                    entity.MIQColdLeadLengthID == MIQColdLeadLengthID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches MIQColdLeadSizeID. A missing row throws InvalidOperationException.
        /// </summary>
        public static MIQColdLeadSize Get(this Table<MIQColdLeadSize> table, int MIQColdLeadSizeID)
        {
            return (from entity in table
                    where
                    entity.MIQColdLeadSizeID == MIQColdLeadSizeID
                    select entity).Single();
        }
        /// <summary>
        /// Null for an unknown size ID.
        /// </summary>
        public static MIQColdLeadSize GetOrDefault(this Table<MIQColdLeadSize> table, int MIQColdLeadSizeID)
        {
            return (from entity in table
                    where
                    entity.MIQColdLeadSizeID == MIQColdLeadSizeID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Filters on MIQMethodOfProtectionID. It returns one row or throws.
        /// </summary>
        public static MIQMethodOfProtection Get(this Table<MIQMethodOfProtection> table, int MIQMethodOfProtectionID)
        {
            return (from entity in table
                    where
                    entity.MIQMethodOfProtectionID == MIQMethodOfProtectionID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null when the ID has no row.
        /// </summary>
        public static MIQMethodOfProtection GetOrDefault(this Table<MIQMethodOfProtection> table, int MIQMethodOfProtectionID)
        {
            return (from entity in table
                    where
                    entity.MIQMethodOfProtectionID == MIQMethodOfProtectionID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Lookup on MIQQuickDisconnectID, an int.
        /// </summary>
        public static MIQQuickDisconnect Get(this Table<MIQQuickDisconnect> table, int MIQQuickDisconnectID)
        {
            return (from entity in table
                    where
                    entity.MIQQuickDisconnectID == MIQQuickDisconnectID
                    select entity).Single();
        }
        /// <summary>
        /// Null on no match. Duplicates throw.
        /// </summary>
        public static MIQQuickDisconnect GetOrDefault(this Table<MIQQuickDisconnect> table, int MIQQuickDisconnectID)
        {
            return (from entity in table
                    where
                    entity.MIQQuickDisconnectID == MIQQuickDisconnectID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches MIQUsageMarkingID. An int key here, whereas ConnectionMIQUsageMarking above uses
        /// a Guid.
        /// </summary>
        public static MIQUsageMarking Get(this Table<MIQUsageMarking> table, int MIQUsageMarkingID)
        {
            return (from entity in table
                    where
                    entity.MIQUsageMarkingID == MIQUsageMarkingID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null for an absent marking ID.
        /// </summary>
        public static MIQUsageMarking GetOrDefault(this Table<MIQUsageMarking> table, int MIQUsageMarkingID)
        {
            return (from entity in table
                    where
                    entity.MIQUsageMarkingID == MIQUsageMarkingID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Guid lookup on NodeID. Exactly one row must match.
        /// </summary>
        public static Node Get(this Table<Node> table, Guid NodeID)
        {
            return (from entity in table
                    where
                    entity.NodeID == NodeID
                    select entity).Single();
        }
        /// <summary>
        /// Null when no node has the Guid.
        /// </summary>
        public static Node GetOrDefault(this Table<Node> table, Guid NodeID)
        {
            return (from entity in table
                    where
                    entity.NodeID == NodeID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Int lookup on NodeTypeID.
        /// </summary>
        public static NodeType Get(this Table<NodeType> table, int NodeTypeID)
        {
            return (from entity in table
                    where
                    entity.NodeTypeID == NodeTypeID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null for an unknown node type ID.
        /// </summary>
        public static NodeType GetOrDefault(this Table<NodeType> table, int NodeTypeID)
        {
            return (from entity in table
                    where
                    entity.NodeTypeID == NodeTypeID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Guid lookup on PanelID. PanelOwner uses the same column name next.
        /// </summary>
        public static Panel Get(this Table<Panel> table, Guid PanelID)
        {
            return (from entity in table
                    where
                    entity.PanelID == PanelID
                    select entity).Single();
        }
        /// <summary>
        /// Null when the PanelID has no row.
        /// </summary>
        public static Panel GetOrDefault(this Table<Panel> table, Guid PanelID)
        {
            return (from entity in table
                    where
                    entity.PanelID == PanelID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches PanelOwner rows on PanelID. It throws unless exactly one owner row refers to the
        /// panel.
        /// </summary>
        public static PanelOwner Get(this Table<PanelOwner> table, Guid PanelID)
        {
            return (from entity in table
                    where
                    entity.PanelID == PanelID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null if the panel has no owner row. More than one throws.
        /// </summary>
        public static PanelOwner GetOrDefault(this Table<PanelOwner> table, Guid PanelID)
        {
            return (from entity in table
                    where
                    entity.PanelID == PanelID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Guid lookup on PipeSizeID. Zero or several rows throw.
        /// </summary>
        public static PipeSize Get(this Table<PipeSize> table, Guid PipeSizeID)
        {
            return (from entity in table
                    where
                    entity.PipeSizeID == PipeSizeID
                    select entity).Single();
        }
        /// <summary>
        /// Null on no match.
        /// </summary>
        public static PipeSize GetOrDefault(this Table<PipeSize> table, Guid PipeSizeID)
        {
            return (from entity in table
                    where
                    entity.PipeSizeID == PipeSizeID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Filters on PipeTypeID, a Guid. PipeTypeOwner shares the column name below.
        /// </summary>
        public static PipeType Get(this Table<PipeType> table, Guid PipeTypeID)
        {
            return (from entity in table
                    where
                    entity.PipeTypeID == PipeTypeID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null for an unknown PipeTypeID.
        /// </summary>
        public static PipeType GetOrDefault(this Table<PipeType> table, Guid PipeTypeID)
        {
            return (from entity in table
                    where
                    entity.PipeTypeID == PipeTypeID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches PipeTypeOwner rows on PipeTypeID. Exactly one owner row must exist for Get to
        /// return.
        /// </summary>
        public static PipeTypeOwner Get(this Table<PipeTypeOwner> table, Guid PipeTypeID)
        {
            return (from entity in table
                    where
                    entity.PipeTypeID == PipeTypeID
                    select entity).Single();
        }
        /// <summary>
        /// Null when the pipe type has no owner row.
        /// </summary>
        public static PipeTypeOwner GetOrDefault(this Table<PipeTypeOwner> table, Guid PipeTypeID)
        {
            return (from entity in table
                    where
                    entity.PipeTypeID == PipeTypeID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Guid lookup on ProcessFluidID. A missing row throws.
        /// </summary>
        public static ProcessFluid Get(this Table<ProcessFluid> table, Guid ProcessFluidID)
        {
            return (from entity in table
                    where
                    entity.ProcessFluidID == ProcessFluidID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null for an absent fluid ID.
        /// </summary>
        public static ProcessFluid GetOrDefault(this Table<ProcessFluid> table, Guid ProcessFluidID)
        {
            return (from entity in table
                    where
                    entity.ProcessFluidID == ProcessFluidID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches ProcessFluidOwner rows on ProcessFluidID. Two owner rows for one fluid throw in
        /// both methods.
        /// </summary>
        public static ProcessFluidOwner Get(this Table<ProcessFluidOwner> table, Guid ProcessFluidID)
        {
            return (from entity in table
                    where
                    entity.ProcessFluidID == ProcessFluidID
                    select entity).Single();
        }
        /// <summary>
        /// Null if no owner row refers to the fluid.
        /// </summary>
        public static ProcessFluidOwner GetOrDefault(this Table<ProcessFluidOwner> table, Guid ProcessFluidID)
        {
            return (from entity in table
                    where
                    entity.ProcessFluidID == ProcessFluidID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Guid lookup on ProjectID. The three overloads that follow filter other tables on the
        /// same column name.
        /// </summary>
        public static Project Get(this Table<Project> table, Guid ProjectID)
        {
            return (from entity in table
                    where
                    entity.ProjectID == ProjectID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null when no project has the Guid.
        /// </summary>
        public static Project GetOrDefault(this Table<Project> table, Guid ProjectID)
        {
            return (from entity in table
                    where
                    entity.ProjectID == ProjectID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches ProjectDefaultComponent rows on ProjectID. Get requires exactly one such row per
        /// project.
        /// </summary>
        public static ProjectDefaultComponent Get(this Table<ProjectDefaultComponent> table, Guid ProjectID)
        {
            return (from entity in table
                    where
                    entity.ProjectID == ProjectID
                    select entity).Single();
        }
        /// <summary>
        /// Null when the project has no default component row.
        /// </summary>
        public static ProjectDefaultComponent GetOrDefault(this Table<ProjectDefaultComponent> table, Guid ProjectID)
        {
            return (from entity in table
                    where
                    entity.ProjectID == ProjectID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Filters ProjectDefaultMIQSpecification on ProjectID. Zero or multiple rows throw.
        /// </summary>
        public static ProjectDefaultMIQSpecification Get(this Table<ProjectDefaultMIQSpecification> table, Guid ProjectID)
        {
            return (from entity in table
                    where
                    entity.ProjectID == ProjectID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null if no row refers to the project.
        /// </summary>
        public static ProjectDefaultMIQSpecification GetOrDefault(this Table<ProjectDefaultMIQSpecification> table, Guid ProjectID)
        {
            return (from entity in table
                    where
                    entity.ProjectID == ProjectID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches ProjectOwner rows on ProjectID. It throws unless exactly one owner row exists
        /// for the project.
        /// </summary>
        public static ProjectOwner Get(this Table<ProjectOwner> table, Guid ProjectID)
        {
            return (from entity in table
                    where
                    entity.ProjectID == ProjectID
                    select entity).Single();
        }
        /// <summary>
        /// Null for a project with no owner row.
        /// </summary>
        public static ProjectOwner GetOrDefault(this Table<ProjectOwner> table, Guid ProjectID)
        {
            return (from entity in table
                    where
                    entity.ProjectID == ProjectID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// The ReportTemplate entity is keyed by a column named TemplateID, so callers pass that
        /// int. A missing template throws.
        /// </summary>
        public static ReportTemplate Get(this Table<ReportTemplate> table, int TemplateID)
        {
            return (from entity in table
                    where
                    entity.TemplateID == TemplateID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null when no template has the TemplateID.
        /// </summary>
        public static ReportTemplate GetOrDefault(this Table<ReportTemplate> table, int TemplateID)
        {
            return (from entity in table
                    where
                    entity.TemplateID == TemplateID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Guid lookup on SegmentID in the Segment table, separate from the DesignSegment overload
        /// that filters the same column name.
        /// </summary>
        public static Segment Get(this Table<Segment> table, Guid SegmentID)
        {
            return (from entity in table
                    where
                    entity.SegmentID == SegmentID
                    select entity).Single();
        }
        /// <summary>
        /// Null when no segment has the Guid.
        /// </summary>
        public static Segment GetOrDefault(this Table<Segment> table, Guid SegmentID)
        {
            return (from entity in table
                    where
                    entity.SegmentID == SegmentID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches SegmentHeatSinkID in the SegmentHeatSink table. Exactly one row must match.
        /// </summary>
        public static SegmentHeatSink Get(this Table<SegmentHeatSink> table, Guid SegmentHeatSinkID)
        {
            return (from entity in table
                    where
                    entity.SegmentHeatSinkID == SegmentHeatSinkID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null for an unknown ID.
        /// </summary>
        public static SegmentHeatSink GetOrDefault(this Table<SegmentHeatSink> table, Guid SegmentHeatSinkID)
        {
            return (from entity in table
                    where
                    entity.SegmentHeatSinkID == SegmentHeatSinkID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Guid lookup on SegmentReferenceID. Zero or several rows throw.
        /// </summary>
        public static SegmentReference Get(this Table<SegmentReference> table, Guid SegmentReferenceID)
        {
            return (from entity in table
                    where
                    entity.SegmentReferenceID == SegmentReferenceID
                    select entity).Single();
        }
        /// <summary>
        /// Null on no match.
        /// </summary>
        public static SegmentReference GetOrDefault(this Table<SegmentReference> table, Guid SegmentReferenceID)
        {
            return (from entity in table
                    where
                    entity.SegmentReferenceID == SegmentReferenceID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Int lookup on StandardInsulationDimensionID. A missing row throws.
        /// </summary>
        public static StandardInsulationDimension Get(this Table<StandardInsulationDimension> table, int StandardInsulationDimensionID)
        {
            return (from entity in table
                    where
                    entity.StandardInsulationDimensionID == StandardInsulationDimensionID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null for an absent ID.
        /// </summary>
        public static StandardInsulationDimension GetOrDefault(this Table<StandardInsulationDimension> table, int StandardInsulationDimensionID)
        {
            return (from entity in table
                    where
                    entity.StandardInsulationDimensionID == StandardInsulationDimensionID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Filters on StandardPipeDiameterID. It returns one row or throws.
        /// </summary>
        public static StandardPipeDiameter Get(this Table<StandardPipeDiameter> table, int StandardPipeDiameterID)
        {
            return (from entity in table
                    where
                    entity.StandardPipeDiameterID == StandardPipeDiameterID
                    select entity).Single();
        }
        /// <summary>
        /// Null when the diameter ID has no row.
        /// </summary>
        public static StandardPipeDiameter GetOrDefault(this Table<StandardPipeDiameter> table, int StandardPipeDiameterID)
        {
            return (from entity in table
                    where
                    entity.StandardPipeDiameterID == StandardPipeDiameterID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Composite lookup: a row matches only if ClassName, FieldName and ArrayPosition are all
        /// equal to the arguments, joined with &amp;&amp; into one SQL WHERE clause. For a given
        /// ClassName and FieldName with ArrayPosition 2, a row holding position 3 does not qualify.
        /// The string comparisons follow the database collation.
        /// </summary>
        public static STATICDATA_QCoefficient_CT Get(this Table<STATICDATA_QCoefficient_CT> table, string ClassName, string FieldName, int ArrayPosition)
        {
            return (from entity in table
                    where
                    entity.ClassName == ClassName &&
                    entity.FieldName == FieldName &&
                    entity.ArrayPosition == ArrayPosition
                    select entity).Single();
        }
        /// <summary>
        /// Same three-part filter as Get. Null when no row matches all three values, and an
        /// exception when more than one row does.
        /// </summary>
        public static STATICDATA_QCoefficient_CT GetOrDefault(this Table<STATICDATA_QCoefficient_CT> table, string ClassName, string FieldName, int ArrayPosition)
        {
            return (from entity in table
                    where
                    entity.ClassName == ClassName &&
                    entity.FieldName == FieldName &&
                    entity.ArrayPosition == ArrayPosition
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Matches on ArrayPosition alone, with no class or field name. Get succeeds only if
        /// exactly one row in this table holds that position. Two rows at position 0, for example,
        /// make both methods throw.
        /// </summary>
        public static STATICDATA_SeriesCableCategory_CT Get(this Table<STATICDATA_SeriesCableCategory_CT> table, int ArrayPosition)
        {
            return (from entity in table
                    where
                    entity.ArrayPosition == ArrayPosition
                    select entity).Single();
        }
        /// <summary>
        /// Returns null if no row has the ArrayPosition.
        /// </summary>
        public static STATICDATA_SeriesCableCategory_CT GetOrDefault(this Table<STATICDATA_SeriesCableCategory_CT> table, int ArrayPosition)
        {
            return (from entity in table
                    where
                    entity.ArrayPosition == ArrayPosition
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Three-part filter on ClassName, FieldName and ArrayPosition, the same shape as the
        /// QCoefficient lookup but against its own table. All three must match for a row to count.
        /// </summary>
        public static STATICDATA_VCorCoefficient_CT Get(this Table<STATICDATA_VCorCoefficient_CT> table, string ClassName, string FieldName, int ArrayPosition)
        {
            return (from entity in table
                    where
                    entity.ClassName == ClassName &&
                    entity.FieldName == FieldName &&
                    entity.ArrayPosition == ArrayPosition
                    select entity).Single();
        }
        /// <summary>
        /// Null when no row matches all three arguments. Several matches throw.
        /// </summary>
        public static STATICDATA_VCorCoefficient_CT GetOrDefault(this Table<STATICDATA_VCorCoefficient_CT> table, string ClassName, string FieldName, int ArrayPosition)
        {
            return (from entity in table
                    where
                    entity.ClassName == ClassName &&
                    entity.FieldName == FieldName &&
                    entity.ArrayPosition == ArrayPosition
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Int lookup on TClassID. Exactly one row must match.
        /// </summary>
        public static TClass Get(this Table<TClass> table, int TClassID)
        {
            return (from entity in table
                    where
                    entity.TClassID == TClassID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null for an unknown TClassID.
        /// </summary>
        public static TClass GetOrDefault(this Table<TClass> table, int TClassID)
        {
            return (from entity in table
                    where
                    entity.TClassID == TClassID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Filters on TClassCompatibilityID. Zero or several rows throw.
        /// </summary>
        public static TClassCompatibility Get(this Table<TClassCompatibility> table, int TClassCompatibilityID)
        {
            return (from entity in table
                    where
                    entity.TClassCompatibilityID == TClassCompatibilityID
                    select entity).Single();
        }
        /// <summary>
        /// Null on no match.
        /// </summary>
        public static TClassCompatibility GetOrDefault(this Table<TClassCompatibility> table, int TClassCompatibilityID)
        {
            return (from entity in table
                    where
                    entity.TClassCompatibilityID == TClassCompatibilityID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Lookup on TemperatureControlTypeID. A missing row throws InvalidOperationException.
        /// </summary>
        public static TemperatureControlType Get(this Table<TemperatureControlType> table, int TemperatureControlTypeID)
        {
            return (from entity in table
                    where
                    entity.TemperatureControlTypeID == TemperatureControlTypeID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null for an absent type ID.
        /// </summary>
        public static TemperatureControlType GetOrDefault(this Table<TemperatureControlType> table, int TemperatureControlTypeID)
        {
            return (from entity in table
                    where
                    entity.TemperatureControlTypeID == TemperatureControlTypeID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Int lookup on UnitID. It returns one tracked entity or throws.
        /// </summary>
        public static Unit Get(this Table<Unit> table, int UnitID)
        {
            return (from entity in table
                    where
                    entity.UnitID == UnitID
                    select entity).Single();
        }
        /// <summary>
        /// Null when no unit has the ID.
        /// </summary>
        public static Unit GetOrDefault(this Table<Unit> table, int UnitID)
        {
            return (from entity in table
                    where
                    entity.UnitID == UnitID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// The UserSetting entity's key column is named UserSettingsID, plural, and the filter must
        /// use that exact property name. Exactly one row must match.
        /// </summary>
        public static UserSetting Get(this Table<UserSetting> table, int UserSettingsID)
        {
            return (from entity in table
                    where
                    entity.UserSettingsID == UserSettingsID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null for an unknown UserSettingsID.
        /// </summary>
        public static UserSetting GetOrDefault(this Table<UserSetting> table, int UserSettingsID)
        {
            return (from entity in table
                    where
                    entity.UserSettingsID == UserSettingsID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// System.Version has no VersionID, so Version here is the entity type. C# name lookup
        /// looks in enclosing namespaces before the types imported by using System. The lookup
        /// itself filters on the int VersionID and throws unless exactly one row matches.
        /// </summary>
        public static Version Get(this Table<Version> table, int VersionID)
        {
            return (from entity in table
                    where
                    entity.VersionID == VersionID
                    select entity).Single();
        }
        /// <summary>
        /// Null when no row has the VersionID.
        /// </summary>
        public static Version GetOrDefault(this Table<Version> table, int VersionID)
        {
            return (from entity in table
                    where
                    entity.VersionID == VersionID
                    select entity).SingleOrDefault();
        }
        /// <summary>
        /// Int lookup on WeatherBarrierID. Zero or several rows throw.
        /// </summary>
        public static WeatherBarrier Get(this Table<WeatherBarrier> table, int WeatherBarrierID)
        {
            return (from entity in table
                    where
                    entity.WeatherBarrierID == WeatherBarrierID
                    select entity).Single();
        }
        /// <summary>
        /// Returns null for an absent WeatherBarrierID. As with every GetOrDefault here, duplicate
        /// matches still raise InvalidOperationException.
        /// </summary>
        public static WeatherBarrier GetOrDefault(this Table<WeatherBarrier> table, int WeatherBarrierID)
        {
            return (from entity in table
                    where
                    entity.WeatherBarrierID == WeatherBarrierID
                    select entity).SingleOrDefault();
        }
    }
    #endregion
}
