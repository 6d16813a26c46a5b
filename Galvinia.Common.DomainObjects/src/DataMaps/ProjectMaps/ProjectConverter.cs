/*
 * Holds a single static domain-to-data project conversion. The private constructor blocks
 * instances, and ConvertDomainToData returns null for every input.
 */
using Galvinia.Common.EFDataAccess.Model;
using domainModel = Galvinia.Common.DomainObjects.DataObjects;
using dataModel = Galvinia.Common.EFDataAccess.Model;

namespace Galvinia.Common.DomainObjects.DataMaps.ProjectMaps
{
    public class ProjectConverter
    {
        private ProjectConverter()
        {
        }

        public static dataModel.Project ConvertDomainToData(domainModel.Project domainProject)
        {
            return null;
        }
    }
}
