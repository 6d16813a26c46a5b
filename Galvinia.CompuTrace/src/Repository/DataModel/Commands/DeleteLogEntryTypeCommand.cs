namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Deletes rows from LogEntryType. It keeps one adjustable WHERE fragment for LogEntry.
    /// </summary>
    public class DeleteLogEntryTypeCommand : DeleteCommand<Data.DTO.LogEntryType>
    {
		#region Member Variables

		/// <summary>
		/// This fragment targets LogEntry rows by LogEntryTypeID. It is exposed through
		/// LogEntryCriteria.
		/// </summary>
		private string _whereLogEntry = " WHERE LogEntry.LogEntryTypeID = @LogEntryTypeID";
		/// <summary>
		/// The trailing space keeps the table name apart from the WHERE text that follows.
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [LogEntryType] ";          
            
        // variable for the criteria condition in the delete's where clause
        private readonly string whereSql = @"WHERE [LogEntryType].[LogEntryTypeID] = @LogEntryTypeID";
            #endregion

            #region Constructors

			/// <summary>
			/// Creates a new instance of the DeleteLogEntryTypeCommand class for deleting one and only LogEntryType.
			/// </summary>
			/// <param name="Source">The instance of the LogEntryType class on which delete was called.</param>
			/// <param name="criteria">The criteria of the where clause for the delete.</param>
			/// <exception cref="System.InvalidOperationException"> if the criteria parameter is null.</exception>
			public DeleteLogEntryTypeCommand(Data.DTO.Interface.ILogEntryType source, string criteria)
                : base(source)
				{	
                //Create the SQL statement with the criteria in the where clause
					if (string.IsNullOrEmpty(criteria))
					{
					    // Null and empty criteria throw, which prevents a DELETE with no filter on
					    // the whole table.
					    throw new System.InvalidOperationException("Criteria cannot be null for the LogEntryType DeleteCommand.");
					}
					// The criteria goes into the SQL as raw text, so it must start with WHERE and
					// should use @parameters.
					_executeSql = deleteSql + " " + criteria;
				}


			/// <summary>
			/// Creates a new instance of the <see cref="DeleteLogEntryTypeCommand">DeleteLogEntryTypeCommand</see> class for deleting multiple related LogEntryType instances based upon the criteria specified.
			/// </summary>
			/// <param name="parent">The instance of the LogEntry class from which this delete was called.</param>
			/// <param name="criteria">The criteria for the where clause.</param>
			/// <exception cref="System.InvalidOperationException">if the criteria parameter is null.</exception>
			public DeleteLogEntryTypeCommand(Data.DTO.Interface.ILogEntry parent, string criteria)
				: base(parent)
				{
				if (string.IsNullOrEmpty(criteria))
					{
					throw new System.InvalidOperationException("Criteria cannot be null for the LogEntryType DeleteCommand.");
					}
				// This builds the same SQL as the source overload. The base gets the ILogEntry
				// parent, which supplies the parameter values.
				_executeSql = deleteSql + " " + criteria;
				}


			/// <summary>
			/// Creates a new instance of the DeleteLogEntryTypeCommand class for deleting one and only LogEntryType.
			/// </summary>
			/// <param name="source">The instance of the LogEntry class on which delete was called.</param>
			public DeleteLogEntryTypeCommand(Data.DTO.Interface.ILogEntry source)
                : base(source)
                {
                     //Create the SQL statement with the criteria in the where clause
                     // even though this delete is keyed off a LogEntry, the LogEntryType
                     // is mostly keyed off its primary key, LogEntryTypeID.
			         _executeSql = deleteSql + " " + whereSql;
                }


        #endregion // end of Constructors

        #region Properties

			// Access the enclosed instance of the LogEntryType directly
			private Data.DTO.Interface.ILogEntryType _instance
			{
				// The cast throws when the command was constructed from an ILogEntry.
				get{return (Data.DTO.Interface.ILogEntryType) _source;}
			}

			/// <summary>
			/// A replacement must be a full WHERE clause beginning with a space.
			/// </summary>
			public virtual string LogEntryCriteria
			{
				get{return _whereLogEntry;}
				set{_whereLogEntry = value;}
			}

        #endregion // end of Properties

        #region Methods

			/// <summary>
			/// This executes the prebuilt statement. The caller commits or rolls back.
			/// </summary>
			public virtual void Delete(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
			{
				base.Execute(connection, dbTransaction);
			} // end of Delete

        #endregion
    }
}
