/*
 * Abstract collection base over FolderEditModelValueNode items. It uses
 * MVCModelValueNodeCollectionBase rather than the entity variant, in line with
 * FolderEditModelGenerated deriving from MVCInstanceModelBase.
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
	public abstract class FolderEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<FolderEditModelValueNode, FolderEditModel>
	{
		/// <summary>
		/// Protected, reachable only from subclasses.
		/// </summary>
		protected FolderEditModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
   }
}
