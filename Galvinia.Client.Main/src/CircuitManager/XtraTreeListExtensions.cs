/*
 * Reads the circuit tree record behind a bar item click from the item's Tag, or behind a tree list
 * node from its data record. The record is returned either through the common interface for its ID
 * or cast to a typed record.
 */
using System;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Client.Main.CircuitManager
{
    public static class XtraTreeListExtensions
    {
        public static Guid GetRecordID(this ItemClickEventArgs e)
        {
            return ((ICircuitTreeRecord)e.Link.Item.Tag).ID;
        }

        public static ACircuitTreeRecord<T> GetRecord<T>(this ItemClickEventArgs e) where T : class, ICoreEntity, IValidatableEntity
        {
            // The cast needs the exact record type, so GetRecord<Circuit> on a connection item
            // throws InvalidCastException. A null Tag comes back as null.
            return (ACircuitTreeRecord<T>)e.Link.Item.Tag;
        }

        public static T GetRecordEntity<T>(this ItemClickEventArgs e) where T : class, ICoreEntity, IValidatableEntity
        {
            return ((ACircuitTreeRecord<T>)e.Link.Item.Tag).Entity;
        }

        public static Guid GetNodeRecordID(this TreeListNode node)
        {
            return ((ICircuitTreeRecord)node.TreeList.GetDataRecordByNode(node)).ID;
        }

        public static ACircuitTreeRecord<T> GetNodeRecord<T>(this TreeListNode node) where T : class, ICoreEntity, IValidatableEntity
        {
            return (ACircuitTreeRecord<T>)node.TreeList.GetDataRecordByNode(node);
        }
    }
}
