/*
 * Abstract generated value node that holds one FolderModel. One constructor creates an empty node;
 * the other passes an initial folder to the library base class.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable()]
	public abstract class FolderModelValueNodeGenerated : MVCEntityModelValueNodeBase<FolderModel>
    {

        #region constructors
        public FolderModelValueNodeGenerated()
        {
        }

        public FolderModelValueNodeGenerated(FolderModel value)
            : base(value)
        {
        }
        #endregion
    }
}
