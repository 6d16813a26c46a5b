/*
 * A Guid-keyed owned entity with a unit, a user-defined flag and property change notification.
 */
using System;
using System.ComponentModel;

namespace Galvinia.Common.DataAccess.Interfaces
{
    public interface IUserDefinableEntity : IOwnedEntity, ICompuTraceEntity, IKeyEntity<Guid>, INotifyPropertyChanged
    {
        Int32 UnitID { get; set; }
        Unit Unit { get; set; }
        Boolean UserDefined { get; set; }

        /// <summary>
        /// Reference checks can be scoped to a project, a circuit or a whole data context.
        /// </summary>
        Boolean IsReferenced(Project project);
        Boolean IsReferenced(Circuit circuit);
        Boolean IsReferenced(CompuTraceDataContext context);
        
        void RefreshDetailEntitySets(CompuTraceDataContext context);
    }
}
