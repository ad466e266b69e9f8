using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models.Generated
{
	/// <summary>
	/// Generated collection node for managing DeployedApplicationInfoModel
	/// </summary>
	[System.Serializable]
	public abstract class DeployedApplicationInfoModelCollectionGenerated : NodeBase<DeployedApplicationInfoModel>
	{
	}
}
