namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Deletes rows from MIQUsageMarking. It keeps one adjustable WHERE fragment for
    /// ConnectionMIQUsageMarking.
    /// </summary>
    public class DeleteMIQUsageMarkingCommand : DeleteCommand<Data.DTO.MIQUsageMarking>
    {
		#region Member Variables

		/// <summary>
		/// This fragment targets ConnectionMIQUsageMarking by MIQUsageMarkingID. It is exposed
		/// through ConnectionMIQUsageMarkingCriteria.
		/// </summary>
		private string _whereConnectionMIQUsageMarking = " WHERE ConnectionMIQUsageMarking.MIQUsageMarkingID = @MIQUsageMarkingID";
		/// <summary>
		/// The trailing space separates the table name from the WHERE text that follows.
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [MIQUsageMarking] ";          
            
        // variable for the criteria condition in the delete's where clause
        private readonly string whereSql = @"WHERE [MIQUsageMarking].[MIQUsageMarkingID] = @MIQUsageMarkingID";
            #endregion

            #region Constructors

			/// <summary>
			/// Creates a new instance of the DeleteMIQUsageMarkingCommand class for deleting one and only MIQUsageMarking.
			/// </summary>
			/// <param name="Source">The instance of the MIQUsageMarking class on which delete was called.</param>
			/// <param name="criteria">The criteria of the where clause for the delete.</param>
			/// <exception cref="System.InvalidOperationException"> if the criteria parameter is null.</exception>
			public DeleteMIQUsageMarkingCommand(Data.DTO.Interface.IMIQUsageMarking source, string criteria)
                : base(source)
				{	
                //Create the SQL statement with the criteria in the where clause
					if (string.IsNullOrEmpty(criteria))
					{
					    // Null and empty criteria are rejected, which prevents a DELETE with no
					    // filter on the whole table.
					    throw new System.InvalidOperationException("Criteria cannot be null for the MIQUsageMarking DeleteCommand.");
					}
					// The criteria is concatenated as raw SQL and must include WHERE. Values
					// belong in @parameters.
					_executeSql = deleteSql + " " + criteria;
				}


			/// <summary>
			/// Creates a new instance of the <see cref="DeleteMIQUsageMarkingCommand">DeleteMIQUsageMarkingCommand</see> class for deleting multiple related MIQUsageMarking instances based upon the criteria specified.
			/// </summary>
			/// <param name="parent">The instance of the ConnectionMIQUsageMarking class from which this delete was called.</param>
			/// <param name="criteria">The criteria for the where clause.</param>
			/// <exception cref="System.InvalidOperationException">if the criteria parameter is null.</exception>
			public DeleteMIQUsageMarkingCommand(Data.DTO.Interface.IConnectionMIQUsageMarking parent, string criteria)
				: base(parent)
				{
				if (string.IsNullOrEmpty(criteria))
					{
					throw new System.InvalidOperationException("Criteria cannot be null for the MIQUsageMarking DeleteCommand.");
					}
				// This builds the same SQL as the source overload. The base gets the
				// connection-marking parent, which supplies the parameter values.
				_executeSql = deleteSql + " " + criteria;
				}


			/// <summary>
			/// Creates a new instance of the DeleteMIQUsageMarkingCommand class for deleting one and only MIQUsageMarking.
			/// </summary>
			/// <param name="source">The instance of the ConnectionMIQUsageMarking class on which delete was called.</param>
			public DeleteMIQUsageMarkingCommand(Data.DTO.Interface.IConnectionMIQUsageMarking source)
                : base(source)
                {
                     //Create the SQL statement with the criteria in the where clause
                     // even though this delete is keyed off a ConnectionMIQUsageMarking, the MIQUsageMarking
                     // is mostly keyed off its primary key, MIQUsageMarkingID.
			         _executeSql = deleteSql + " " + whereSql;
                }


        #endregion // end of Constructors

        #region Properties

			// Access the enclosed instance of the MIQUsageMarking directly
			private Data.DTO.Interface.IMIQUsageMarking _instance
			{
				// This cast throws if the command was created from an IConnectionMIQUsageMarking.
				get{return (Data.DTO.Interface.IMIQUsageMarking) _source;}
			}

			/// <summary>
			/// Setting this replaces the whole default fragment, so the new value must be a full
			/// WHERE clause.
			/// </summary>
			public virtual string ConnectionMIQUsageMarkingCriteria
			{
				get{return _whereConnectionMIQUsageMarking;}
				set{_whereConnectionMIQUsageMarking = value;}
			}

        #endregion // end of Properties

        #region Methods

			/// <summary>
			/// This executes the prebuilt statement. The transaction stays with the caller.
			/// </summary>
			public virtual void Delete(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
			{
				base.Execute(connection, dbTransaction);
			} // end of Delete

        #endregion
    }
}
