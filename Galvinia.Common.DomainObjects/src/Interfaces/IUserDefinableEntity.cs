using System;
using System.ComponentModel;
using System.Data.Linq;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Common.DomainObjects.Interfaces
{
    /// <summary>
    /// Reference entity that users can define or copy into a project; ProjectID and ParentID link
    /// the copy to its project and source.
    /// </summary>
    public interface IUserDefinableEntity : IOwnedEntity, INotifyPropertyChanged
    {
        Guid ID { get; }

        Unit Unit { get; set; }

        bool UserDefined { get; set; }

        Guid? ProjectID { get; set; }

        string ProjectName { get; set; }

        Guid? ParentID { get; set; }

        /// <summary>
        /// Overloads check use within one project, one circuit or a whole reference store; check
        /// them before deleting or changing a shared entity.
        /// </summary>
        bool IsReferenced(Project project);

        bool IsReferenced(Circuit circuit);

        bool IsReferenced(IReferenceDataStore context);

        /// <remarks>
        /// If this is causing any problems, make sure that
        /// ProjectDataContext, ReferenceDataContext contain entity "GetOriginalEntityState" methods.
        /// </remarks>
        void RefreshDetailEntitySets(IReferenceDataStore context);

        /// <summary>
        /// Loads the editing store for the entity with the given ID through the factory.
        /// </summary>
        IUDEDataStore LoadDataStore(DataStoreFactory factory, Guid Id);

        /// <summary>
        /// Imports the entity through the factory; childEntity may be null.
        /// </summary>
        void ImportUDE(DataStoreFactory factory, Guid? childEntity);

        /// <summary>
        /// Copies this and its detail entities to a new project.
        /// </summary>
        IUserDefinableEntity CopyUserDefinedEntity(Project newProject, User user, bool bLoadAssociations, bool bUpdateReferencingDataEntitySets);
    }
}
