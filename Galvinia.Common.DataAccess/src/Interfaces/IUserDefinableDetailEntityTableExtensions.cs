/*
 * Reloads and queries the detail rows of a user-definable entity through LINQ to SQL.
 * GetDetailEntities finds the mapped foreign key from the detail type to the entity's type. It
 * then builds a filter expression on that key, so the query runs in the database.
 * RefreshDetailEntitySet uses that query to bring an entity's in-memory detail set in line with
 * the stored rows.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Linq.Expressions;

namespace Galvinia.Common.DataAccess.Interfaces
{
  public static class IUserDefinableDetailEntityTableExtensions
  {
    public static void RefreshDetailEntitySet<TEntity, TDetailEntity>( this Table< TDetailEntity > tblDetailEntities, TEntity entity, EntitySet< TDetailEntity > entitySet )
      where TEntity : class, IUserDefinableEntity where TDetailEntity : class, IUserDefinableDetailEntity
    {
      DataContext dataContext = tblDetailEntities.Context;

      dataContext.Refresh( RefreshMode.OverwriteCurrentValues, entity );

      List< TDetailEntity > newList = tblDetailEntities.GetDetailEntities( entity ).ToList();
      List< TDetailEntity > oldList = entitySet.ToList();

        // When the stored and in-memory lists differ, the set takes the stored rows, and rows
        // found only in memory are queued for deletion on the next SubmitChanges. SequenceEqual
        // also compares order, so a change of order alone causes reassignment.
        if( !newList.SequenceEqual( oldList ) )
        {
          List< TDetailEntity > toDelete = oldList.Except( newList ).ToList();

          entitySet.Assign( newList );
          
          tblDetailEntities.DeleteAllOnSubmit( toDelete );
        }

        dataContext.Refresh( RefreshMode.OverwriteCurrentValues, entitySet );
    }

    public static IQueryable< TDetailEntity > GetDetailEntities< TEntity, TDetailEntity >( this Table< TDetailEntity > tblDetailEntities, TEntity entity )
      where TEntity : class, IUserDefinableEntity where TDetailEntity : class, IUserDefinableDetailEntity
    {
      Guid entityId = entity.GetEntityID( tblDetailEntities.Context.Mapping );

      // Single throws when the detail type maps no foreign-key association, or more than one, to
      // the entity's exact runtime type.
      MetaAssociation detailToEntityAssociation =
        tblDetailEntities.Context.Mapping.GetMetaType( typeof ( TDetailEntity ) )
          .Associations.Single(
            a => ( a.OtherType.Type.Equals( entity.GetType() ) && a.IsForeignKey && a.OtherKeyIsPrimaryKey ) );
      
      MetaDataMember foreignKey = detailToEntityAssociation.ThisKey.Single();

      ParameterExpression param = Expression.Parameter( typeof (TDetailEntity ), "detailEntity" );
      Expression lambdaBody = Expression.Equal( Expression.Property( param, foreignKey.Name ), Expression.Constant( entityId ) );

      Expression< Func< TDetailEntity, bool > > lambda = Expression.Lambda< Func< TDetailEntity, bool > >( lambdaBody, param );

      return tblDetailEntities.Where( lambda );
    }
  }
}
