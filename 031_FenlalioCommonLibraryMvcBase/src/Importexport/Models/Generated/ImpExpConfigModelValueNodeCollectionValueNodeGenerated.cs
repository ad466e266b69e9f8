/*
 * Abstract base for a collection value node holding ImpExpConfigModelValueNode items, each
 * wrapping an ImpExpConfigModel, built on MVCEntityModelValueNodeCollectionBase; its protected
 * constructor only calls the base one, and ImpExpConfigModelValueNodeCollectionValueNode is its
 * concrete subclass.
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
	#region ImpExpConfigModelValueNodeCollectionValueNodeGenerated

	[Serializable]
	public abstract class ImpExpConfigModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ImpExpConfigModelValueNode, ImpExpConfigModel>
	{				
		#region Constructors

		protected ImpExpConfigModelValueNodeCollectionValueNodeGenerated() : base() { }
		#endregion
	}
	#endregion
}
