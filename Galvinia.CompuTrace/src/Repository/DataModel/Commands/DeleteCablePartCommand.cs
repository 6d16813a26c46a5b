namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Deletes rows from CablePart, either by primary key or by WHERE text supplied by the caller.
    /// The SQL is fixed once the object is constructed.
    /// </summary>
    public class DeleteCablePartCommand : DeleteCommand<Data.DTO.CablePart>
    {
		#region Member Variables

		/// <summary>
		/// This WHERE fragment targets CablePartTClassCompatibility by CablePartID. It is exposed
		/// through CablePartTClassCompatibilityCriteria, and this class does not read it itself.
		/// </summary>
		private string _whereCablePartTClassCompatibility = " WHERE CablePartTClassCompatibility.CablePartID = @CablePartID";
		/// <summary>
		/// The space at the end keeps DELETE FROM [CablePart] apart from the WHERE text that is
		/// added after it.
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [CablePart] ";          
            
        // variable for the criteria condition in the delete's where clause
        private readonly string whereSql = @"WHERE [CablePart].[CablePartID] = @CablePartID";
            #endregion

            #region Constructors

			/// <summary>
			/// Creates a new instance of the DeleteCablePartCommand class for deleting one and only CablePart.
			/// </summary>
			/// <param name="Source">The instance of the CablePart class on which delete was called.</param>
			/// <param name="criteria">The criteria of the where clause for the delete.</param>
			/// <exception cref="System.InvalidOperationException"> if the criteria parameter is null.</exception>
			public DeleteCablePartCommand(Data.DTO.Interface.ICablePart source, string criteria)
                : base(source)
				{	
                //Create the SQL statement with the criteria in the where clause
					if (string.IsNullOrEmpty(criteria))
					{
					    // Null and empty criteria are both rejected. Without this check the
					    // statement would be an unfiltered DELETE over the whole table.
					    throw new System.InvalidOperationException("Criteria cannot be null for the CablePart DeleteCommand.");
					}
					// The criteria must contain its own WHERE keyword and is concatenated without
					// escaping. Values should go in as @parameters, for example "WHERE
					// [CablePart].[CablePartID] = @CablePartID".
					_executeSql = deleteSql + " " + criteria;
				}


			/// <summary>
			/// Creates a new instance of the <see cref="DeleteCablePartCommand">DeleteCablePartCommand</see> class for deleting multiple related CablePart instances based upon the criteria specified.
			/// </summary>
			/// <param name="parent">The instance of the Cable class from which this delete was called.</param>
			/// <param name="criteria">The criteria for the where clause.</param>
			/// <exception cref="System.InvalidOperationException">if the criteria parameter is null.</exception>
			public DeleteCablePartCommand(Data.DTO.Interface.ICable parent, string criteria)
				: base(parent)
				{
				if (string.IsNullOrEmpty(criteria))
					{
					throw new System.InvalidOperationException("Criteria cannot be null for the CablePart DeleteCommand.");
					}
				// The Cable, CableFamilyCertification and CablePartTClassCompatibility overloads
				// all build the SQL the same way. Only the object passed to the base changes.
				_executeSql = deleteSql + " " + criteria;
				}
			

			/// <summary>
			/// Creates a new instance of the <see cref="DeleteCablePartCommand">DeleteCablePartCommand</see> class for deleting multiple related CablePart instances based upon the criteria specified.
			/// </summary>
			/// <param name="parent">The instance of the CableFamilyCertification class from which this delete was called.</param>
			/// <param name="criteria">The criteria for the where clause.</param>
			/// <exception cref="System.InvalidOperationException">if the criteria parameter is null.</exception>
			public DeleteCablePartCommand(Data.DTO.Interface.ICableFamilyCertification parent, string criteria)
				: base(parent)
				{
				if (string.IsNullOrEmpty(criteria))
					{
					throw new System.InvalidOperationException("Criteria cannot be null for the CablePart DeleteCommand.");
					}
				_executeSql = deleteSql + " " + criteria;
				}
			

			/// <summary>
			/// Creates a new instance of the <see cref="DeleteCablePartCommand">DeleteCablePartCommand</see> class for deleting multiple related CablePart instances based upon the criteria specified.
			/// </summary>
			/// <param name="parent">The instance of the CablePartTClassCompatibility class from which this delete was called.</param>
			/// <param name="criteria">The criteria for the where clause.</param>
			/// <exception cref="System.InvalidOperationException">if the criteria parameter is null.</exception>
			public DeleteCablePartCommand(Data.DTO.Interface.ICablePartTClassCompatibility parent, string criteria)
				: base(parent)
				{
				if (string.IsNullOrEmpty(criteria))
					{
					throw new System.InvalidOperationException("Criteria cannot be null for the CablePart DeleteCommand.");
					}
				_executeSql = deleteSql + " " + criteria;
				}


			/// <summary>
			/// Creates a new instance of the DeleteCablePartCommand class for deleting one and only CablePart.
			/// </summary>
			/// <param name="source">The instance of the CablePartTClassCompatibility class on which delete was called.</param>
			public DeleteCablePartCommand(Data.DTO.Interface.ICablePartTClassCompatibility source)
                : base(source)
                {
                     //Create the SQL statement with the criteria in the where clause
                     // even though this delete is keyed off a CablePartTClassCompatibility, the CablePart
                     // is mostly keyed off its primary key, CablePartID.
			         _executeSql = deleteSql + " " + whereSql;
                }


        #endregion // end of Constructors

        #region Properties

			// Access the enclosed instance of the CablePart directly
			private Data.DTO.Interface.ICablePart _instance
			{
				// The cast fails when the command was built from one of the parent types instead
				// of an ICablePart.
				get{return (Data.DTO.Interface.ICablePart) _source;}
			}

			/// <summary>
			/// A replacement value must be a complete WHERE clause that starts with a space, like
			/// the default.
			/// </summary>
			public virtual string CablePartTClassCompatibilityCriteria
			{
				get{return _whereCablePartTClassCompatibility;}
				set{_whereCablePartTClassCompatibility = value;}
			}

        #endregion // end of Properties

        #region Methods

			/// <summary>
			/// This runs the prebuilt statement on the caller's connection. It is enlisted in
			/// dbTransaction, and committing is left to the caller.
			/// </summary>
			public virtual void Delete(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
			{
				base.Execute(connection, dbTransaction);
			} // end of Delete

        #endregion
    }
}
