/*
 * Base contract that the other drawing interfaces extend.
 */
using System;
using System.Collections.Generic;

namespace Galvinia.VisiTrace.DrawingModel
{
	public interface IDrawingNode
	{
		string ID { get; set; }

		string ParentID { get; set; }

		Guid NodeID { get; set; }

		int NodeTypeID { get; set; }

		string Name { get; set; }

		Guid ParentNodeID { get; set; }

		/// <summary>
		/// Add with an existing key throws, while the indexer overwrites that key's value.
		/// </summary>
		Dictionary<string, int> NodeConnections { get; set; }
	}
}
