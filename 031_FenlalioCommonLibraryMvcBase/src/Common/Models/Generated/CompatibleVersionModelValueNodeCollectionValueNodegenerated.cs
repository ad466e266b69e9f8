using System;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	/// <summary>Represents a strongly typed NodeCollection for an instances of the <see cref="CompatibleVersionModelValueNode"/></summary>
	[Serializable]
	public abstract class CompatibleVersionModelValueNodeCollectionValueNodeGenerated :
	 MVCEntityModelValueNodeCollectionBase<CompatibleVersionModelValueNode, CompatibleVersionModel>
	{
	}
}
