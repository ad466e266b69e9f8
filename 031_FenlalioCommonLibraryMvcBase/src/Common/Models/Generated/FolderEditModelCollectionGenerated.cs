/*
 * Abstract base of FolderEditModelCollection that binds NodeBase to FolderEditModel and adds no
 * members.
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
	public abstract class FolderEditModelCollectionGenerated : NodeBase<FolderEditModel>
	{
		/// <summary>
		/// Protected; create FolderEditModelCollection instead.
		/// </summary>
		protected FolderEditModelCollectionGenerated() : base()
		{
		}
   }
}
