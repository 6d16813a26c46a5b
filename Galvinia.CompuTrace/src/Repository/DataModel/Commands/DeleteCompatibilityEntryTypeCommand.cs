namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Deletes rows from CompatibilityEntryType. It keeps one adjustable WHERE fragment for
    /// CompatibilityEntry.
    /// </summary>
    public class DeleteCompatibilityEntryTypeCommand : DeleteCommand<Data.DTO.CompatibilityEntryType>
    {
		#region Member Variables

		/// <summary>
		/// This fragment matches CompatibilityEntry on its EntryTypeID column, which is named
		/// differently from this table's key.
		/// </summary>
		private string _whereCompatibilityEntry = " WHERE CompatibilityEntry.EntryTypeID = @CompatibilityEntryTypeID";
		/// <summary>
		/// The trailing space keeps the table name apart from the WHERE text that is appended.
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [CompatibilityEntryType] ";          
            
        // variable for the criteria condition in the delete's where clause
        private readonly string whereSql = @"WHERE [CompatibilityEntryType].[CompatibilityEntryTypeID] = @CompatibilityEntryTypeID";
            #endregion

            #region Constructors

			/// <summary>
			/// Creates a new instance of the DeleteCompatibilityEntryTypeCommand class for deleting one and only CompatibilityEntryType.
			/// </summary>
			/// <param name="Source">The instance of the CompatibilityEntryType class on which delete was called.</param>
			/// <param name="criteria">The criteria of the where clause for the delete.</param>
			/// <exception cref="System.InvalidOperationException"> if the criteria parameter is null.</exception>
			public DeleteCompatibilityEntryTypeCommand(Data.DTO.Interface.ICompatibilityEntryType source, string criteria)
                : base(source)
				{	
                //Create the SQL statement with the criteria in the where clause
					if (string.IsNullOrEmpty(criteria))
					{
					    // Null and empty criteria both throw. Otherwise the DELETE would remove
					    // every entry type.
					    throw new System.InvalidOperationException("Criteria cannot be null for the CompatibilityEntryType DeleteCommand.");
					}
					// The criteria is appended unescaped and must start with WHERE. Values should
					// go through @parameters.
					_executeSql = deleteSql + " " + criteria;
				}


			/// <summary>
			/// Creates a new instance of the <see cref="DeleteCompatibilityEntryTypeCommand">DeleteCompatibilityEntryTypeCommand</see> class for deleting multiple related CompatibilityEntryType instances based upon the criteria specified.
			/// </summary>
			/// <param name="parent">The instance of the CompatibilityEntry class from which this delete was called.</param>
			/// <param name="criteria">The criteria for the where clause.</param>
			/// <exception cref="System.InvalidOperationException">if the criteria parameter is null.</exception>
			public DeleteCompatibilityEntryTypeCommand(Data.DTO.Interface.ICompatibilityEntry parent, string criteria)
				: base(parent)
				{
				if (string.IsNullOrEmpty(criteria))
					{
					throw new System.InvalidOperationException("Criteria cannot be null for the CompatibilityEntryType DeleteCommand.");
					}
				// This builds the same SQL as the source overload. The base receives the
				// ICompatibilityEntry parent, which supplies the parameter values.
				_executeSql = deleteSql + " " + criteria;
				}


			/// <summary>
			/// Creates a new instance of the DeleteCompatibilityEntryTypeCommand class for deleting one and only CompatibilityEntryType.
			/// </summary>
			/// <param name="source">The instance of the CompatibilityEntryType class on which delete was called.</param>
			public DeleteCompatibilityEntryTypeCommand(Data.DTO.Interface.ICompatibilityEntryType source)
                : base(source)
                {
                     //Create the SQL statement with the criteria in the where clause
                     // the CompatibilityEntryType is keyed off its primary key, CompatibilityEntryTypeID.
			         _executeSql = deleteSql + " " + whereSql;
                }


        #endregion // end of Constructors

        #region Properties

			// Access the enclosed instance of the CompatibilityEntryType directly
			private Data.DTO.Interface.ICompatibilityEntryType _instance
			{
				// The cast throws when _source is the ICompatibilityEntry used by the other
				// constructors.
				get{return (Data.DTO.Interface.ICompatibilityEntryType) _source;}
			}

			/// <summary>
			/// If you replace this fragment, keep the EntryTypeID column name that
			/// CompatibilityEntry uses.
			/// </summary>
			public virtual string CompatibilityEntryCriteria
			{
				get{return _whereCompatibilityEntry;}
				set{_whereCompatibilityEntry = value;}
			}

        #endregion // end of Properties

        #region Methods

			/// <summary>
			/// This runs within the caller's transaction and does not commit.
			/// </summary>
			public virtual void Delete(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
			{
				base.Execute(connection, dbTransaction);
			} // end of Delete

        #endregion
    }
}
