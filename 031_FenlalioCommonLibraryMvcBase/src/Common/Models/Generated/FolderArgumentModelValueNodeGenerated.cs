/*
 * Abstract value node that binds MVCEntityModelValueNodeBase to FolderArgumentModel. Both
 * constructors forward to the base, and the second passes the model in as the node's value.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated 
{
	[Serializable]
	public  abstract class FolderArgumentModelValueNodeGenerated : MVCEntityModelValueNodeBase<FolderArgumentModel>
	{
		public FolderArgumentModelValueNodeGenerated() : base()
		{			
		}
		public FolderArgumentModelValueNodeGenerated(FolderArgumentModel value) : base (value) 
		{
		}
	}
}
