/*
 * Fetches single entity rows through LINQ to SQL by key value, with one Get and one GetOrDefault
 * extension method for each entity type's Table<T>. Each method builds an equality predicate on
 * the key column, or on two columns for ConnectionMIQUsageMarking. The provider translates that
 * predicate into a SQL filter and evaluates it at once, not deferred. Get goes through
 * Queryable.Single, so it throws InvalidOperationException when no row matches or when several do.
 * GetOrDefault goes through SingleOrDefault, which returns null on no match but still throws on
 * several. Keys are int, Guid, or a string for LocalConfiguration; no state is shared, and calls
 * may come in any order.
 */
namespace Galvinia.Installation.Database.ProjectMigration.Version_6_0_2 {
	
	using System;
	using System.Data.Linq;
	using System.Linq;
	using System.Linq.Expressions;
	
	
	/// <summary>
	/// Static and non-generic, as C# requires for extension methods. Overload resolution picks a
	/// method from the receiver's Table&lt;T&gt; type, so a Table&lt;Cable&gt; and a
	/// Table&lt;Culture&gt; reach different methods even though both are passed an int.
	/// </summary>
	public static class CompuTrace_v6_0_2EntityTableAccessors
	{
		
		/// <summary>
		/// Queryable.Single requires exactly one row with this AluminumTapeID. An absent ID throws
		/// InvalidOperationException instead of returning null, so this suits rows that must
		/// already exist; GetOrDefault below suits lookups where absence is a normal outcome.
		/// </summary>
		public static AluminumTape Get(this Table<AluminumTape> table, int AluminumTapeID)
		{
			// Table<T> is IQueryable<T>, so this lambda becomes an expression tree, not a
			// delegate. The captured AluminumTapeID argument is sent to the database as a query
			// parameter, so the filter runs on the server and only matching rows come back, rather
			// than the whole table being loaded and filtered in memory.
			return table.Single(entity => 
				(entity.AluminumTapeID == AluminumTapeID));
		}
		
		/// <summary>
		/// Returns null when no AluminumTape matches, because Table&lt;T&gt; only holds class types
		/// and null is their default. Callers must test the result before touching its members.
		/// </summary>
		public static AluminumTape GetOrDefault(this Table<AluminumTape> table, int AluminumTapeID)
		{
			// SingleOrDefault still throws InvalidOperationException when two or more rows share
			// the ID, so a null result means absent and never means ambiguous.
			return table.SingleOrDefault(entity => 
				(entity.AluminumTapeID == AluminumTapeID));
		}
		
		/// <summary>
		/// The int argument is compared with AnalysisTypeID alone; no other column narrows or
		/// widens the match.
		/// </summary>
		public static AnalysisType Get(this Table<AnalysisType> table, int AnalysisTypeID)
		{
			return table.Single(entity => 
				(entity.AnalysisTypeID == AnalysisTypeID));
		}
		
		/// <summary>
		/// For an AnalysisTypeID that is not present this gives null; with exactly one match it
		/// gives that row.
		/// </summary>
		public static AnalysisType GetOrDefault(this Table<AnalysisType> table, int AnalysisTypeID)
		{
			return table.SingleOrDefault(entity => 
				(entity.AnalysisTypeID == AnalysisTypeID));
		}
		
		/// <summary>
		/// Worked case: with Cable rows whose CableID values are 3 and 4, Get(3) returns the row
		/// for 3, while Get(5) throws InvalidOperationException because Single found no element.
		/// </summary>
		public static Cable Get(this Table<Cable> table, int CableID)
		{
			return table.Single(entity => 
				(entity.CableID == CableID));
		}
		
		/// <summary>
		/// With the same rows, GetOrDefault(5) returns null and GetOrDefault(4) returns the row for
		/// 4. Only a second row with CableID 4 would make it throw.
		/// </summary>
		public static Cable GetOrDefault(this Table<Cable> table, int CableID)
		{
			return table.SingleOrDefault(entity => 
				(entity.CableID == CableID));
		}
		
		/// <summary>
		/// In the lambda, entity.CableFamilyID is the column and the bare CableFamilyID is this
		/// method's argument. Because the names coincide, renaming the parameter also means
		/// renaming the right-hand operand; a rename that misses it no longer compiles.
		/// </summary>
		public static CableFamily Get(this Table<CableFamily> table, int CableFamilyID)
		{
			return table.Single(entity => 
				(entity.CableFamilyID == CableFamilyID));
		}
		
		/// <summary>
		/// Gives null for a missing CableFamilyID, and throws if the table holds that value more
		/// than once.
		/// </summary>
		public static CableFamily GetOrDefault(this Table<CableFamily> table, int CableFamilyID)
		{
			return table.SingleOrDefault(entity => 
				(entity.CableFamilyID == CableFamilyID));
		}
		
		/// <summary>
		/// One int fully identifies a CableFamilyCertification here. The two-argument
		/// ConnectionMIQUsageMarking methods further down show the form a key of several columns
		/// takes.
		/// </summary>
		public static CableFamilyCertification Get(this Table<CableFamilyCertification> table, int CableFamilyCertificationID)
		{
			return table.Single(entity => 
				(entity.CableFamilyCertificationID == CableFamilyCertificationID));
		}
		
		public static CableFamilyCertification GetOrDefault(this Table<CableFamilyCertification> table, int CableFamilyCertificationID)
		{
			return table.SingleOrDefault(entity => 
				(entity.CableFamilyCertificationID == CableFamilyCertificationID));
		}
		
		/// <summary>
		/// Finds a row only by its own CableFamilyCertificationCompatibilityID. These methods
		/// filter on key columns only, so finding rows by any other column needs a separate query
		/// on the table.
		/// </summary>
		public static CableFamilyCertificationCompatibility Get(this Table<CableFamilyCertificationCompatibility> table, int CableFamilyCertificationCompatibilityID)
		{
			return table.Single(entity => 
				(entity.CableFamilyCertificationCompatibilityID == CableFamilyCertificationCompatibilityID));
		}
		
		public static CableFamilyCertificationCompatibility GetOrDefault(this Table<CableFamilyCertificationCompatibility> table, int CableFamilyCertificationCompatibilityID)
		{
			return table.SingleOrDefault(entity => 
				(entity.CableFamilyCertificationCompatibilityID == CableFamilyCertificationCompatibilityID));
		}
		
		/// <summary>
		/// Evaluated immediately, because Single and SingleOrDefault return an entity rather than
		/// an IQueryable. Nothing is deferred until the result is enumerated.
		/// </summary>
		public static CablePart Get(this Table<CablePart> table, int CablePartID)
		{
			return table.Single(entity => 
				(entity.CablePartID == CablePartID));
		}
		
		/// <summary>
		/// The result is an entity, not a query, so nothing more can be composed onto this call.
		/// Filtering by further columns needs a query written against the table itself.
		/// </summary>
		public static CablePart GetOrDefault(this Table<CablePart> table, int CablePartID)
		{
			return table.SingleOrDefault(entity => 
				(entity.CablePartID == CablePartID));
		}
		
		/// <summary>
		/// Matches CablePartTClassCompatibilityID only. Passing a CablePartID or TClassID value
		/// here compiles, since all are int, but compares it against the wrong column and finds
		/// either an unrelated row or none.
		/// </summary>
		public static CablePartTClassCompatibility Get(this Table<CablePartTClassCompatibility> table, int CablePartTClassCompatibilityID)
		{
			return table.Single(entity => 
				(entity.CablePartTClassCompatibilityID == CablePartTClassCompatibilityID));
		}
		
		public static CablePartTClassCompatibility GetOrDefault(this Table<CablePartTClassCompatibility> table, int CablePartTClassCompatibilityID)
		{
			return table.SingleOrDefault(entity => 
				(entity.CablePartTClassCompatibilityID == CablePartTClassCompatibilityID));
		}
		
		/// <summary>
		/// The CatalogPartLocalControl and CatalogPartSensor methods further down also filter on a
		/// column named CatalogPartID. One int value can therefore fetch a row from each of these
		/// three tables.
		/// </summary>
		public static CatalogPart Get(this Table<CatalogPart> table, int CatalogPartID)
		{
			return table.Single(entity => 
				(entity.CatalogPartID == CatalogPartID));
		}
		
		public static CatalogPart GetOrDefault(this Table<CatalogPart> table, int CatalogPartID)
		{
			return table.SingleOrDefault(entity => 
				(entity.CatalogPartID == CatalogPartID));
		}
		
		/// <summary>
		/// Single also throws on duplicates, so data that repeats a CatalogPartCableCompatibilityID
		/// surfaces here as an exception rather than an arbitrary pick of one row.
		/// </summary>
		public static CatalogPartCableCompatibility Get(this Table<CatalogPartCableCompatibility> table, int CatalogPartCableCompatibilityID)
		{
			return table.Single(entity => 
				(entity.CatalogPartCableCompatibilityID == CatalogPartCableCompatibilityID));
		}
		
		public static CatalogPartCableCompatibility GetOrDefault(this Table<CatalogPartCableCompatibility> table, int CatalogPartCableCompatibilityID)
		{
			return table.SingleOrDefault(entity => 
				(entity.CatalogPartCableCompatibilityID == CatalogPartCableCompatibilityID));
		}
		
		/// <summary>
		/// Keyed by CatalogPartCableFamilyCompatibilityID. This is a different column from the
		/// CatalogPartCableCompatibilityID matched just above, even though both take an int.
		/// </summary>
		public static CatalogPartCableFamilyCompatibility Get(this Table<CatalogPartCableFamilyCompatibility> table, int CatalogPartCableFamilyCompatibilityID)
		{
			return table.Single(entity => 
				(entity.CatalogPartCableFamilyCompatibilityID == CatalogPartCableFamilyCompatibilityID));
		}
		
		public static CatalogPartCableFamilyCompatibility GetOrDefault(this Table<CatalogPartCableFamilyCompatibility> table, int CatalogPartCableFamilyCompatibilityID)
		{
			return table.SingleOrDefault(entity => 
				(entity.CatalogPartCableFamilyCompatibilityID == CatalogPartCableFamilyCompatibilityID));
		}
		
		/// <summary>
		/// No range check is made on the argument. A zero or negative
		/// CatalogPartCertificationCompatibilityID goes to the query unchanged and simply matches
		/// whichever row holds it, or none.
		/// </summary>
		public static CatalogPartCertificationCompatibility Get(this Table<CatalogPartCertificationCompatibility> table, int CatalogPartCertificationCompatibilityID)
		{
			return table.Single(entity => 
				(entity.CatalogPartCertificationCompatibilityID == CatalogPartCertificationCompatibilityID));
		}
		
		public static CatalogPartCertificationCompatibility GetOrDefault(this Table<CatalogPartCertificationCompatibility> table, int CatalogPartCertificationCompatibilityID)
		{
			return table.SingleOrDefault(entity => 
				(entity.CatalogPartCertificationCompatibilityID == CatalogPartCertificationCompatibilityID));
		}
		
		/// <summary>
		/// Keyed by CatalogPartCompatibilityID, which is distinct from the
		/// CatalogPartCompatibilityTypeID used by the next pair. Both are int, so a swap compiles
		/// and only shows up as a wrong or missing row.
		/// </summary>
		public static CatalogPartCompatibility Get(this Table<CatalogPartCompatibility> table, int CatalogPartCompatibilityID)
		{
			return table.Single(entity => 
				(entity.CatalogPartCompatibilityID == CatalogPartCompatibilityID));
		}
		
		public static CatalogPartCompatibility GetOrDefault(this Table<CatalogPartCompatibility> table, int CatalogPartCompatibilityID)
		{
			return table.SingleOrDefault(entity => 
				(entity.CatalogPartCompatibilityID == CatalogPartCompatibilityID));
		}
		
		/// <summary>
		/// Looks up CatalogPartCompatibilityType by its own int ID with the same Single semantics:
		/// zero or several matches throw.
		/// </summary>
		public static CatalogPartCompatibilityType Get(this Table<CatalogPartCompatibilityType> table, int CatalogPartCompatibilityTypeID)
		{
			return table.Single(entity => 
				(entity.CatalogPartCompatibilityTypeID == CatalogPartCompatibilityTypeID));
		}
		
		public static CatalogPartCompatibilityType GetOrDefault(this Table<CatalogPartCompatibilityType> table, int CatalogPartCompatibilityTypeID)
		{
			return table.SingleOrDefault(entity => 
				(entity.CatalogPartCompatibilityTypeID == CatalogPartCompatibilityTypeID));
		}
		
		/// <summary>
		/// Matches CatalogPartConnectionKitID, the key of the kit row itself.
		/// </summary>
		public static CatalogPartConnectionKit Get(this Table<CatalogPartConnectionKit> table, int CatalogPartConnectionKitID)
		{
			return table.Single(entity => 
				(entity.CatalogPartConnectionKitID == CatalogPartConnectionKitID));
		}
		
		public static CatalogPartConnectionKit GetOrDefault(this Table<CatalogPartConnectionKit> table, int CatalogPartConnectionKitID)
		{
			return table.SingleOrDefault(entity => 
				(entity.CatalogPartConnectionKitID == CatalogPartConnectionKitID));
		}
		
		/// <summary>
		/// Keyed by CatalogPartConnectionKitTypeID, which is separate from
		/// CatalogPartConnectionKitID above. Both are int, so the compiler cannot catch one passed
		/// in place of the other.
		/// </summary>
		public static CatalogPartConnectionKitType Get(this Table<CatalogPartConnectionKitType> table, int CatalogPartConnectionKitTypeID)
		{
			return table.Single(entity => 
				(entity.CatalogPartConnectionKitTypeID == CatalogPartConnectionKitTypeID));
		}
		
		public static CatalogPartConnectionKitType GetOrDefault(this Table<CatalogPartConnectionKitType> table, int CatalogPartConnectionKitTypeID)
		{
			return table.SingleOrDefault(entity => 
				(entity.CatalogPartConnectionKitTypeID == CatalogPartConnectionKitTypeID));
		}
		
		/// <summary>
		/// CatalogPartControlSwitchType and CatalogPartControlType below each have their own
		/// Table&lt;T&gt; and key column. Get on one never consults the other.
		/// </summary>
		public static CatalogPartControlSwitchType Get(this Table<CatalogPartControlSwitchType> table, int CatalogPartControlSwitchTypeID)
		{
			return table.Single(entity => 
				(entity.CatalogPartControlSwitchTypeID == CatalogPartControlSwitchTypeID));
		}
		
		public static CatalogPartControlSwitchType GetOrDefault(this Table<CatalogPartControlSwitchType> table, int CatalogPartControlSwitchTypeID)
		{
			return table.SingleOrDefault(entity => 
				(entity.CatalogPartControlSwitchTypeID == CatalogPartControlSwitchTypeID));
		}
		
		/// <summary>
		/// Matches CatalogPartControlTypeID only; the result is null from GetOrDefault when absent.
		/// </summary>
		public static CatalogPartControlType Get(this Table<CatalogPartControlType> table, int CatalogPartControlTypeID)
		{
			return table.Single(entity => 
				(entity.CatalogPartControlTypeID == CatalogPartControlTypeID));
		}
		
		public static CatalogPartControlType GetOrDefault(this Table<CatalogPartControlType> table, int CatalogPartControlTypeID)
		{
			return table.SingleOrDefault(entity => 
				(entity.CatalogPartControlTypeID == CatalogPartControlTypeID));
		}
		
		/// <summary>
		/// Matches CatalogPartImageID, the image row's own key. A CatalogPartID passed here is
		/// compared against that column and will not find a part's image by part.
		/// </summary>
		public static CatalogPartImage Get(this Table<CatalogPartImage> table, int CatalogPartImageID)
		{
			return table.Single(entity => 
				(entity.CatalogPartImageID == CatalogPartImageID));
		}
		
		public static CatalogPartImage GetOrDefault(this Table<CatalogPartImage> table, int CatalogPartImageID)
		{
			return table.SingleOrDefault(entity => 
				(entity.CatalogPartImageID == CatalogPartImageID));
		}
		
		/// <summary>
		/// CatalogPartLocalControl is found by CatalogPartID instead of a column named after its
		/// own type. Single makes any second row with the same CatalogPartID an error for both Get
		/// and GetOrDefault.
		/// </summary>
		public static CatalogPartLocalControl Get(this Table<CatalogPartLocalControl> table, int CatalogPartID)
		{
			return table.Single(entity => 
				(entity.CatalogPartID == CatalogPartID));
		}
		
		/// <summary>
		/// Null here means no CatalogPartLocalControl row holds that CatalogPartID, even when a
		/// CatalogPart row with that ID exists, because only this table is queried.
		/// </summary>
		public static CatalogPartLocalControl GetOrDefault(this Table<CatalogPartLocalControl> table, int CatalogPartID)
		{
			return table.SingleOrDefault(entity => 
				(entity.CatalogPartID == CatalogPartID));
		}
		
		/// <summary>
		/// Has the same CatalogPartID-keyed shape as CatalogPartLocalControl. An ID that has a
		/// CatalogPart row may still have no CatalogPartSensor row, and Get reports that by
		/// throwing.
		/// </summary>
		public static CatalogPartSensor Get(this Table<CatalogPartSensor> table, int CatalogPartID)
		{
			return table.Single(entity => 
				(entity.CatalogPartID == CatalogPartID));
		}
		
		public static CatalogPartSensor GetOrDefault(this Table<CatalogPartSensor> table, int CatalogPartID)
		{
			return table.SingleOrDefault(entity => 
				(entity.CatalogPartID == CatalogPartID));
		}
		
		/// <summary>
		/// Matches CatalogPartTClassApplicabilityID, not a CatalogPartID or TClassID.
		/// </summary>
		public static CatalogPartTClassApplicability Get(this Table<CatalogPartTClassApplicability> table, int CatalogPartTClassApplicabilityID)
		{
			return table.Single(entity => 
				(entity.CatalogPartTClassApplicabilityID == CatalogPartTClassApplicabilityID));
		}
		
		public static CatalogPartTClassApplicability GetOrDefault(this Table<CatalogPartTClassApplicability> table, int CatalogPartTClassApplicabilityID)
		{
			return table.SingleOrDefault(entity => 
				(entity.CatalogPartTClassApplicabilityID == CatalogPartTClassApplicabilityID));
		}
		
		/// <summary>
		/// Looks up CatalogPartType by its own int key.
		/// </summary>
		public static CatalogPartType Get(this Table<CatalogPartType> table, int CatalogPartTypeID)
		{
			return table.Single(entity => 
				(entity.CatalogPartTypeID == CatalogPartTypeID));
		}
		
		public static CatalogPartType GetOrDefault(this Table<CatalogPartType> table, int CatalogPartTypeID)
		{
			return table.SingleOrDefault(entity => 
				(entity.CatalogPartTypeID == CatalogPartTypeID));
		}
		
		/// <summary>
		/// Looks up ChemicalExposure by its own int key; a missing ID throws.
		/// </summary>
		public static ChemicalExposure Get(this Table<ChemicalExposure> table, int ChemicalExposureID)
		{
			return table.Single(entity => 
				(entity.ChemicalExposureID == ChemicalExposureID));
		}
		
		public static ChemicalExposure GetOrDefault(this Table<ChemicalExposure> table, int ChemicalExposureID)
		{
			return table.SingleOrDefault(entity => 
				(entity.ChemicalExposureID == ChemicalExposureID));
		}
		
		/// <summary>
		/// Circuit is the first table here keyed by Guid. Only a Guid overload exists for
		/// Table&lt;Circuit&gt;, so passing an int fails to compile instead of matching nothing.
		/// </summary>
		public static Circuit Get(this Table<Circuit> table, Guid CircuitID)
		{
			return table.Single(entity => 
				(entity.CircuitID == CircuitID));
		}
		
		public static Circuit GetOrDefault(this Table<Circuit> table, Guid CircuitID)
		{
			return table.SingleOrDefault(entity => 
				(entity.CircuitID == CircuitID));
		}
		
		/// <summary>
		/// CircuitBreakerType takes an int key while Circuit takes a Guid. The method is chosen by
		/// the receiver's Table&lt;T&gt;, and the argument must then fit that method's key type.
		/// </summary>
		public static CircuitBreakerType Get(this Table<CircuitBreakerType> table, int CircuitBreakerTypeID)
		{
			return table.Single(entity => 
				(entity.CircuitBreakerTypeID == CircuitBreakerTypeID));
		}
		
		public static CircuitBreakerType GetOrDefault(this Table<CircuitBreakerType> table, int CircuitBreakerTypeID)
		{
			return table.SingleOrDefault(entity => 
				(entity.CircuitBreakerTypeID == CircuitBreakerTypeID));
		}
		
		/// <summary>
		/// Matches CircuitConfigurationID, an int, on the CircuitConfiguration table only.
		/// </summary>
		public static CircuitConfiguration Get(this Table<CircuitConfiguration> table, int CircuitConfigurationID)
		{
			return table.Single(entity => 
				(entity.CircuitConfigurationID == CircuitConfigurationID));
		}
		
		public static CircuitConfiguration GetOrDefault(this Table<CircuitConfiguration> table, int CircuitConfigurationID)
		{
			return table.SingleOrDefault(entity => 
				(entity.CircuitConfigurationID == CircuitConfigurationID));
		}
		
		/// <summary>
		/// Matches CircuitReferenceID, not CircuitID. Both are Guid, so passing a circuit's ID
		/// compiles but compares it against the wrong column.
		/// </summary>
		public static CircuitReference Get(this Table<CircuitReference> table, Guid CircuitReferenceID)
		{
			return table.Single(entity => 
				(entity.CircuitReferenceID == CircuitReferenceID));
		}
		
		public static CircuitReference GetOrDefault(this Table<CircuitReference> table, Guid CircuitReferenceID)
		{
			return table.SingleOrDefault(entity => 
				(entity.CircuitReferenceID == CircuitReferenceID));
		}
		
		/// <summary>
		/// Looks up CircumferentialFixingTape by its own int key.
		/// </summary>
		public static CircumferentialFixingTape Get(this Table<CircumferentialFixingTape> table, int CircumferentialFixingTapeID)
		{
			return table.Single(entity => 
				(entity.CircumferentialFixingTapeID == CircumferentialFixingTapeID));
		}
		
		public static CircumferentialFixingTape GetOrDefault(this Table<CircumferentialFixingTape> table, int CircumferentialFixingTapeID)
		{
			return table.SingleOrDefault(entity => 
				(entity.CircumferentialFixingTapeID == CircumferentialFixingTapeID));
		}
		
		/// <summary>
		/// Matches ConnectionID on the Connection table.
		/// </summary>
		public static Connection Get(this Table<Connection> table, Guid ConnectionID)
		{
			return table.Single(entity => 
				(entity.ConnectionID == ConnectionID));
		}
		
		public static Connection GetOrDefault(this Table<Connection> table, Guid ConnectionID)
		{
			return table.SingleOrDefault(entity => 
				(entity.ConnectionID == ConnectionID));
		}
		
		/// <summary>
		/// ConnectionComponent is also keyed by a column named ConnectionID, as are
		/// ConnectionMIQSpecification and DesignConnection below. One Guid can select a row in each
		/// of these tables, and a second row in any one of them with the same ConnectionID makes
		/// its lookup throw.
		/// </summary>
		public static ConnectionComponent Get(this Table<ConnectionComponent> table, Guid ConnectionID)
		{
			return table.Single(entity => 
				(entity.ConnectionID == ConnectionID));
		}
		
		public static ConnectionComponent GetOrDefault(this Table<ConnectionComponent> table, Guid ConnectionID)
		{
			return table.SingleOrDefault(entity => 
				(entity.ConnectionID == ConnectionID));
		}
		
		/// <summary>
		/// Keyed by its own ConnectionComponentTagID, not by ConnectionID.
		/// </summary>
		public static ConnectionComponentTag Get(this Table<ConnectionComponentTag> table, Guid ConnectionComponentTagID)
		{
			return table.Single(entity => 
				(entity.ConnectionComponentTagID == ConnectionComponentTagID));
		}
		
		public static ConnectionComponentTag GetOrDefault(this Table<ConnectionComponentTag> table, Guid ConnectionComponentTagID)
		{
			return table.SingleOrDefault(entity => 
				(entity.ConnectionComponentTagID == ConnectionComponentTagID));
		}
		
		/// <summary>
		/// Accepts at most one ConnectionMIQSpecification row per ConnectionID. A Connection row
		/// with that ID does not guarantee one exists here.
		/// </summary>
		public static ConnectionMIQSpecification Get(this Table<ConnectionMIQSpecification> table, Guid ConnectionID)
		{
			return table.Single(entity => 
				(entity.ConnectionID == ConnectionID));
		}
		
		public static ConnectionMIQSpecification GetOrDefault(this Table<ConnectionMIQSpecification> table, Guid ConnectionID)
		{
			return table.SingleOrDefault(entity => 
				(entity.ConnectionID == ConnectionID));
		}
		
		/// <summary>
		/// A row matches only when both ConnectionID and MIQUsageMarkingID are equal. For example,
		/// a connection with markings 1 and 2 has two rows under one ConnectionID, so Get(c, 2)
		/// returns the second; filtering by ConnectionID alone would hand Single two rows and
		/// throw.
		/// </summary>
		public static ConnectionMIQUsageMarking Get(this Table<ConnectionMIQUsageMarking> table, Guid ConnectionID, int MIQUsageMarkingID)
		{
			// The && in the expression tree is translated into a SQL AND, so both conditions are
			// applied in the one query.
			return table.Single(entity => 
				(entity.ConnectionID == ConnectionID) && 
				(entity.MIQUsageMarkingID == MIQUsageMarkingID));
		}
		
		/// <summary>
		/// Returns null when the connection has no row for this marking, even if it has rows for
		/// other markings. The arguments are taken in the order Guid, then int.
		/// </summary>
		public static ConnectionMIQUsageMarking GetOrDefault(this Table<ConnectionMIQUsageMarking> table, Guid ConnectionID, int MIQUsageMarkingID)
		{
			return table.SingleOrDefault(entity => 
				(entity.ConnectionID == ConnectionID) && 
				(entity.MIQUsageMarkingID == MIQUsageMarkingID));
		}
		
		/// <summary>
		/// Looks up Culture by int CultureID.
		/// </summary>
		public static Culture Get(this Table<Culture> table, int CultureID)
		{
			return table.Single(entity => 
				(entity.CultureID == CultureID));
		}
		
		public static Culture GetOrDefault(this Table<Culture> table, int CultureID)
		{
			return table.SingleOrDefault(entity => 
				(entity.CultureID == CultureID));
		}
		
		/// <summary>
		/// DesignCircuit is keyed by CircuitID, the same column name that Circuit's lookup filters
		/// on. Each method queries only its own table, so the two can differ in which IDs exist.
		/// </summary>
		public static DesignCircuit Get(this Table<DesignCircuit> table, Guid CircuitID)
		{
			return table.Single(entity => 
				(entity.CircuitID == CircuitID));
		}
		
		public static DesignCircuit GetOrDefault(this Table<DesignCircuit> table, Guid CircuitID)
		{
			return table.SingleOrDefault(entity => 
				(entity.CircuitID == CircuitID));
		}
		
		/// <summary>
		/// Matches ConnectionID on the DesignConnection table only.
		/// </summary>
		public static DesignConnection Get(this Table<DesignConnection> table, Guid ConnectionID)
		{
			return table.Single(entity => 
				(entity.ConnectionID == ConnectionID));
		}
		
		public static DesignConnection GetOrDefault(this Table<DesignConnection> table, Guid ConnectionID)
		{
			return table.SingleOrDefault(entity => 
				(entity.ConnectionID == ConnectionID));
		}
		
		/// <summary>
		/// DesignError takes an int key, unlike the Guid-keyed Design tables around it; the
		/// compiler rejects a Guid here.
		/// </summary>
		public static DesignError Get(this Table<DesignError> table, int DesignErrorID)
		{
			return table.Single(entity => 
				(entity.DesignErrorID == DesignErrorID));
		}
		
		public static DesignError GetOrDefault(this Table<DesignError> table, int DesignErrorID)
		{
			return table.SingleOrDefault(entity => 
				(entity.DesignErrorID == DesignErrorID));
		}
		
		/// <summary>
		/// Matches DesignHeaterSetID, a Guid.
		/// </summary>
		public static DesignHeaterSet Get(this Table<DesignHeaterSet> table, Guid DesignHeaterSetID)
		{
			return table.Single(entity => 
				(entity.DesignHeaterSetID == DesignHeaterSetID));
		}
		
		public static DesignHeaterSet GetOrDefault(this Table<DesignHeaterSet> table, Guid DesignHeaterSetID)
		{
			return table.SingleOrDefault(entity => 
				(entity.DesignHeaterSetID == DesignHeaterSetID));
		}
		
		/// <summary>
		/// Matches DesignMIQHeaterID, a Guid.
		/// </summary>
		public static DesignMIQHeater Get(this Table<DesignMIQHeater> table, Guid DesignMIQHeaterID)
		{
			return table.Single(entity => 
				(entity.DesignMIQHeaterID == DesignMIQHeaterID));
		}
		
		public static DesignMIQHeater GetOrDefault(this Table<DesignMIQHeater> table, Guid DesignMIQHeaterID)
		{
			return table.SingleOrDefault(entity => 
				(entity.DesignMIQHeaterID == DesignMIQHeaterID));
		}
		
		/// <summary>
		/// DesignSegment is keyed by SegmentID, the same column name that Segment's lookup near the
		/// end uses. The two lookups query separate tables.
		/// </summary>
		public static DesignSegment Get(this Table<DesignSegment> table, Guid SegmentID)
		{
			return table.Single(entity => 
				(entity.SegmentID == SegmentID));
		}
		
		public static DesignSegment GetOrDefault(this Table<DesignSegment> table, Guid SegmentID)
		{
			return table.SingleOrDefault(entity => 
				(entity.SegmentID == SegmentID));
		}
		
		/// <summary>
		/// Matches DesignSegmentHeaterSetID, not DesignHeaterSetID or SegmentID. All three are
		/// Guid, so a swap compiles.
		/// </summary>
		public static DesignSegmentHeaterSet Get(this Table<DesignSegmentHeaterSet> table, Guid DesignSegmentHeaterSetID)
		{
			return table.Single(entity => 
				(entity.DesignSegmentHeaterSetID == DesignSegmentHeaterSetID));
		}
		
		public static DesignSegmentHeaterSet GetOrDefault(this Table<DesignSegmentHeaterSet> table, Guid DesignSegmentHeaterSetID)
		{
			return table.SingleOrDefault(entity => 
				(entity.DesignSegmentHeaterSetID == DesignSegmentHeaterSetID));
		}
		
		/// <summary>
		/// Matches DesignSegmentHeatUpCoolDownPointID, one row per Guid.
		/// </summary>
		public static DesignSegmentHeatUpCoolDownPoint Get(this Table<DesignSegmentHeatUpCoolDownPoint> table, Guid DesignSegmentHeatUpCoolDownPointID)
		{
			return table.Single(entity => 
				(entity.DesignSegmentHeatUpCoolDownPointID == DesignSegmentHeatUpCoolDownPointID));
		}
		
		public static DesignSegmentHeatUpCoolDownPoint GetOrDefault(this Table<DesignSegmentHeatUpCoolDownPoint> table, Guid DesignSegmentHeatUpCoolDownPointID)
		{
			return table.SingleOrDefault(entity => 
				(entity.DesignSegmentHeatUpCoolDownPointID == DesignSegmentHeatUpCoolDownPointID));
		}
		
		/// <summary>
		/// Matches DesignSegmentMIQHeaterID, which is separate from the DesignMIQHeaterID above.
		/// </summary>
		public static DesignSegmentMIQHeater Get(this Table<DesignSegmentMIQHeater> table, Guid DesignSegmentMIQHeaterID)
		{
			return table.Single(entity => 
				(entity.DesignSegmentMIQHeaterID == DesignSegmentMIQHeaterID));
		}
		
		public static DesignSegmentMIQHeater GetOrDefault(this Table<DesignSegmentMIQHeater> table, Guid DesignSegmentMIQHeaterID)
		{
			return table.SingleOrDefault(entity => 
				(entity.DesignSegmentMIQHeaterID == DesignSegmentMIQHeaterID));
		}
		
		/// <summary>
		/// Like DesignError, DesignStatus takes an int key.
		/// </summary>
		public static DesignStatus Get(this Table<DesignStatus> table, int DesignStatusID)
		{
			return table.Single(entity => 
				(entity.DesignStatusID == DesignStatusID));
		}
		
		public static DesignStatus GetOrDefault(this Table<DesignStatus> table, int DesignStatusID)
		{
			return table.SingleOrDefault(entity => 
				(entity.DesignStatusID == DesignStatusID));
		}
		
		/// <summary>
		/// Every ElectricalStandards lookup that follows takes an int key, matched against the
		/// column named for its own type.
		/// </summary>
		public static ElectricalStandardsAgency Get(this Table<ElectricalStandardsAgency> table, int ElectricalStandardsAgencyID)
		{
			return table.Single(entity => 
				(entity.ElectricalStandardsAgencyID == ElectricalStandardsAgencyID));
		}
		
		public static ElectricalStandardsAgency GetOrDefault(this Table<ElectricalStandardsAgency> table, int ElectricalStandardsAgencyID)
		{
			return table.SingleOrDefault(entity => 
				(entity.ElectricalStandardsAgencyID == ElectricalStandardsAgencyID));
		}
		
		public static ElectricalStandardsClass Get(this Table<ElectricalStandardsClass> table, int ElectricalStandardsClassID)
		{
			return table.Single(entity => 
				(entity.ElectricalStandardsClassID == ElectricalStandardsClassID));
		}
		
		public static ElectricalStandardsClass GetOrDefault(this Table<ElectricalStandardsClass> table, int ElectricalStandardsClassID)
		{
			return table.SingleOrDefault(entity => 
				(entity.ElectricalStandardsClassID == ElectricalStandardsClassID));
		}
		
		public static ElectricalStandardsClassificationType Get(this Table<ElectricalStandardsClassificationType> table, int ElectricalStandardsClassificationTypeID)
		{
			return table.Single(entity => 
				(entity.ElectricalStandardsClassificationTypeID == ElectricalStandardsClassificationTypeID));
		}
		
		public static ElectricalStandardsClassificationType GetOrDefault(this Table<ElectricalStandardsClassificationType> table, int ElectricalStandardsClassificationTypeID)
		{
			return table.SingleOrDefault(entity => 
				(entity.ElectricalStandardsClassificationTypeID == ElectricalStandardsClassificationTypeID));
		}
		
		/// <summary>
		/// The ElectricalStandardsDivisionOrZoneID matched here and the
		/// ElectricalStandardsDivisionOrZoneSetID used next are different columns of different
		/// tables.
		/// </summary>
		public static ElectricalStandardsDivisionOrZone Get(this Table<ElectricalStandardsDivisionOrZone> table, int ElectricalStandardsDivisionOrZoneID)
		{
			return table.Single(entity => 
				(entity.ElectricalStandardsDivisionOrZoneID == ElectricalStandardsDivisionOrZoneID));
		}
		
		public static ElectricalStandardsDivisionOrZone GetOrDefault(this Table<ElectricalStandardsDivisionOrZone> table, int ElectricalStandardsDivisionOrZoneID)
		{
			return table.SingleOrDefault(entity => 
				(entity.ElectricalStandardsDivisionOrZoneID == ElectricalStandardsDivisionOrZoneID));
		}
		
		public static ElectricalStandardsDivisionOrZoneSet Get(this Table<ElectricalStandardsDivisionOrZoneSet> table, int ElectricalStandardsDivisionOrZoneSetID)
		{
			return table.Single(entity => 
				(entity.ElectricalStandardsDivisionOrZoneSetID == ElectricalStandardsDivisionOrZoneSetID));
		}
		
		public static ElectricalStandardsDivisionOrZoneSet GetOrDefault(this Table<ElectricalStandardsDivisionOrZoneSet> table, int ElectricalStandardsDivisionOrZoneSetID)
		{
			return table.SingleOrDefault(entity => 
				(entity.ElectricalStandardsDivisionOrZoneSetID == ElectricalStandardsDivisionOrZoneSetID));
		}
		
		/// <summary>
		/// Matches ElectricalStandardsGroupID, the last of the ElectricalStandards int keys.
		/// </summary>
		public static ElectricalStandardsGroup Get(this Table<ElectricalStandardsGroup> table, int ElectricalStandardsGroupID)
		{
			return table.Single(entity => 
				(entity.ElectricalStandardsGroupID == ElectricalStandardsGroupID));
		}
		
		public static ElectricalStandardsGroup GetOrDefault(this Table<ElectricalStandardsGroup> table, int ElectricalStandardsGroupID)
		{
			return table.SingleOrDefault(entity => 
				(entity.ElectricalStandardsGroupID == ElectricalStandardsGroupID));
		}
		
		/// <summary>
		/// HeatSink is keyed by Guid.
		/// </summary>
		public static HeatSink Get(this Table<HeatSink> table, Guid HeatSinkID)
		{
			return table.Single(entity => 
				(entity.HeatSinkID == HeatSinkID));
		}
		
		public static HeatSink GetOrDefault(this Table<HeatSink> table, Guid HeatSinkID)
		{
			return table.SingleOrDefault(entity => 
				(entity.HeatSinkID == HeatSinkID));
		}
		
		/// <summary>
		/// HeatSinkCableCalculation takes an int key even though HeatSink takes a Guid, so IDs from
		/// one cannot be passed to the other.
		/// </summary>
		public static HeatSinkCableCalculation Get(this Table<HeatSinkCableCalculation> table, int HeatSinkCableCalculationID)
		{
			return table.Single(entity => 
				(entity.HeatSinkCableCalculationID == HeatSinkCableCalculationID));
		}
		
		public static HeatSinkCableCalculation GetOrDefault(this Table<HeatSinkCableCalculation> table, int HeatSinkCableCalculationID)
		{
			return table.SingleOrDefault(entity => 
				(entity.HeatSinkCableCalculationID == HeatSinkCableCalculationID));
		}
		
		/// <summary>
		/// Matches HeatSinkPipePropertyID, a Guid.
		/// </summary>
		public static HeatSinkPipeProperty Get(this Table<HeatSinkPipeProperty> table, Guid HeatSinkPipePropertyID)
		{
			return table.Single(entity => 
				(entity.HeatSinkPipePropertyID == HeatSinkPipePropertyID));
		}
		
		public static HeatSinkPipeProperty GetOrDefault(this Table<HeatSinkPipeProperty> table, Guid HeatSinkPipePropertyID)
		{
			return table.SingleOrDefault(entity => 
				(entity.HeatSinkPipePropertyID == HeatSinkPipePropertyID));
		}
		
		/// <summary>
		/// HeatSinkType returns to an int key.
		/// </summary>
		public static HeatSinkType Get(this Table<HeatSinkType> table, int HeatSinkTypeID)
		{
			return table.Single(entity => 
				(entity.HeatSinkTypeID == HeatSinkTypeID));
		}
		
		public static HeatSinkType GetOrDefault(this Table<HeatSinkType> table, int HeatSinkTypeID)
		{
			return table.SingleOrDefault(entity => 
				(entity.HeatSinkTypeID == HeatSinkTypeID));
		}
		
		/// <summary>
		/// Looks up InstallationMethod by int key.
		/// </summary>
		public static InstallationMethod Get(this Table<InstallationMethod> table, int InstallationMethodID)
		{
			return table.Single(entity => 
				(entity.InstallationMethodID == InstallationMethodID));
		}
		
		public static InstallationMethod GetOrDefault(this Table<InstallationMethod> table, int InstallationMethodID)
		{
			return table.SingleOrDefault(entity => 
				(entity.InstallationMethodID == InstallationMethodID));
		}
		
		/// <summary>
		/// The Insulation lookups mix key types: InsulationSize takes an int, while
		/// InsulationDimension, InsulationKValue and InsulationType take a Guid.
		/// </summary>
		public static InsulationDimension Get(this Table<InsulationDimension> table, Guid InsulationDimensionID)
		{
			return table.Single(entity => 
				(entity.InsulationDimensionID == InsulationDimensionID));
		}
		
		public static InsulationDimension GetOrDefault(this Table<InsulationDimension> table, Guid InsulationDimensionID)
		{
			return table.SingleOrDefault(entity => 
				(entity.InsulationDimensionID == InsulationDimensionID));
		}
		
		public static InsulationKValue Get(this Table<InsulationKValue> table, Guid InsulationKValueID)
		{
			return table.Single(entity => 
				(entity.InsulationKValueID == InsulationKValueID));
		}
		
		public static InsulationKValue GetOrDefault(this Table<InsulationKValue> table, Guid InsulationKValueID)
		{
			return table.SingleOrDefault(entity => 
				(entity.InsulationKValueID == InsulationKValueID));
		}
		
		/// <summary>
		/// Matches InsulationSizeID, an int.
		/// </summary>
		public static InsulationSize Get(this Table<InsulationSize> table, int InsulationSizeID)
		{
			return table.Single(entity => 
				(entity.InsulationSizeID == InsulationSizeID));
		}
		
		public static InsulationSize GetOrDefault(this Table<InsulationSize> table, int InsulationSizeID)
		{
			return table.SingleOrDefault(entity => 
				(entity.InsulationSizeID == InsulationSizeID));
		}
		
		public static InsulationType Get(this Table<InsulationType> table, Guid InsulationTypeID)
		{
			return table.Single(entity => 
				(entity.InsulationTypeID == InsulationTypeID));
		}
		
		public static InsulationType GetOrDefault(this Table<InsulationType> table, Guid InsulationTypeID)
		{
			return table.SingleOrDefault(entity => 
				(entity.InsulationTypeID == InsulationTypeID));
		}
		
		/// <summary>
		/// The only string key here. The equality is evaluated by the database, so case and
		/// trailing-space handling follow the database's string comparison rules for
		/// configuration_name rather than .NET ordinal equality.
		/// </summary>
		public static LocalConfiguration Get(this Table<LocalConfiguration> table, string configuration_name)
		{
			return table.Single(entity => 
				(entity.configuration_name == configuration_name));
		}
		
		/// <summary>
		/// Returns null when no row has this configuration_name; two rows with matching names make
		/// it throw.
		/// </summary>
		public static LocalConfiguration GetOrDefault(this Table<LocalConfiguration> table, string configuration_name)
		{
			return table.SingleOrDefault(entity => 
				(entity.configuration_name == configuration_name));
		}
		
		/// <summary>
		/// Matches LogEntryID, a Guid; LogEntryType below uses an int.
		/// </summary>
		public static LogEntry Get(this Table<LogEntry> table, Guid LogEntryID)
		{
			return table.Single(entity => 
				(entity.LogEntryID == LogEntryID));
		}
		
		public static LogEntry GetOrDefault(this Table<LogEntry> table, Guid LogEntryID)
		{
			return table.SingleOrDefault(entity => 
				(entity.LogEntryID == LogEntryID));
		}
		
		public static LogEntryType Get(this Table<LogEntryType> table, int LogEntryTypeID)
		{
			return table.Single(entity => 
				(entity.LogEntryTypeID == LogEntryTypeID));
		}
		
		public static LogEntryType GetOrDefault(this Table<LogEntryType> table, int LogEntryTypeID)
		{
			return table.SingleOrDefault(entity => 
				(entity.LogEntryTypeID == LogEntryTypeID));
		}
		
		/// <summary>
		/// The MIQ lookups that follow, ColdLeadLength, ColdLeadSize, QuickDisconnect and
		/// UsageMarking, all take int keys.
		/// </summary>
		public static MIQColdLeadLength Get(this Table<MIQColdLeadLength> table, int MIQColdLeadLengthID)
		{
			return table.Single(entity => 
				(entity.MIQColdLeadLengthID == MIQColdLeadLengthID));
		}
		
		public static MIQColdLeadLength GetOrDefault(this Table<MIQColdLeadLength> table, int MIQColdLeadLengthID)
		{
			return table.SingleOrDefault(entity => 
				(entity.MIQColdLeadLengthID == MIQColdLeadLengthID));
		}
		
		public static MIQColdLeadSize Get(this Table<MIQColdLeadSize> table, int MIQColdLeadSizeID)
		{
			return table.Single(entity => 
				(entity.MIQColdLeadSizeID == MIQColdLeadSizeID));
		}
		
		public static MIQColdLeadSize GetOrDefault(this Table<MIQColdLeadSize> table, int MIQColdLeadSizeID)
		{
			return table.SingleOrDefault(entity => 
				(entity.MIQColdLeadSizeID == MIQColdLeadSizeID));
		}
		
		public static MIQQuickDisconnect Get(this Table<MIQQuickDisconnect> table, int MIQQuickDisconnectID)
		{
			return table.Single(entity => 
				(entity.MIQQuickDisconnectID == MIQQuickDisconnectID));
		}
		
		public static MIQQuickDisconnect GetOrDefault(this Table<MIQQuickDisconnect> table, int MIQQuickDisconnectID)
		{
			return table.SingleOrDefault(entity => 
				(entity.MIQQuickDisconnectID == MIQQuickDisconnectID));
		}
		
		/// <summary>
		/// The int matched here is the same kind of value passed as the second argument of the
		/// ConnectionMIQUsageMarking lookups, but this method queries only the MIQUsageMarking
		/// table.
		/// </summary>
		public static MIQUsageMarking Get(this Table<MIQUsageMarking> table, int MIQUsageMarkingID)
		{
			return table.Single(entity => 
				(entity.MIQUsageMarkingID == MIQUsageMarkingID));
		}
		
		public static MIQUsageMarking GetOrDefault(this Table<MIQUsageMarking> table, int MIQUsageMarkingID)
		{
			return table.SingleOrDefault(entity => 
				(entity.MIQUsageMarkingID == MIQUsageMarkingID));
		}
		
		/// <summary>
		/// Node takes a Guid key and NodeType below takes an int.
		/// </summary>
		public static Node Get(this Table<Node> table, Guid NodeID)
		{
			return table.Single(entity => 
				(entity.NodeID == NodeID));
		}
		
		public static Node GetOrDefault(this Table<Node> table, Guid NodeID)
		{
			return table.SingleOrDefault(entity => 
				(entity.NodeID == NodeID));
		}
		
		public static NodeType Get(this Table<NodeType> table, int NodeTypeID)
		{
			return table.Single(entity => 
				(entity.NodeTypeID == NodeTypeID));
		}
		
		public static NodeType GetOrDefault(this Table<NodeType> table, int NodeTypeID)
		{
			return table.SingleOrDefault(entity => 
				(entity.NodeTypeID == NodeTypeID));
		}
		
		/// <summary>
		/// PipeSize, PipeType, ProcessFluid and Project are all looked up by Guid.
		/// </summary>
		public static PipeSize Get(this Table<PipeSize> table, Guid PipeSizeID)
		{
			return table.Single(entity => 
				(entity.PipeSizeID == PipeSizeID));
		}
		
		public static PipeSize GetOrDefault(this Table<PipeSize> table, Guid PipeSizeID)
		{
			return table.SingleOrDefault(entity => 
				(entity.PipeSizeID == PipeSizeID));
		}
		
		public static PipeType Get(this Table<PipeType> table, Guid PipeTypeID)
		{
			return table.Single(entity => 
				(entity.PipeTypeID == PipeTypeID));
		}
		
		public static PipeType GetOrDefault(this Table<PipeType> table, Guid PipeTypeID)
		{
			return table.SingleOrDefault(entity => 
				(entity.PipeTypeID == PipeTypeID));
		}
		
		public static ProcessFluid Get(this Table<ProcessFluid> table, Guid ProcessFluidID)
		{
			return table.Single(entity => 
				(entity.ProcessFluidID == ProcessFluidID));
		}
		
		public static ProcessFluid GetOrDefault(this Table<ProcessFluid> table, Guid ProcessFluidID)
		{
			return table.SingleOrDefault(entity => 
				(entity.ProcessFluidID == ProcessFluidID));
		}
		
		public static Project Get(this Table<Project> table, Guid ProjectID)
		{
			return table.Single(entity => 
				(entity.ProjectID == ProjectID));
		}
		
		public static Project GetOrDefault(this Table<Project> table, Guid ProjectID)
		{
			return table.SingleOrDefault(entity => 
				(entity.ProjectID == ProjectID));
		}
		
		/// <summary>
		/// ReportTemplate is keyed by a column named TemplateID, not ReportTemplateID.
		/// </summary>
		public static ReportTemplate Get(this Table<ReportTemplate> table, int TemplateID)
		{
			return table.Single(entity => 
				(entity.TemplateID == TemplateID));
		}
		
		public static ReportTemplate GetOrDefault(this Table<ReportTemplate> table, int TemplateID)
		{
			return table.SingleOrDefault(entity => 
				(entity.TemplateID == TemplateID));
		}
		
		/// <summary>
		/// Matches SegmentID on the Segment table; the DesignSegment lookup uses a column of the
		/// same name in its own table.
		/// </summary>
		public static Segment Get(this Table<Segment> table, Guid SegmentID)
		{
			return table.Single(entity => 
				(entity.SegmentID == SegmentID));
		}
		
		public static Segment GetOrDefault(this Table<Segment> table, Guid SegmentID)
		{
			return table.SingleOrDefault(entity => 
				(entity.SegmentID == SegmentID));
		}
		
		/// <summary>
		/// Matches SegmentHeatSinkID, not SegmentID or HeatSinkID, although all three are Guid.
		/// </summary>
		public static SegmentHeatSink Get(this Table<SegmentHeatSink> table, Guid SegmentHeatSinkID)
		{
			return table.Single(entity => 
				(entity.SegmentHeatSinkID == SegmentHeatSinkID));
		}
		
		public static SegmentHeatSink GetOrDefault(this Table<SegmentHeatSink> table, Guid SegmentHeatSinkID)
		{
			return table.SingleOrDefault(entity => 
				(entity.SegmentHeatSinkID == SegmentHeatSinkID));
		}
		
		/// <summary>
		/// Matches SegmentReferenceID, a Guid.
		/// </summary>
		public static SegmentReference Get(this Table<SegmentReference> table, Guid SegmentReferenceID)
		{
			return table.Single(entity => 
				(entity.SegmentReferenceID == SegmentReferenceID));
		}
		
		public static SegmentReference GetOrDefault(this Table<SegmentReference> table, Guid SegmentReferenceID)
		{
			return table.SingleOrDefault(entity => 
				(entity.SegmentReferenceID == SegmentReferenceID));
		}
		
		/// <summary>
		/// StandardInsulationDimension takes an int key, while InsulationDimension takes a Guid.
		/// </summary>
		public static StandardInsulationDimension Get(this Table<StandardInsulationDimension> table, int StandardInsulationDimensionID)
		{
			return table.Single(entity => 
				(entity.StandardInsulationDimensionID == StandardInsulationDimensionID));
		}
		
		public static StandardInsulationDimension GetOrDefault(this Table<StandardInsulationDimension> table, int StandardInsulationDimensionID)
		{
			return table.SingleOrDefault(entity => 
				(entity.StandardInsulationDimensionID == StandardInsulationDimensionID));
		}
		
		/// <summary>
		/// Matches StandardPipeDiameterID, an int, unlike the Guid-keyed PipeSize.
		/// </summary>
		public static StandardPipeDiameter Get(this Table<StandardPipeDiameter> table, int StandardPipeDiameterID)
		{
			return table.Single(entity => 
				(entity.StandardPipeDiameterID == StandardPipeDiameterID));
		}
		
		public static StandardPipeDiameter GetOrDefault(this Table<StandardPipeDiameter> table, int StandardPipeDiameterID)
		{
			return table.SingleOrDefault(entity => 
				(entity.StandardPipeDiameterID == StandardPipeDiameterID));
		}
		
		/// <summary>
		/// Looks up TClass by int TClassID.
		/// </summary>
		public static TClass Get(this Table<TClass> table, int TClassID)
		{
			return table.Single(entity => 
				(entity.TClassID == TClassID));
		}
		
		public static TClass GetOrDefault(this Table<TClass> table, int TClassID)
		{
			return table.SingleOrDefault(entity => 
				(entity.TClassID == TClassID));
		}
		
		/// <summary>
		/// Matches TClassCompatibilityID, not TClassID.
		/// </summary>
		public static TClassCompatibility Get(this Table<TClassCompatibility> table, int TClassCompatibilityID)
		{
			return table.Single(entity => 
				(entity.TClassCompatibilityID == TClassCompatibilityID));
		}
		
		public static TClassCompatibility GetOrDefault(this Table<TClassCompatibility> table, int TClassCompatibilityID)
		{
			return table.SingleOrDefault(entity => 
				(entity.TClassCompatibilityID == TClassCompatibilityID));
		}
		
		/// <summary>
		/// Looks up TemperatureControlType by int key.
		/// </summary>
		public static TemperatureControlType Get(this Table<TemperatureControlType> table, int TemperatureControlTypeID)
		{
			return table.Single(entity => 
				(entity.TemperatureControlTypeID == TemperatureControlTypeID));
		}
		
		public static TemperatureControlType GetOrDefault(this Table<TemperatureControlType> table, int TemperatureControlTypeID)
		{
			return table.SingleOrDefault(entity => 
				(entity.TemperatureControlTypeID == TemperatureControlTypeID));
		}
		
		/// <summary>
		/// Looks up Unit by int UnitID.
		/// </summary>
		public static Unit Get(this Table<Unit> table, int UnitID)
		{
			return table.Single(entity => 
				(entity.UnitID == UnitID));
		}
		
		public static Unit GetOrDefault(this Table<Unit> table, int UnitID)
		{
			return table.SingleOrDefault(entity => 
				(entity.UnitID == UnitID));
		}
		
		/// <summary>
		/// The key column is spelled UserSettingsID, while the type is UserSetting; the parameter
		/// uses the same spelling.
		/// </summary>
		public static UserSetting Get(this Table<UserSetting> table, int UserSettingsID)
		{
			return table.Single(entity => 
				(entity.UserSettingsID == UserSettingsID));
		}
		
		public static UserSetting GetOrDefault(this Table<UserSetting> table, int UserSettingsID)
		{
			return table.SingleOrDefault(entity => 
				(entity.UserSettingsID == UserSettingsID));
		}
		
		/// <summary>
		/// Version must name the entity type with a VersionID member. C# looks up types in this
		/// namespace before those brought in by using System, and System.Version has no VersionID.
		/// </summary>
		public static Version Get(this Table<Version> table, int VersionID)
		{
			return table.Single(entity => 
				(entity.VersionID == VersionID));
		}
		
		public static Version GetOrDefault(this Table<Version> table, int VersionID)
		{
			return table.SingleOrDefault(entity => 
				(entity.VersionID == VersionID));
		}
		
		/// <summary>
		/// Looks up WeatherBarrier by int key; a missing ID throws InvalidOperationException.
		/// </summary>
		public static WeatherBarrier Get(this Table<WeatherBarrier> table, int WeatherBarrierID)
		{
			return table.Single(entity => 
				(entity.WeatherBarrierID == WeatherBarrierID));
		}
		
		/// <summary>
		/// Returns null when no WeatherBarrier has this ID.
		/// </summary>
		public static WeatherBarrier GetOrDefault(this Table<WeatherBarrier> table, int WeatherBarrierID)
		{
			return table.SingleOrDefault(entity => 
				(entity.WeatherBarrierID == WeatherBarrierID));
		}
	}
}
