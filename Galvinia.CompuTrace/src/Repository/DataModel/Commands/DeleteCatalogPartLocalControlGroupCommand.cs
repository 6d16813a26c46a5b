namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Deletes rows from CatalogPartLocalControlGroup. It keeps three adjustable WHERE fragments
    /// for the tables that reference it.
    /// </summary>
    public class DeleteCatalogPartLocalControlGroupCommand : DeleteCommand<Data.DTO.CatalogPartLocalControlGroup>
    {
		#region Member Variables

		/// <summary>
		/// This fragment matches CatalogPartLocalControl on its LocalControlGroupID column, which
		/// is named differently from this table's key.
		/// </summary>
		private string _whereCatalogPartLocalControl = " WHERE CatalogPartLocalControl.LocalControlGroupID = @CatalogPartLocalControlGroupID";
		/// <summary>
		/// This fragment targets CatalogPartSensorCompatibility by CatalogPartLocalControlGroupID.
		/// </summary>
		private string _whereCatalogPartSensorCompatibility = " WHERE CatalogPartSensorCompatibility.CatalogPartLocalControlGroupID = @CatalogPartLocalControlGroupID";
		/// <summary>
		/// This fragment targets CompatibilityLocalControlGroupEntry, using the same key name as
		/// this table.
		/// </summary>
		private string _whereCompatibilityLocalControlGroupEntry = " WHERE CompatibilityLocalControlGroupEntry.CatalogPartLocalControlGroupID = @CatalogPartLocalControlGroupID";
		/// <summary>
		/// The trailing space keeps [CatalogPartLocalControlGroup] apart from the WHERE text that
		/// follows.
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [CatalogPartLocalControlGroup] ";          
            
        // variable for the criteria condition in the delete's where clause
        private readonly string whereSql = @"WHERE [CatalogPartLocalControlGroup].[CatalogPartLocalControlGroupID] = @CatalogPartLocalControlGroupID";
            #endregion

            #region Constructors

			/// <summary>
			/// Creates a new instance of the DeleteCatalogPartLocalControlGroupCommand class for deleting one and only CatalogPartLocalControlGroup.
			/// </summary>
			/// <param name="Source">The instance of the CatalogPartLocalControlGroup class on which delete was called.</param>
			/// <param name="criteria">The criteria of the where clause for the delete.</param>
			/// <exception cref="System.InvalidOperationException"> if the criteria parameter is null.</exception>
			public DeleteCatalogPartLocalControlGroupCommand(Data.DTO.Interface.ICatalogPartLocalControlGroup source, string criteria)
                : base(source)
				{	
                //Create the SQL statement with the criteria in the where clause
					if (string.IsNullOrEmpty(criteria))
					{
					    // Both null and empty criteria throw. Without this check the DELETE would
					    // have no filter and would clear the table.
					    throw new System.InvalidOperationException("Criteria cannot be null for the CatalogPartLocalControlGroup DeleteCommand.");
					}
					// The criteria text goes into the SQL as it is, so it must start with WHERE
					// and should use @parameters for its values.
					_executeSql = deleteSql + " " + criteria;
				}


			/// <summary>
			/// Creates a new instance of the <see cref="DeleteCatalogPartLocalControlGroupCommand">DeleteCatalogPartLocalControlGroupCommand</see> class for deleting multiple related CatalogPartLocalControlGroup instances based upon the criteria specified.
			/// </summary>
			/// <param name="parent">The instance of the CatalogPartControlType class from which this delete was called.</param>
			/// <param name="criteria">The criteria for the where clause.</param>
			/// <exception cref="System.InvalidOperationException">if the criteria parameter is null.</exception>
			public DeleteCatalogPartLocalControlGroupCommand(Data.DTO.Interface.ICatalogPartControlType parent, string criteria)
				: base(parent)
				{
				if (string.IsNullOrEmpty(criteria))
					{
					throw new System.InvalidOperationException("Criteria cannot be null for the CatalogPartLocalControlGroup DeleteCommand.");
					}
				// The ICatalogPartControlType and ICatalogPartImage overloads build identical SQL.
				// They differ only in the object given to the base.
				_executeSql = deleteSql + " " + criteria;
				}
			

			/// <summary>
			/// Creates a new instance of the <see cref="DeleteCatalogPartLocalControlGroupCommand">DeleteCatalogPartLocalControlGroupCommand</see> class for deleting multiple related CatalogPartLocalControlGroup instances based upon the criteria specified.
			/// </summary>
			/// <param name="parent">The instance of the CatalogPartImage class from which this delete was called.</param>
			/// <param name="criteria">The criteria for the where clause.</param>
			/// <exception cref="System.InvalidOperationException">if the criteria parameter is null.</exception>
			public DeleteCatalogPartLocalControlGroupCommand(Data.DTO.Interface.ICatalogPartImage parent, string criteria)
				: base(parent)
				{
				if (string.IsNullOrEmpty(criteria))
					{
					throw new System.InvalidOperationException("Criteria cannot be null for the CatalogPartLocalControlGroup DeleteCommand.");
					}
				_executeSql = deleteSql + " " + criteria;
				}


			/// <summary>
			/// Creates a new instance of the DeleteCatalogPartLocalControlGroupCommand class for deleting one and only CatalogPartLocalControlGroup.
			/// </summary>
			/// <param name="source">The instance of the CatalogPartLocalControlGroup class on which delete was called.</param>
			public DeleteCatalogPartLocalControlGroupCommand(Data.DTO.Interface.ICatalogPartLocalControlGroup source)
                : base(source)
                {
                     //Create the SQL statement with the criteria in the where clause
                     // the CatalogPartLocalControlGroup is keyed off its primary key, CatalogPartLocalControlGroupID.
			         _executeSql = deleteSql + " " + whereSql;
                }


        #endregion // end of Constructors

        #region Properties

			// Access the enclosed instance of the CatalogPartLocalControlGroup directly
			private Data.DTO.Interface.ICatalogPartLocalControlGroup _instance
			{
				// This cast throws if the command was built from a control type or an image
				// object.
				get{return (Data.DTO.Interface.ICatalogPartLocalControlGroup) _source;}
			}

			/// <summary>
			/// A replacement must be a full WHERE clause. The related column here is
			/// LocalControlGroupID.
			/// </summary>
			public virtual string CatalogPartLocalControlCriteria
			{
				get{return _whereCatalogPartLocalControl;}
				set{_whereCatalogPartLocalControl = value;}
			}
			public virtual string CatalogPartSensorCompatibilityCriteria
			{
				get{return _whereCatalogPartSensorCompatibility;}
				set{_whereCatalogPartSensorCompatibility = value;}
			}
			public virtual string CompatibilityLocalControlGroupEntryCriteria
			{
				get{return _whereCompatibilityLocalControlGroupEntry;}
				set{_whereCompatibilityLocalControlGroupEntry = value;}
			}

        #endregion // end of Properties

        #region Methods

			/// <summary>
			/// This runs within the caller's connection and transaction and does not commit.
			/// </summary>
			public virtual void Delete(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
			{
				base.Execute(connection, dbTransaction);
			} // end of Delete

        #endregion
    }
}
