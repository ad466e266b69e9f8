using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	/// <summary>
	/// Containter for a list of ServiceProvisionItemModel instances.
	///
	/// This class is an auto generated class!
	/// To provide custom implementation override this class in WELROBEX.CommonLibrary.MvcBase/MvcBase/AppProfiles/Models/ServiceProvisionItemModelCollection.cs!
	/// </summary>
	[Serializable]
	public abstract class ServiceProvisionItemModelCollectionGenerated : NodeBase<ServiceProvisionItemModel>
	{
		/// <summary>
        /// Creates a new instance of ServiceProvisionItemModelCollection.
        /// </summary>
		protected ServiceProvisionItemModelCollectionGenerated()
		{
		}
	}
}
