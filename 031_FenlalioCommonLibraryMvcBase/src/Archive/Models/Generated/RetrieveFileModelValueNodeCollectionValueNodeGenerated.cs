using Fenlalio.CommonLibrary.MvcBase.Archive.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Archive.Models.Generated
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	
	using Fenlalio.CommonLibrary.MvcBase.Archive.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	/// <summary>
	///  The node collection value class for the type RetrieveFileModel.
	///  
	/// </summary>
	[Serializable]
	public abstract class RetrieveFileModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<RetrieveFileModelValueNode, RetrieveFileModel>
	{
	}
}
