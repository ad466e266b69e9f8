using System;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	/// <summary> Represents a strongly typed NodeCollection for an instances of the <see cref="ConcurrentUpdateErrorPageModel"/> </summary>	
	[Serializable]
	public abstract class ConcurrentUpdateErrorPageModelCollectionGenerated : NodeBase<ConcurrentUpdateErrorPageModel>
	{
	}
}
