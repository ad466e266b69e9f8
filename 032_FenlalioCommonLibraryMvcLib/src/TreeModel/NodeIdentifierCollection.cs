using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    /// <summary>
    /// A list of identifiers with no extra rules; duplicates and nulls are handled as the base list
    /// handles them.
    /// </summary>
    public class NodeIdentifierCollection : CustomList<INodeIdentifier>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NodeIdentifierCollection"/> class.
        /// </summary>
        public NodeIdentifierCollection()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NodeIdentifierCollection"/> class.
        /// </summary>
        /// <param name="coll">
        /// The coll.
        /// </param>
        public NodeIdentifierCollection( IEnumerable<INodeIdentifier> coll )
            : base( coll )
        {
        }
    }
}
