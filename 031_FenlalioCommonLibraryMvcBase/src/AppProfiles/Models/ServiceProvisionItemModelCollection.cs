using System;
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	/// <summary>
	/// Containter for a list of ServiceProvisionItemModel instances.
	/// </summary>
	[Serializable]
	public class ServiceProvisionItemModelCollection : ServiceProvisionItemModelCollectionGenerated
	{
		/// <summary>
        /// Creates a new instance of ServiceProvisionItemModelCollection.
        /// </summary>
		public ServiceProvisionItemModelCollection()
			: base()
		{
		}
	}
}
