/*
 * Declares the abstract generated bases for folder collections. One is a tree node whose children
 * are FolderModel nodes. The other is a value node that holds a collection of FolderModelValueNode
 * items typed by FolderModel. Both add only protected constructors and leave all behavior to their
 * library base classes.
 */
using System;


using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable()]
	public abstract class FolderModelCollectionGenerated : NodeBase<FolderModel>
    {
    #region constructors

        /// <summary>
        /// Initialize FolderModelCollection model
        /// </summary>
        protected FolderModelCollectionGenerated()
        {
        }

    #endregion
    }

    [Serializable()]
	public abstract class FolderModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<FolderModelValueNode, FolderModel>
    {
        #region constructors

        /// <summary>
        /// Initialize FolderModelValueNodeCollectionValueNode model
        /// </summary>
        protected FolderModelValueNodeCollectionValueNodeGenerated()
        {
        }
    #endregion
    }
}
