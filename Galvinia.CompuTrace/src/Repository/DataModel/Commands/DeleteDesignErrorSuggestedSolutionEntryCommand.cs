namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Deletes rows from DesignErrorSuggestedSolutionEntry. Unlike most of these commands, it has
    /// no extra related-record criteria properties.
    /// </summary>
    public class DeleteDesignErrorSuggestedSolutionEntryCommand : DeleteCommand<Data.DTO.DesignErrorSuggestedSolutionEntry>
    {
		#region Member Variables
		/// <summary>
		/// The trailing space keeps the table name apart from the WHERE text that is appended.
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [DesignErrorSuggestedSolutionEntry] ";          
            
        // variable for the criteria condition in the delete's where clause
        private readonly string whereSql = @"WHERE [DesignErrorSuggestedSolutionEntry].[DesignErrorSuggestedSolutionEntryID] = @DesignErrorSuggestedSolutionEntryID";
            #endregion

            #region Constructors

			/// <summary>
			/// Creates a new instance of the DeleteDesignErrorSuggestedSolutionEntryCommand class for deleting one and only DesignErrorSuggestedSolutionEntry.
			/// </summary>
			/// <param name="Source">The instance of the DesignErrorSuggestedSolutionEntry class on which delete was called.</param>
			/// <param name="criteria">The criteria of the where clause for the delete.</param>
			/// <exception cref="System.InvalidOperationException"> if the criteria parameter is null.</exception>
			public DeleteDesignErrorSuggestedSolutionEntryCommand(Data.DTO.Interface.IDesignErrorSuggestedSolutionEntry source, string criteria)
                : base(source)
				{	
                //Create the SQL statement with the criteria in the where clause
					if (string.IsNullOrEmpty(criteria))
					{
					    // Null and empty criteria are rejected, because a missing WHERE would
					    // delete every entry in the table.
					    throw new System.InvalidOperationException("Criteria cannot be null for the DesignErrorSuggestedSolutionEntry DeleteCommand.");
					}
					// The criteria is appended as raw SQL and must supply its own WHERE keyword.
					// Values should be written as @parameters.
					_executeSql = deleteSql + " " + criteria;
				}


			/// <summary>
			/// Creates a new instance of the <see cref="DeleteDesignErrorSuggestedSolutionEntryCommand">DeleteDesignErrorSuggestedSolutionEntryCommand</see> class for deleting multiple related DesignErrorSuggestedSolutionEntry instances based upon the criteria specified.
			/// </summary>
			/// <param name="parent">The instance of the DesignError class from which this delete was called.</param>
			/// <param name="criteria">The criteria for the where clause.</param>
			/// <exception cref="System.InvalidOperationException">if the criteria parameter is null.</exception>
			public DeleteDesignErrorSuggestedSolutionEntryCommand(Data.DTO.Interface.IDesignError parent, string criteria)
				: base(parent)
				{
				if (string.IsNullOrEmpty(criteria))
					{
					throw new System.InvalidOperationException("Criteria cannot be null for the DesignErrorSuggestedSolutionEntry DeleteCommand.");
					}
				// This is the same construction as the source overload, but the base receives the
				// IDesignError parent, so parameter values come from that object.
				_executeSql = deleteSql + " " + criteria;
				}


			/// <summary>
			/// Creates a new instance of the <see cref="DeleteDesignErrorSuggestedSolutionEntryCommand">DeleteDesignErrorSuggestedSolutionEntryCommand</see> class for deleting one and only DesignErrorSuggestedSolutionEntry.
			/// </summary>
			/// <param name="source">The instance of the DesignErrorSuggestedSolutionEntry class on which delete was called.</param>
			public DeleteDesignErrorSuggestedSolutionEntryCommand(Data.DTO.Interface.IDesignErrorSuggestedSolutionEntry source)
                : base(source)
                {
                     //Create the SQL statement with the criteria in the where clause
                     // the DesignErrorSuggestedSolutionEntry is keyed off its primary key, DesignErrorSuggestedSolutionEntryID.
			         _executeSql = deleteSql + " " + whereSql;
                }


        #endregion // end of Constructors

        #region Properties

			// Access the enclosed instance of the DesignErrorSuggestedSolutionEntry directly
			private Data.DTO.Interface.IDesignErrorSuggestedSolutionEntry _instance
			{
				// This cast throws if the command was created from an IDesignError rather than an
				// entry.
				get{return (Data.DTO.Interface.IDesignErrorSuggestedSolutionEntry) _source;}
			}

        #endregion // end of Properties

        #region Methods

			/// <summary>
			/// This executes inside the caller's transaction, and committing or rolling back is
			/// left to the caller.
			/// </summary>
			public virtual void Delete(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
			{
				base.Execute(connection, dbTransaction);
			} // end of Delete

        #endregion
    }
}
