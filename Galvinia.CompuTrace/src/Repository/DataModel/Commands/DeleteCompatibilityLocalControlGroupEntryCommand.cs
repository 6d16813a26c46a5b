namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Deletes rows from CompatibilityLocalControlGroupEntry. Its whereSql filters on the parent
    /// group's ID rather than on an ID of the entry itself.
    /// </summary>
    public class DeleteCompatibilityLocalControlGroupEntryCommand : DeleteCommand<Data.DTO.CompatibilityLocalControlGroupEntry>
    {
		#region Member Variables
		/// <summary>
		/// The trailing space separates the table name from the WHERE text that is appended.
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [CompatibilityLocalControlGroupEntry] ";          
            
        // variable for the criteria condition in the delete's where clause
        private readonly string whereSql = @"WHERE [CompatibilityLocalControlGroupEntry].[CatalogPartLocalControlGroupID] = @CatalogPartLocalControlGroupID";
            #endregion

            #region Constructors

			/// <summary>
			/// Creates a new instance of the DeleteCompatibilityLocalControlGroupEntryCommand class for deleting one and only CompatibilityLocalControlGroupEntry.
			/// </summary>
			/// <param name="Source">The instance of the CompatibilityLocalControlGroupEntry class on which delete was called.</param>
			/// <param name="criteria">The criteria of the where clause for the delete.</param>
			/// <exception cref="System.InvalidOperationException"> if the criteria parameter is null.</exception>
			public DeleteCompatibilityLocalControlGroupEntryCommand(Data.DTO.Interface.ICompatibilityLocalControlGroupEntry source, string criteria)
                : base(source)
				{	
                //Create the SQL statement with the criteria in the where clause
					if (string.IsNullOrEmpty(criteria))
					{
					    // Null and empty criteria are rejected, because an unfiltered DELETE would
					    // clear every compatibility entry.
					    throw new System.InvalidOperationException("Criteria cannot be null for the CompatibilityLocalControlGroupEntry DeleteCommand.");
					}
					// The criteria is appended unescaped and must start with WHERE. Values belong
					// in @parameters.
					_executeSql = deleteSql + " " + criteria;
				}


			/// <summary>
			/// Creates a new instance of the <see cref="DeleteCompatibilityLocalControlGroupEntryCommand">DeleteCompatibilityLocalControlGroupEntryCommand</see> class for deleting multiple related CompatibilityLocalControlGroupEntry instances based upon the criteria specified.
			/// </summary>
			/// <param name="parent">The instance of the CatalogPartLocalControlGroup class from which this delete was called.</param>
			/// <param name="criteria">The criteria for the where clause.</param>
			/// <exception cref="System.InvalidOperationException">if the criteria parameter is null.</exception>
			public DeleteCompatibilityLocalControlGroupEntryCommand(Data.DTO.Interface.ICatalogPartLocalControlGroup parent, string criteria)
				: base(parent)
				{
				if (string.IsNullOrEmpty(criteria))
					{
					throw new System.InvalidOperationException("Criteria cannot be null for the CompatibilityLocalControlGroupEntry DeleteCommand.");
					}
				// This is the same as the source overload, but the base receives the group parent,
				// so @CatalogPartLocalControlGroupID can be bound from it.
				_executeSql = deleteSql + " " + criteria;
				}
			

			/// <summary>
			/// Creates a new instance of the <see cref="DeleteCompatibilityLocalControlGroupEntryCommand">DeleteCompatibilityLocalControlGroupEntryCommand</see> class for deleting multiple related CompatibilityLocalControlGroupEntry instances based upon the criteria specified.
			/// </summary>
			/// <param name="parent">The instance of the CompatibilityEntry class from which this delete was called.</param>
			/// <param name="criteria">The criteria for the where clause.</param>
			/// <exception cref="System.InvalidOperationException">if the criteria parameter is null.</exception>
			public DeleteCompatibilityLocalControlGroupEntryCommand(Data.DTO.Interface.ICompatibilityEntry parent, string criteria)
				: base(parent)
				{
				if (string.IsNullOrEmpty(criteria))
					{
					throw new System.InvalidOperationException("Criteria cannot be null for the CompatibilityLocalControlGroupEntry DeleteCommand.");
					}
				// The CompatibilityEntry parent is passed to the base, and its members supply the
				// parameter values for the criteria.
				_executeSql = deleteSql + " " + criteria;
				}


			/// <summary>
			/// Creates a new instance of the <see cref="DeleteCompatibilityLocalControlGroupEntryCommand">DeleteCompatibilityLocalControlGroupEntryCommand</see> class for deleting multiple related CompatibilityLocalControlGroupEntry instances based upon the criteria specified.
			/// </summary>
			/// <param name="source">The instance of the CompatibilityLocalControlGroupEntry class on which delete was called.</param>
			public DeleteCompatibilityLocalControlGroupEntryCommand(Data.DTO.Interface.ICompatibilityLocalControlGroupEntry source)
                : base(source)
                {
                     //Create the SQL statement with the criteria in the where clause
                     // even though this delete is keyed off a CatalogPartLocalControlGroup
                     // the CompatibilityLocalControlGroupEntry is a dependent entity on 
                     // its parent since its main identifier is a composite key of both
                     // foreign key IDs
			         _executeSql = deleteSql + " " + whereSql;
                }


        #endregion // end of Constructors

        #region Properties

			// Access the enclosed instance of the CompatibilityLocalControlGroupEntry directly
			private Data.DTO.Interface.ICompatibilityLocalControlGroupEntry _instance
			{
				// This cast throws if _source is one of the parent types used by the other
				// constructors.
				get{return (Data.DTO.Interface.ICompatibilityLocalControlGroupEntry) _source;}
			}

        #endregion // end of Properties

        #region Methods

			/// <summary>
			/// This executes the prebuilt statement. The transaction is owned and committed by the
			/// caller.
			/// </summary>
			public virtual void Delete(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
			{
				base.Execute(connection, dbTransaction);
			} // end of Delete

        #endregion
    }
}
