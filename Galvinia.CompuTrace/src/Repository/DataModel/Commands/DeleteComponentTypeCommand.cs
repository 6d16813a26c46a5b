namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Deletes rows from ComponentType. It keeps adjustable WHERE fragments for the Component and
    /// ConnectionComponentTag tables.
    /// </summary>
    public class DeleteComponentTypeCommand : DeleteCommand<Data.DTO.ComponentType>
    {
		#region Member Variables

		/// <summary>
		/// This fragment targets Component rows by ComponentTypeID. It is exposed through
		/// ComponentCriteria.
		/// </summary>
		private string _whereComponent = " WHERE Component.ComponentTypeID = @ComponentTypeID";
		/// <summary>
		/// This fragment targets ConnectionComponentTag rows by the same ComponentTypeID parameter.
		/// </summary>
		private string _whereConnectionComponentTag = " WHERE ConnectionComponentTag.ComponentTypeID = @ComponentTypeID";
		/// <summary>
		/// The trailing space keeps the table name apart from the WHERE text that is appended.
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [ComponentType] ";          
            
        // variable for the criteria condition in the delete's where clause
        private readonly string whereSql = @"WHERE [ComponentType].[ComponentTypeID] = @ComponentTypeID";
            #endregion

            #region Constructors

			/// <summary>
			/// Creates a new instance of the DeleteComponentTypeCommand class for deleting one and only ComponentType.
			/// </summary>
			/// <param name="Source">The instance of the ComponentType class on which delete was called.</param>
			/// <param name="criteria">The criteria of the where clause for the delete.</param>
			/// <exception cref="System.InvalidOperationException"> if the criteria parameter is null.</exception>
			public DeleteComponentTypeCommand(Data.DTO.Interface.IComponentType source, string criteria)
                : base(source)
				{	
                //Create the SQL statement with the criteria in the where clause
					if (string.IsNullOrEmpty(criteria))
					{
					    // Null and empty criteria both throw. Otherwise the bare DELETE would
					    // remove every component type.
					    throw new System.InvalidOperationException("Criteria cannot be null for the ComponentType DeleteCommand.");
					}
					// The criteria is raw SQL and must begin with WHERE. Values should go through
					// @parameters.
					_executeSql = deleteSql + " " + criteria;
				}


			/// <summary>
			/// Creates a new instance of the <see cref="DeleteComponentTypeCommand">DeleteComponentTypeCommand</see> class for deleting multiple related ComponentType instances based upon the criteria specified.
			/// </summary>
			/// <param name="parent">The instance of the ConnectionComponentTag class from which this delete was called.</param>
			/// <param name="criteria">The criteria for the where clause.</param>
			/// <exception cref="System.InvalidOperationException">if the criteria parameter is null.</exception>
			public DeleteComponentTypeCommand(Data.DTO.Interface.IConnectionComponentTag parent, string criteria)
				: base(parent)
				{
				if (string.IsNullOrEmpty(criteria))
					{
					throw new System.InvalidOperationException("Criteria cannot be null for the ComponentType DeleteCommand.");
					}
				// This builds the same SQL as the source overload. The base holds the tag parent,
				// which supplies the parameter values.
				_executeSql = deleteSql + " " + criteria;
				}


			/// <summary>
			/// Creates a new instance of the DeleteComponentTypeCommand class for deleting one and only ComponentType.
			/// </summary>
			/// <param name="source">The instance of the ConnectionComponentTag class on which delete was called.</param>
			public DeleteComponentTypeCommand(Data.DTO.Interface.IConnectionComponentTag source)
                : base(source)
                {
                     //Create the SQL statement with the criteria in the where clause
                     // even though this delete is keyed off a ConnectionComponentTag, the ComponentType
                     // is mostly keyed off its primary key, ComponentTypeID.
			         _executeSql = deleteSql + " " + whereSql;
                }


        #endregion // end of Constructors

        #region Properties

			// Access the enclosed instance of the ComponentType directly
			private Data.DTO.Interface.IComponentType _instance
			{
				// The cast fails when the command was created from an IConnectionComponentTag.
				get{return (Data.DTO.Interface.IComponentType) _source;}
			}

			/// <summary>
			/// A replacement must be a complete WHERE clause with a leading space, matching the
			/// default.
			/// </summary>
			public virtual string ComponentCriteria
			{
				get{return _whereComponent;}
				set{_whereComponent = value;}
			}
			public virtual string ConnectionComponentTagCriteria
			{
				get{return _whereConnectionComponentTag;}
				set{_whereConnectionComponentTag = value;}
			}

        #endregion // end of Properties

        #region Methods

			/// <summary>
			/// This runs the prebuilt SQL in the caller's transaction and does not commit.
			/// </summary>
			public virtual void Delete(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
			{
				base.Execute(connection, dbTransaction);
			} // end of Delete

        #endregion
    }
}
