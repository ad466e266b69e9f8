namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	#region Using Directives
	using System;
	
	
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	#endregion

	/// <summary>
	/// The generated base class for <see cref="LocalizedSentenceGroupEditModelValueNodeCollectionValueNode"/>.
	/// DO NOT MODIFY THIS TYPE. Any modifications made to this class will be lost. 
	/// Make changes in the derived class <see cref="LocalizedSentenceGroupEditModelValueNodeCollectionValueNode"/> instead.
	/// </summary>
	[Serializable]
	public abstract class LocalizedSentenceGroupEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<LocalizedSentenceGroupEditModelValueNode, LocalizedSentenceGroupEditModel>
	{
	}
}
