using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    /// <summary>
    /// Path of node identifiers from an ancestor down to a node.
    /// </summary>
    public class NodeQualifiedIdentifier
    {
        public NodeQualifiedIdentifier(IEnumerable<INodeIdentifier> ids)
        {
            Ids = new List<INodeIdentifier>(ids);
        }

        public IList<INodeIdentifier> Ids { get; private set; }

        /// <summary>
        /// The names along the path joined with dots, for example "Order.Amount".
        /// </summary>
        public override string ToString()
        {
            return String.Join(".", Ids.Select(id => id.Name));
        }
    }

    /// <summary>
    /// Shows a node identifier as an expandable entry in property grids.
    /// </summary>
    public class NodeIdentifierTypeConverter : ExpandableObjectConverter
    {
    }
}
