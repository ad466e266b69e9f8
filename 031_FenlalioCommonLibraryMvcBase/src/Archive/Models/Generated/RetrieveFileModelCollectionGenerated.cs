namespace Fenlalio.CommonLibrary.MvcBase.Archive.Models.Generated
{
	using System;
	using System.Diagnostics.CodeAnalysis;
    using Fenlalio.CommonLibrary.MvcBase.Archive.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	/// <summary>
	///  The node collection class for the type RetrieveFileModel.
	///  
	/// </summary>
	[Serializable]
	public abstract class RetrieveFileModelCollectionGenerated : NodeBase<RetrieveFileModel>
	{
	}
}
