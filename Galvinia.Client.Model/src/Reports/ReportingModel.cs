/*
 * Holds the report entities given at construction; the private setter keeps that reference fixed
 * for the model's lifetime.
 */
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Client.Model.Reports
{
    public class ReportingModel
    {
        public ReportingModel(ReportEntities reportEntities)
        {
            Entities = reportEntities;
        }

        /// <summary>Gets the entities.</summary>
        /// <value>The entities.</value>
        public ReportEntities Entities { get; private set; }
    }
}
