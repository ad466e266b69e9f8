/*
 * Abstract base fixing MVCEntityModelValueNodeCollectionBase to FolderArgumentModelValueNode items
 * over FolderArgumentModel values; it adds no members.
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
	public abstract class FolderArgumentModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<FolderArgumentModelValueNode, FolderArgumentModel>
	{
		/// <summary>
		/// Protected, so only subclasses construct it.
		/// </summary>
		protected FolderArgumentModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
   }
}
