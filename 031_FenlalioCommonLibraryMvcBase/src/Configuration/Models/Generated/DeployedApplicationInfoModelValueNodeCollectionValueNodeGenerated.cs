using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models.Generated
{
	/// <summary>
	/// Generated collection managing DeployedApplicationInfoModel
	/// </summary>
	[System.Serializable]
	public abstract class DeployedApplicationInfoModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<DeployedApplicationInfoModelValueNode, DeployedApplicationInfoModel>
	{
	}
}
