using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models.Generated
{
	/// <summary>
	/// Generated node for managing DeployedApplicationInfoModel
	/// </summary>
	[System.Serializable]
	public abstract class DeployedApplicationInfoModelValueNodeGenerated : MVCEntityModelValueNodeBase<DeployedApplicationInfoModel>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="DeployedApplicationInfoModelValueNode"/> class.
		/// </summary>
		public DeployedApplicationInfoModelValueNodeGenerated()
			: base()
		{}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DeployedApplicationInfoModelValueNode"/> class.
		/// </summary>
		/// <param name="value">The value.</param>
		public DeployedApplicationInfoModelValueNodeGenerated(DeployedApplicationInfoModel value)
			: base(value)
		{}
	}
}
