/*
 * Plain data holder for one project update: an object's id, type and name, its database and XML
 * copies, and a LINQ to SQL change kind.
 */
using System;
using System.Data.Linq;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.BizLib.Collaboration
{
    public class ProjectUpdateEntry
    {
        #region Public Properties

        public Guid Id { get; set; }
        public Type ObjectType { get; set; }
        public string Name { get; set; }
        public ICompuTraceEntity DbObject { get; set; }
        public ICompuTraceEntity XmlObject { get; set; }
        /// <summary>
        /// ChangeAction comes from System.Data.Linq, whose values are None, Delete, Insert and
        /// Update.
        /// </summary>
        public ChangeAction ChangeAction { get; set; }

        #endregion
    }
}
