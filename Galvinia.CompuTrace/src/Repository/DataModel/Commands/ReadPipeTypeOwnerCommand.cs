/*
 * Reads PipeTypeOwner rows: user, server and client revision numbers, server revision date and
 * hash value, each tied to a pipe type. The criteria constructor rejects null or empty text and
 * appends it to the select. The source-only constructor uses the built-in PipeTypeID filter. Get
 * and Load both return the base rows as a list. ReadPipeTypeCommand calls this command with its
 * PipeTypeOwnerCriteria.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Galvinia.CompuTrace.Data;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadPipeTypeOwnerCommand : ReadCommand<Data.DTO.PipeTypeOwner>
    {
        public ReadPipeTypeOwnerCommand(Data.DTO.Interface.IPipeType parent, string criteria)
            : base(parent)
        {
            // Both null and "" throw here. Any other text, including whitespace, is accepted
            // unchecked.
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the PipeTypeOwner ReadCommand.");

            _executeSql = selectSql + " " + criteria;
        }

        public ReadPipeTypeOwnerCommand(Data.DTO.Interface.IPipeType source)
            : base(source)
        {
            // Field initializers have already set both SQL strings, so the result is the select
            // followed by the PipeTypeID filter.
            _executeSql = selectSql + " " + whereSql;
        }
        
        readonly string selectSql = @"
				SELECT [PipeTypeID], [UserID], [ServerRevision], [ServerRevisionDate], [HashValue], [ClientRevision]
				FROM [PipeTypeOwner]
	    	    ";

        readonly string whereSql = @"
				WHERE [PipeTypeOwner].[PipeTypeID] = @PipeTypeID
	    	    ";

        private IPipeTypeOwner _instance
        {
            get
            {
                return (IPipeTypeOwner)_source;
            }
        }

        public virtual IEnumerable<Data.DTO.PipeTypeOwner> Get(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<Data.DTO.PipeTypeOwner> Load(SqlConnection connection)
        {
            // The rows are returned as a list, so the caller's AddRange gets a finished
            // collection.
            return base.Get(connection).ToList();
        }
    }
}
