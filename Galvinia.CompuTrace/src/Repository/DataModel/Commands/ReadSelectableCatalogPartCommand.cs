/*
 * Reads SelectableCatalogPart rows for a project and fills four child collections on each part by
 * running a child read command per row. A constructor fixes the SQL, with either the default
 * ProjectID filter or a caller's clause appended after FROM. Get and Load run the base query and
 * then make one pass per child type. Each pass builds a child command from the part and the
 * matching criteria property and appends its results. The four criteria properties are read only
 * during Get or Load, so they must be set before calling.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Collections.Generic;

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    
    public class ReadSelectableCatalogPartCommand : ReadCommand<SelectableCatalogPart>
    {
        private string _whereAvailableComponent = @" WHERE AvailableComponent.SelectableCatalogPartID = @SelectableCatalogPartID";
        private string _whereConnectionComponent = @" WHERE ConnectionComponent.TeeComponentCatalogPartID = @SelectableCatalogPartID";
        private string _whereDefaultComponent = @" WHERE DefaultComponent.TeeComponentCatalogPartID = @SelectableCatalogPartID";
        private string _whereProjectCatalogPartExtraRequirement = @" WHERE ProjectCatalogPartExtraRequirement.RequiredCatalogPartID = @SelectableCatalogPartID";
        private readonly string selectSql = @"
                SELECT [CustomComponentDisplayName], [ComponentFieldID], [ProjectID], [CatalogPartID], [CatalogNumber], [PartNumber], [Description], [SelectableCatalogPartID], [DescriptionShort]
                FROM [SelectableCatalogPart]
                ";
        /// <summary>
        /// Filters on ProjectID, so the one-argument constructor returns every selectable part of
        /// the given project.
        /// </summary>
        private readonly string whereSql = @"
                WHERE [SelectableCatalogPart].[ProjectID] = @ProjectID
                ";
        
        
        /// <summary>
        ///   Constructor for the ReadCommand with an SelectableCatalogPart.
        /// </summary>
        public ReadSelectableCatalogPartCommand(IProject parent, string criteria) :
            base(parent)
        {
            // Rejects null or empty criteria. Otherwise the clause is used unchecked, so it must
            // begin with its own keyword, such as WHERE.
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the SelectableCatalogPart " +
                    "ReadCommand.");
            }

            _executeSql = selectSql + " " + criteria;
        }

        /// <summary>
        ///   Constructor for the ReadCommand with an IProject.
        /// </summary>
        public ReadSelectableCatalogPartCommand(IProject source) : 
            base(source)
        {
            // This constructor uses the fixed filter on ProjectID.
            _executeSql = selectSql + " " + whereSql;
        }        

        private ISelectableCatalogPart _instance
        {
            get { return (ISelectableCatalogPart)_source; }
        }
        
        /// <summary>
        /// Gets or sets the AvailableComponent criteria.
        /// </summary>
        /// <value>The AvailableComponent criteria.</value>
        /// <remarks> Example: AND field1=field1. </remarks>
        public virtual string AvailableComponentCriteria
        {
            get { return _whereAvailableComponent; }
            // The value is stored unchecked and handed to the child command on the next Get or
            // Load; setting it replaces the whole default WHERE clause for that child type.
            set { _whereAvailableComponent = value; }
        }
        
        /// <summary>
        /// Gets or sets the ConnectionComponent criteria.
        /// </summary>
        /// <value>The ConnectionComponent criteria.</value>
        /// <remarks> Example: AND field1=field1. </remarks>
        public virtual string ConnectionComponentCriteria
        {
            get { return _whereConnectionComponent; }
            set { _whereConnectionComponent = value; }
        }
        
        /// <summary>
        /// Gets or sets the DefaultComponent criteria.
        /// </summary>
        /// <value>The DefaultComponent criteria.</value>
        /// <remarks> Example: AND field1=field1. </remarks>
        public virtual string DefaultComponentCriteria
        {
            get { return _whereDefaultComponent; }
            set { _whereDefaultComponent = value; }
        }
        
        /// <summary>
        /// Gets or sets the ProjectCatalogPartExtraRequirement criteria.
        /// </summary>
        /// <value>The ProjectCatalogPartExtraRequirement criteria.</value>
        /// <remarks> Example: AND field1=field1. </remarks>
        public virtual string ProjectCatalogPartExtraRequirementCriteria
        {
            get { return _whereProjectCatalogPartExtraRequirement; }
            set { _whereProjectCatalogPartExtraRequirement = value; }
        }
        
        /// <summary>
        ///   Gets (list) a collection of objects of type SelectableCatalogPart.
        /// </summary>
        public virtual IEnumerable<SelectableCatalogPart> Get(SqlConnection connection)
        {
            // ToList yields a List whose ForEach fills and returns the same instances. For 10
            // parts, Get runs 1 base read plus 4 × 10 = 40 child reads.
            List<SelectableCatalogPart> selectableCatalogParts =
                base.Get(connection).ToList();
            
            // AddRange appends, so anything already in a part's collection is kept ahead of the
            // rows read here.
            selectableCatalogParts.ForEach(i => i.AvailableComponents.AddRange(
                new ReadAvailableComponentCommand(i, AvailableComponentCriteria).Get(connection)));
            

            selectableCatalogParts.ForEach(i => i.ConnectionComponents.AddRange(
                new ReadConnectionComponentCommand(i, ConnectionComponentCriteria).Get(connection)));
            

            // The ConnectionComponent and DefaultComponent passes both use the part as parent, but
            // each uses its own criteria property, so changing one does not affect the other.
            selectableCatalogParts.ForEach(i => i.DefaultComponents.AddRange(
                new ReadDefaultComponentCommand(i, DefaultComponentCriteria).Get(connection)));
            

            selectableCatalogParts.ForEach(i => i.ProjectCatalogPartExtraRequirements.AddRange(
                new ReadProjectCatalogPartExtraRequirementCommand(i, ProjectCatalogPartExtraRequirementCriteria).Get(connection)));
            
            // Every part in the returned list has had all four passes run against it.
            return selectableCatalogParts;
        }

        /// <summary>
        /// Loads the SelectableCatalogPart.
        /// </summary>
        /// <param name="connection">The database connection.</param>
        public virtual IEnumerable<SelectableCatalogPart> Load(SqlConnection connection)
        {
            // Load matches Get step for step, except that it calls each child command's Load
            // instead of its Get.
            List<SelectableCatalogPart> selectableCatalogParts =
                base.Get(connection).ToList();
            
            selectableCatalogParts.ForEach(i => i.AvailableComponents.AddRange(
                new ReadAvailableComponentCommand(i, AvailableComponentCriteria).Load(connection)));
            

            selectableCatalogParts.ForEach(i => i.ConnectionComponents.AddRange(
                new ReadConnectionComponentCommand(i, ConnectionComponentCriteria).Load(connection)));
            

            selectableCatalogParts.ForEach(i => i.DefaultComponents.AddRange(
                new ReadDefaultComponentCommand(i, DefaultComponentCriteria).Load(connection)));
            

            selectableCatalogParts.ForEach(i => i.ProjectCatalogPartExtraRequirements.AddRange(
                new ReadProjectCatalogPartExtraRequirementCommand(i, ProjectCatalogPartExtraRequirementCriteria).Load(connection)));
            
            return selectableCatalogParts;
        }
    }
}
