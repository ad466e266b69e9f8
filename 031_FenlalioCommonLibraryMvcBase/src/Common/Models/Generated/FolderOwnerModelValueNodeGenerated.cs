/*
 * Generated base of FolderOwnerModelValueNode, an MVCEntityModelValueNodeBase over
 * FolderOwnerModel. Its two constructors only forward to the base: one passes no value, and the
 * other passes the model to hold.
 */
using Newtonsoft.Json;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
//BEGIN CUSTOM CODE [CustomUsings]
using Fenlalio.CommonLibrary.Services.Contracts.Common;
//END CUSTOM CODE [CustomUsings]

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable()]
    public abstract class FolderOwnerModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderOwnerModel>
    {
	    public FolderOwnerModelValueNodeGenerated() {}
	    
	    public FolderOwnerModelValueNodeGenerated(Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderOwnerModel value) : base (value) { }
    }
}
