namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Deletes rows from CatalogPartControlType. It keeps two adjustable WHERE fragments for
    /// related tables.
    /// </summary>
    public class DeleteCatalogPartControlTypeCommand : DeleteCommand<Data.DTO.CatalogPartControlType>
    {
		#region Member Variables

		/// <summary>
		/// This fragment targets ComponentControlTypeSelection by CatalogPartControlTypeID.
		/// </summary>
		private string _whereComponentControlTypeSelection = " WHERE ComponentControlTypeSelection.CatalogPartControlTypeID = @CatalogPartControlTypeID";
		private string _whereCatalogPartLocalControlGroup = " WHERE CatalogPartLocalControlGroup.ControlTypeID = @CatalogPartControlTypeID";
		/// <summary>
		/// The trailing space separates the table name from the WHERE text that is appended.
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [CatalogPartControlType] ";          
            
        // variable for the criteria condition in the delete's where clause
        private readonly string whereSql = @"WHERE [CatalogPartControlType].[CatalogPartControlTypeID] = @CatalogPartControlTypeID";
            #endregion

            #region Constructors

			/// <summary>
			/// Creates a new instance of the DeleteCatalogPartControlTypeCommand class for deleting one and only CatalogPartControlType.
			/// </summary>
			/// <param name="Source">The instance of the CatalogPartControlType class on which delete was called.</param>
			/// <param name="criteria">The criteria of the where clause for the delete.</param>
			/// <exception cref="System.InvalidOperationException"> if the criteria parameter is null.</exception>
			public DeleteCatalogPartControlTypeCommand(Data.DTO.Interface.ICatalogPartControlType source, string criteria)
                : base(source)
				{	
                //Create the SQL statement with the criteria in the where clause
					if (string.IsNullOrEmpty(criteria))
					{
					    // Null and empty criteria are both rejected, which prevents an unfiltered
					    // DELETE on the whole table.
					    throw new System.InvalidOperationException("Criteria cannot be null for the CatalogPartControlType DeleteCommand.");
					}
					// The criteria is concatenated as raw SQL and must begin with WHERE. Values
					// should go in as @parameters.
					_executeSql = deleteSql + " " + criteria;
				}


			/// <summary>
			/// Creates a new instance of the <see cref="DeleteCatalogPartControlTypeCommand">DeleteCatalogPartControlTypeCommand</see> class for deleting multiple related CatalogPartControlType instances based upon the criteria specified.
			/// </summary>
			/// <param name="parent">The instance of the ComponentControlTypeSelection class from which this delete was called.</param>
			/// <param name="criteria">The criteria for the where clause.</param>
			/// <exception cref="System.InvalidOperationException">if the criteria parameter is null.</exception>
			public DeleteCatalogPartControlTypeCommand(Data.DTO.Interface.IComponentControlTypeSelection parent, string criteria)
				: base(parent)
				{
				if (string.IsNullOrEmpty(criteria))
					{
					throw new System.InvalidOperationException("Criteria cannot be null for the CatalogPartControlType DeleteCommand.");
					}
				// This builds the same SQL as the source overload. The base gets the selection
				// parent, which supplies the parameter values.
				_executeSql = deleteSql + " " + criteria;
				}


			/// <summary>
			/// Creates a new instance of the DeleteCatalogPartControlTypeCommand class for deleting one and only CatalogPartControlType.
			/// </summary>
			/// <param name="source">The instance of the ComponentControlTypeSelection class on which delete was called.</param>
			public DeleteCatalogPartControlTypeCommand(Data.DTO.Interface.IComponentControlTypeSelection source)
                : base(source)
                {
                     //Create the SQL statement with the criteria in the where clause
                     // even though this delete is keyed off a ComponentControlTypeSelection, the CatalogPartControlType
                     // is mostly keyed off its primary key, CatalogPartControlTypeID.
			         _executeSql = deleteSql + " " + whereSql;
                }


        #endregion // end of Constructors

        #region Properties

			// Access the enclosed instance of the CatalogPartControlType directly
			private Data.DTO.Interface.ICatalogPartControlType _instance
			{
				// The cast throws when _source is the IComponentControlTypeSelection that was
				// passed to the other constructors.
				get{return (Data.DTO.Interface.ICatalogPartControlType) _source;}
			}

			/// <summary>
			/// A value set here replaces the whole default WHERE fragment and should keep its
			/// leading space.
			/// </summary>
			public virtual string ComponentControlTypeSelectionCriteria
			{
				get{return _whereComponentControlTypeSelection;}
				set{_whereComponentControlTypeSelection = value;}
			}
			/// <summary>
			/// If you replace this fragment, keep the ControlTypeID column name that the table
			/// actually uses.
			/// </summary>
			public virtual string CatalogPartLocalControlGroupCriteria
			{
				get{return _whereCatalogPartLocalControlGroup;}
				set{_whereCatalogPartLocalControlGroup = value;}
			}

        #endregion // end of Properties

        #region Methods

			/// <summary>
			/// This runs the prebuilt statement. Committing the transaction is left to the caller.
			/// </summary>
			public virtual void Delete(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
			{
				base.Execute(connection, dbTransaction);
			} // end of Delete

        #endregion
    }
}
