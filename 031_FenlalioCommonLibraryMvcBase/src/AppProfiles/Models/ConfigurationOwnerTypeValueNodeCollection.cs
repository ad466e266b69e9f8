using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	#region ConfigurationOwnerTypeValueNode
	/// <summary>
	/// .
	/// </summary>
	[Serializable]
	public class ConfigurationOwnerTypeValueNodeCollection :
		PrimitiveValueNodeCollectionBase<ConfigurationOwnerTypeValueNode,
		ConfigurationOwnerTypeDataContract?>
	{
		/// <summary>
		/// Default constructor for the <see cref="ConfigurationOwnerTypeValueNodeCollection"/> class.
		/// </summary>
		public ConfigurationOwnerTypeValueNodeCollection() : base()
		{
		}

	}
	#endregion

}
