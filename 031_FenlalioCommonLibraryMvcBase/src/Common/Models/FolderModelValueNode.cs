/*
 * Concrete value node that holds one FolderModel and exposes the base constructors for an empty
 * node or a node wrapped around an existing folder.
 */
using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable()]
	public class FolderModelValueNode : FolderModelValueNodeGenerated
    {
        #region constructors
        public FolderModelValueNode() { }

        public FolderModelValueNode(FolderModel value) : base(value) { }
        #endregion
    }

}
