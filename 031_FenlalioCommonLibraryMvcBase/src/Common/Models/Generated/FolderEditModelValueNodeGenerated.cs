/*
 * Abstract value node that binds MVCModelValueNodeBase to FolderEditModel. The second constructor
 * hands the model to the base as the node's value.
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
	public  abstract class FolderEditModelValueNodeGenerated : MVCModelValueNodeBase<FolderEditModel>
	{
		public FolderEditModelValueNodeGenerated() : base()
		{			
		}
		public FolderEditModelValueNodeGenerated(FolderEditModel value) : base (value) 
		{
		}
	}
}
