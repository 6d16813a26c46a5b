namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Deletes rows from NodeType. It keeps one adjustable WHERE fragment for Node.
    /// </summary>
    public class DeleteNodeTypeCommand : DeleteCommand<Data.DTO.NodeType>
    {
		#region Member Variables

		/// <summary>
		/// This fragment targets Node rows by NodeTypeID. It is exposed through NodeCriteria.
		/// </summary>
		private string _whereNode = " WHERE Node.NodeTypeID = @NodeTypeID";
		/// <summary>
		/// The trailing space keeps [NodeType] apart from the WHERE text that is appended.
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [NodeType] ";          
            
        // variable for the criteria condition in the delete's where clause
        private readonly string whereSql = @"WHERE [NodeType].[NodeTypeID] = @NodeTypeID";
            #endregion

            #region Constructors

			/// <summary>
			/// Creates a new instance of the DeleteNodeTypeCommand class for deleting one and only NodeType.
			/// </summary>
			/// <param name="Source">The instance of the NodeType class on which delete was called.</param>
			/// <param name="criteria">The criteria of the where clause for the delete.</param>
			/// <exception cref="System.InvalidOperationException"> if the criteria parameter is null.</exception>
			public DeleteNodeTypeCommand(Data.DTO.Interface.INodeType source, string criteria)
                : base(source)
				{	
                //Create the SQL statement with the criteria in the where clause
					if (string.IsNullOrEmpty(criteria))
					{
					    // Null and empty criteria throw. Without this check the DELETE would clear
					    // the NodeType table.
					    throw new System.InvalidOperationException("Criteria cannot be null for the NodeType DeleteCommand.");
					}
					// The criteria is raw SQL that must start with WHERE. Values should be
					// @parameters.
					_executeSql = deleteSql + " " + criteria;
				}


			/// <summary>
			/// Creates a new instance of the <see cref="DeleteNodeTypeCommand">DeleteNodeTypeCommand</see> class for deleting multiple related NodeType instances based upon the criteria specified.
			/// </summary>
			/// <param name="parent">The instance of the Node class from which this delete was called.</param>
			/// <param name="criteria">The criteria for the where clause.</param>
			/// <exception cref="System.InvalidOperationException">if the criteria parameter is null.</exception>
			public DeleteNodeTypeCommand(Data.DTO.Interface.INode parent, string criteria)
				: base(parent)
				{
				if (string.IsNullOrEmpty(criteria))
					{
					throw new System.InvalidOperationException("Criteria cannot be null for the NodeType DeleteCommand.");
					}
				// This builds the same SQL as the source overload. The base holds the INode
				// parent, which supplies the parameter values.
				_executeSql = deleteSql + " " + criteria;
				}


			/// <summary>
			/// Creates a new instance of the DeleteNodeTypeCommand class for deleting one and only NodeType.
			/// </summary>
			/// <param name="source">The instance of the Node class on which delete was called.</param>
			public DeleteNodeTypeCommand(Data.DTO.Interface.INode source)
                : base(source)
                {
                     //Create the SQL statement with the criteria in the where clause
                     // even though this delete is keyed off a Node, the NodeType
                     // is mostly keyed off its primary key, NodeTypeID.
			         _executeSql = deleteSql + " " + whereSql;
                }


        #endregion // end of Constructors

        #region Properties

			// Access the enclosed instance of the NodeType directly
			private Data.DTO.Interface.INodeType _instance
			{
				// The cast fails when the command was built from an INode.
				get{return (Data.DTO.Interface.INodeType) _source;}
			}

			/// <summary>
			/// A replacement must be a complete WHERE clause with a leading space.
			/// </summary>
			public virtual string NodeCriteria
			{
				get{return _whereNode;}
				set{_whereNode = value;}
			}

        #endregion // end of Properties

        #region Methods

			/// <summary>
			/// This runs in the caller's transaction and does not commit.
			/// </summary>
			public virtual void Delete(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
			{
				base.Execute(connection, dbTransaction);
			} // end of Delete

        #endregion
    }
}
