/*
 * A data store holding report templates as a concrete List, with save and delete for single
 * templates.
 */
using System.Collections.Generic;
using Galvinia.Common.DomainObjects.DataObjects;


namespace Galvinia.Common.DomainObjects.DataStores
{
    public interface IReportTemplateDataStore : IDataStore
    {
        List<ReportTemplate> ReportTemplates { get; }

        void Save(ReportTemplate reportTemplate);

        void Delete(ReportTemplate template);
    }
}
