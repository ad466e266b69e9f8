/*
 * Abstract base of FolderArgumentModelCollection that binds NodeBase to FolderArgumentModel
 * without adding members.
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
	public abstract class FolderArgumentModelCollectionGenerated : NodeBase<FolderArgumentModel>
	{
		/// <summary>
		/// Protected; FolderArgumentModelCollection is the concrete type to instantiate.
		/// </summary>
		protected FolderArgumentModelCollectionGenerated() : base()
		{
		}
   }
}
