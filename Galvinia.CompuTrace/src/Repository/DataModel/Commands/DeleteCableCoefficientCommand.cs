namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Deletes rows from CableCoefficient. It has no related-record criteria properties.
    /// </summary>
    public class DeleteCableCoefficientCommand : DeleteCommand<Data.DTO.CableCoefficient>
    {
		#region Member Variables
		/// <summary>
		/// The trailing space separates the table name from the WHERE text that is appended.
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [CableCoefficient] ";          
            
        // variable for the criteria condition in the delete's where clause
        private readonly string whereSql = @"WHERE [CableCoefficient].[CableCoefficientID] = @CableCoefficientID";
            #endregion

            #region Constructors

			/// <summary>
			/// Creates a new instance of the DeleteCableCoefficientCommand class for deleting one and only CableCoefficient.
			/// </summary>
			/// <param name="Source">The instance of the CableCoefficient class on which delete was called.</param>
			/// <param name="criteria">The criteria of the where clause for the delete.</param>
			/// <exception cref="System.InvalidOperationException"> if the criteria parameter is null.</exception>
			public DeleteCableCoefficientCommand(Data.DTO.Interface.ICableCoefficient source, string criteria)
                : base(source)
				{	
                //Create the SQL statement with the criteria in the where clause
					if (string.IsNullOrEmpty(criteria))
					{
					    // Null and empty criteria are rejected, because an unfiltered DELETE would
					    // remove every coefficient.
					    throw new System.InvalidOperationException("Criteria cannot be null for the CableCoefficient DeleteCommand.");
					}
					// The criteria is appended unescaped and must begin with WHERE. Values should
					// go in as @parameters.
					_executeSql = deleteSql + " " + criteria;
				}


			/// <summary>
			/// Creates a new instance of the <see cref="DeleteCableCoefficientCommand">DeleteCableCoefficientCommand</see> class for deleting multiple related CableCoefficient instances based upon the criteria specified.
			/// </summary>
			/// <param name="parent">The instance of the Cable class from which this delete was called.</param>
			/// <param name="criteria">The criteria for the where clause.</param>
			/// <exception cref="System.InvalidOperationException">if the criteria parameter is null.</exception>
			public DeleteCableCoefficientCommand(Data.DTO.Interface.ICable parent, string criteria)
				: base(parent)
				{
				if (string.IsNullOrEmpty(criteria))
					{
					throw new System.InvalidOperationException("Criteria cannot be null for the CableCoefficient DeleteCommand.");
					}
				// This is the same construction as the source overload. The base receives the
				// ICable parent, which supplies the parameter values.
				_executeSql = deleteSql + " " + criteria;
				}


			/// <summary>
			/// Creates a new instance of the <see cref="DeleteCableCoefficientCommand">DeleteCableCoefficientCommand</see> class for deleting multiple related CableCoefficient instances based upon the criteria specified.
			/// </summary>
			/// <param name="source">The instance of the CableCoefficient class on which delete was called.</param>
			public DeleteCableCoefficientCommand(Data.DTO.Interface.ICableCoefficient source)
                : base(source)
                {
                     //Create the SQL statement with the criteria in the where clause
                     // the CableCoefficient is keyed off its primary key, CableCoefficientID.
			         _executeSql = deleteSql + " " + whereSql;
                }


        #endregion // end of Constructors

        #region Properties

			// Access the enclosed instance of the CableCoefficient directly
			private Data.DTO.Interface.ICableCoefficient _instance
			{
				// This cast throws if _source is the ICable passed to the other constructors.
				get{return (Data.DTO.Interface.ICableCoefficient) _source;}
			}

        #endregion // end of Properties

        #region Methods

			/// <summary>
			/// This runs the prebuilt statement within the caller's transaction.
			/// </summary>
			public virtual void Delete(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
			{
				base.Execute(connection, dbTransaction);
			} // end of Delete

        #endregion
    }
}
