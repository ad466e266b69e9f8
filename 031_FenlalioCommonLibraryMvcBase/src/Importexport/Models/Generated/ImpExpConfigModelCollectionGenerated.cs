/*
 * Abstract base for a collection node of ImpExpConfigModel items, built on
 * NodeBase<ImpExpConfigModel>; its sole constructor is protected and empty, so instances are
 * created through a concrete subclass such as ImpExpConfigModelCollection.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated
{
	#region ImpExpConfigModelCollectionGenerated

	[Serializable]
	public abstract class ImpExpConfigModelCollectionGenerated : NodeBase<ImpExpConfigModel>
	{		
		#region Constructors

		protected ImpExpConfigModelCollectionGenerated(){ }
		#endregion
	}

	#endregion
}
