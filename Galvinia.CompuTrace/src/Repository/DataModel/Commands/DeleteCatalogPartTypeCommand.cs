namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Deletes rows from CatalogPartType. The SQL text is fixed when the object is built, and
    /// Delete runs it through the base Execute with the caller's connection and transaction.
    /// </summary>
    public class DeleteCatalogPartTypeCommand : DeleteCommand<Data.DTO.CatalogPartType>
    {
		#region Member Variables

		/// <summary>
		/// This is a WHERE fragment that targets the CatalogPart table by its CatalogPartTypeID.
		/// Nothing in this class reads it. It is exposed through CatalogPartCriteria so callers can
		/// change it.
		/// </summary>
		private string _whereCatalogPart = " WHERE CatalogPart.CatalogPartTypeID = @CatalogPartTypeID";
		/// <summary>
		/// The trailing space matters. Each constructor also adds one more space before the WHERE
		/// text, so the table name and WHERE never run together.
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [CatalogPartType] ";          
            
        // variable for the criteria condition in the delete's where clause
        private readonly string whereSql = @"WHERE [CatalogPartType].[CatalogPartTypeID] = @CatalogPartTypeID";
            #endregion

            #region Constructors

			/// <summary>
			/// Creates a new instance of the DeleteCatalogPartTypeCommand class for deleting one and only CatalogPartType.
			/// </summary>
			/// <param name="Source">The instance of the CatalogPartType class on which delete was called.</param>
			/// <param name="criteria">The criteria of the where clause for the delete.</param>
			/// <exception cref="System.InvalidOperationException"> if the criteria parameter is null.</exception>
			public DeleteCatalogPartTypeCommand(Data.DTO.Interface.ICatalogPartType source, string criteria)
                : base(source)
				{	
                //Create the SQL statement with the criteria in the where clause
					if (string.IsNullOrEmpty(criteria))
					{
					    // The check rejects both null and empty criteria. An empty criteria would
					    // leave a bare DELETE that removes every row in the table.
					    throw new System.InvalidOperationException("Criteria cannot be null for the CatalogPartType DeleteCommand.");
					}
					// The criteria text is appended as it is given, so it must begin with WHERE.
					// For example, "WHERE [CatalogPartType].[CatalogPartTypeID] =
					// @CatalogPartTypeID". It is joined to the SQL as raw text, so any values
					// should go in as @parameters.
					_executeSql = deleteSql + " " + criteria;
				}


			/// <summary>
			/// Creates a new instance of the <see cref="DeleteCatalogPartTypeCommand">DeleteCatalogPartTypeCommand</see> class for deleting multiple related CatalogPartType instances based upon the criteria specified.
			/// </summary>
			/// <param name="parent">The instance of the CatalogPart class from which this delete was called.</param>
			/// <param name="criteria">The criteria for the where clause.</param>
			/// <exception cref="System.InvalidOperationException">if the criteria parameter is null.</exception>
			public DeleteCatalogPartTypeCommand(Data.DTO.Interface.ICatalogPart parent, string criteria)
				: base(parent)
				{
				if (string.IsNullOrEmpty(criteria))
					{
					throw new System.InvalidOperationException("Criteria cannot be null for the CatalogPartType DeleteCommand.");
					}
				// This is the same as the source overload. Only the type passed to the base
				// differs, and the parameters are taken from that object.
				_executeSql = deleteSql + " " + criteria;
				}


			/// <summary>
			/// Creates a new instance of the DeleteCatalogPartTypeCommand class for deleting one and only CatalogPartType.
			/// </summary>
			/// <param name="source">The instance of the CatalogPart class on which delete was called.</param>
			public DeleteCatalogPartTypeCommand(Data.DTO.Interface.ICatalogPart source)
                : base(source)
                {
                     //Create the SQL statement with the criteria in the where clause
                     // even though this delete is keyed off a CatalogPart, the CatalogPartType
                     // is mostly keyed off its primary key, CatalogPartTypeID.
			         _executeSql = deleteSql + " " + whereSql;
                }


        #endregion // end of Constructors

        #region Properties

			// Access the enclosed instance of the CatalogPartType directly
			private Data.DTO.Interface.ICatalogPartType _instance
			{
				// The cast throws InvalidCastException if _source is not an ICatalogPartType,
				// which can happen when the command was built from an ICatalogPart.
				get{return (Data.DTO.Interface.ICatalogPartType) _source;}
			}

			/// <summary>
			/// Setting this property replaces the default fragment completely. The value must be a
			/// full WHERE clause that starts with a space.
			/// </summary>
			public virtual string CatalogPartCriteria
			{
				get{return _whereCatalogPart;}
				set{_whereCatalogPart = value;}
			}

        #endregion // end of Properties

        #region Methods

			/// <summary>
			/// This runs the SQL built by the constructor. It commits nothing itself, so the caller
			/// owns the transaction.
			/// </summary>
			public virtual void Delete(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
			{
				base.Execute(connection, dbTransaction);
			} // end of Delete

        #endregion
    }
}
