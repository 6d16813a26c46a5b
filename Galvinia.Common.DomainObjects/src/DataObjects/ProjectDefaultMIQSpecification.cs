/*
 * Holds the link between a Project parent and its DefaultMIQSpecification child. Replacing either
 * reference raises changing and changed notifications through the DataObjectsPropertyEvents base.
 * The Project setter also detaches the previous parent by clearing its
 * ProjectDefaultMIQSpecification, and the base sees the child through the flattened child list.
 */
using System.Collections.Generic;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.ObjectMapping;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class ProjectDefaultMIQSpecification : DataObjectsPropertyEvents<ProjectDefaultMIQSpecification>
    {
        /// <summary>
        /// Property names sent with SendPropertyChanged come from these members via ToString, so
        /// renaming a member changes the reported name.
        /// </summary>
        public enum PropertyMembers
        {
            DefaultMIQSpecification,
            Project
        }

        #region Properies for DataObjectsPropertyEvents framework
        private DefaultMIQSpecification _DefaultMIQSpecification;
        [Child]
        public DefaultMIQSpecification DefaultMIQSpecification
        {
            get { return _DefaultMIQSpecification; }
            // An equal reference is ignored, so assigning the same child again raises no events.
            set { if (_DefaultMIQSpecification != value)
                {
                    var OP = _DefaultMIQSpecification;
                    SendPropertyChanging();
                    if (OP != null)
                        _DefaultMIQSpecification = null;//block recursion
                    _DefaultMIQSpecification = value;
                    SendPropertyChanged(PropertyMembers.DefaultMIQSpecification.ToString());
                    if (PropertyChangeEventsEnabled) { }//hook for debugger
                }
            }
        }

        private Project _Project;
        [Parent]
        public Project Project
        {
            get { return _Project; }
            set
            {
                if (_Project != value)
                {
                    var OP = _Project;
                    SendPropertyChanging();
                    // The field is cleared before the old Project is touched, so if that call
                    // re-enters this setter with null, _Project already equals null and nothing is
                    // detached twice.
                    if (OP != null)
                    {
                        _Project = null;//block recursion
                        OP.ProjectDefaultMIQSpecification = null;
                    }
                    _Project = value;
                    SendPropertyChanged(PropertyMembers.Project.ToString());
                    if (PropertyChangeEventsEnabled) { }//hook for debugger
                }
            }
        }

        protected override IEnumerable<IDataObjectsPropertyEvents> GetFlattenedListOfChildDomainObjects()
        {
            // The entry is null when no child is assigned, but the list still has one element.
            return new List<IDataObjectsPropertyEvents>
            {
                DefaultMIQSpecification
            };
        }
        #endregion
    }
}
