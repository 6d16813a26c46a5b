using System;
using System.Linq;
using System.Data.Linq.Mapping;
using Galvinia.Common.DataAccess.Interfaces;

namespace Galvinia.Common.DataAccess
{
  public static class IUserDefinableDetailEntityExtensions
  {
    /// <summary>
    /// Makes a copy of the IUserDefinableDetailEntity with a new id, optionally including its association members, and optionally updates the referencing data entity sets for the new project.
    /// </summary>
    /// <param name="entity">User defined Detail Entity to copy</param>
    /// <param name="mapping">Mapping model used to read and write the entity's members</param>
    /// <param name="newProject">Project the copy belongs to</param>
    /// <param name="bLoadAssociations">Whether or not to copy association members</param>
    /// <param name="bUpdateReferencingDataEntitySets">Whether or not to update the referencing data entity sets</param>
    /// <returns>a copy of the Detail Entity</returns>
    public static IUserDefinableDetailEntity CopyUserDefinedDetailEntity(this IUserDefinableDetailEntity entity, MetaModel mapping, Project newProject, bool bLoadAssociations, bool bUpdateReferencingDataEntitySets)
    {
      // The meta type comes from the runtime type, so a derived entity is copied with all of its
      // own mapped members.
      MetaType entityMetaType = mapping.GetMetaType(entity.GetType());

      // Activator needs a public parameterless constructor on the entity type, which LINQ to SQL
      // entity classes have.
      object newEntity = Activator.CreateInstance(entity.GetType());
      IUserDefinableDetailEntity newUserDefinableDetailEntity = (IUserDefinableDetailEntity)newEntity;

      //Set the New Guid
      Guid newGuid = Guid.NewGuid();
      // Exactly one Guid identity member is required; Single throws if the type has none or
      // several.
      entityMetaType.IdentityMembers.Single(mdm => mdm.Type == typeof(Guid)).MemberAccessor.SetBoxedValue(ref newEntity, newGuid);

      // Primary keys are skipped because the new Guid is already set; associations to other
      // user-definable entities are always skipped, so those are never shared with the copy.
      foreach (MetaDataMember member in entityMetaType.PersistentDataMembers.Where(mdm => !mdm.IsPrimaryKey).Where(mdm => !mdm.IsAssociation || !typeof(IUserDefinableEntity).IsAssignableFrom(mdm.Association.OtherType.Type)))
      {
        if (!member.IsAssociation || bLoadAssociations)
        {
          // StorageAccessor reads and writes the backing field, so property setters and change
          // notifications are bypassed while copying.
          object oMemberValue = member.StorageAccessor.GetBoxedValue(entity);
          member.StorageAccessor.SetBoxedValue(ref newEntity, oMemberValue);
        }
      }

      if (bUpdateReferencingDataEntitySets)
      {
        // Runs only after every member is copied, so the referencing sets see a complete new
        // entity tied to newProject.
        entityMetaType.UpdateReferencingDataEntitySets(entity, newUserDefinableDetailEntity, newProject);
      }

      return newUserDefinableDetailEntity;
    }
  }
}
