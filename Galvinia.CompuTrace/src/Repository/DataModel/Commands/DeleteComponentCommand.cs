namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Deletes rows from Component, either by primary key or by WHERE text that the caller
    /// supplies.
    /// </summary>
    public class DeleteComponentCommand : DeleteCommand<Data.DTO.Component>
    {
		#region Member Variables

		/// <summary>
		/// This fragment targets ComponentCatalogPart by ComponentID. It is exposed through
		/// ComponentCatalogPartCriteria.
		/// </summary>
		private string _whereComponentCatalogPart = " WHERE ComponentCatalogPart.ComponentID = @ComponentID";
		/// <summary>
		/// The trailing space separates [Component] from the WHERE text that is appended.
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [Component] ";          
            
        // variable for the criteria condition in the delete's where clause
        private readonly string whereSql = @"WHERE [Component].[ComponentID] = @ComponentID";
            #endregion

            #region Constructors

			/// <summary>
			/// Creates a new instance of the DeleteComponentCommand class for deleting one and only Component.
			/// </summary>
			/// <param name="Source">The instance of the Component class on which delete was called.</param>
			/// <param name="criteria">The criteria of the where clause for the delete.</param>
			/// <exception cref="System.InvalidOperationException"> if the criteria parameter is null.</exception>
			public DeleteComponentCommand(Data.DTO.Interface.IComponent source, string criteria)
                : base(source)
				{	
                //Create the SQL statement with the criteria in the where clause
					if (string.IsNullOrEmpty(criteria))
					{
					    // Null and empty criteria are rejected, because an unfiltered DELETE would
					    // clear the Component table.
					    throw new System.InvalidOperationException("Criteria cannot be null for the Component DeleteCommand.");
					}
					// The criteria is concatenated as raw SQL and must include WHERE. Values
					// should be @parameters.
					_executeSql = deleteSql + " " + criteria;
				}


			/// <summary>
			/// Creates a new instance of the <see cref="DeleteComponentCommand">DeleteComponentCommand</see> class for deleting multiple related Component instances based upon the criteria specified.
			/// </summary>
			/// <param name="parent">The instance of the CompatibilityEntry class from which this delete was called.</param>
			/// <param name="criteria">The criteria for the where clause.</param>
			/// <exception cref="System.InvalidOperationException">if the criteria parameter is null.</exception>
			public DeleteComponentCommand(Data.DTO.Interface.ICompatibilityEntry parent, string criteria)
				: base(parent)
				{
				if (string.IsNullOrEmpty(criteria))
					{
					throw new System.InvalidOperationException("Criteria cannot be null for the Component DeleteCommand.");
					}
				// The CompatibilityEntry and ComponentType overloads build identical SQL. Only the
				// object given to the base differs.
				_executeSql = deleteSql + " " + criteria;
				}
			

			/// <summary>
			/// Creates a new instance of the <see cref="DeleteComponentCommand">DeleteComponentCommand</see> class for deleting multiple related Component instances based upon the criteria specified.
			/// </summary>
			/// <param name="parent">The instance of the ComponentType class from which this delete was called.</param>
			/// <param name="criteria">The criteria for the where clause.</param>
			/// <exception cref="System.InvalidOperationException">if the criteria parameter is null.</exception>
			public DeleteComponentCommand(Data.DTO.Interface.IComponentType parent, string criteria)
				: base(parent)
				{
				if (string.IsNullOrEmpty(criteria))
					{
					throw new System.InvalidOperationException("Criteria cannot be null for the Component DeleteCommand.");
					}
				_executeSql = deleteSql + " " + criteria;
				}


			/// <summary>
			/// Creates a new instance of the DeleteComponentCommand class for deleting one and only Component.
			/// </summary>
			/// <param name="source">The instance of the Component class on which delete was called.</param>
			public DeleteComponentCommand(Data.DTO.Interface.IComponent source)
                : base(source)
                {
                     //Create the SQL statement with the criteria in the where clause
                     // the Component is keyed off its primary key, ComponentID.
			         _executeSql = deleteSql + " " + whereSql;
                }


        #endregion // end of Constructors

        #region Properties

			// Access the enclosed instance of the Component directly
			private Data.DTO.Interface.IComponent _instance
			{
				// This cast throws if the command was built from a parent type rather than an
				// IComponent.
				get{return (Data.DTO.Interface.IComponent) _source;}
			}

			/// <summary>
			/// Setting this replaces the default fragment completely, so the new value must be a
			/// full WHERE clause.
			/// </summary>
			public virtual string ComponentCatalogPartCriteria
			{
				get{return _whereComponentCatalogPart;}
				set{_whereComponentCatalogPart = value;}
			}

        #endregion // end of Properties

        #region Methods

			/// <summary>
			/// This runs within the caller's transaction, and committing is left to the caller.
			/// </summary>
			public virtual void Delete(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
			{
				base.Execute(connection, dbTransaction);
			} // end of Delete

        #endregion
    }
}
