namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	#region Using Directives
	using System;
	
	
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	#endregion

	/// <summary>
	/// The generated base class for <see cref="LocalizedSentenceGroupDisplayModelCollection"/>.
	/// DO NOT MODIFY THIS TYPE. Any modifications made to this class will be lost. 
	/// Make changes in the derived class <see cref="LocalizedSentenceGroupDisplayModelCollection"/> instead.
	/// </summary>
	[Serializable]
	public abstract class LocalizedSentenceGroupDisplayModelCollectionGenerated : NodeBase<LocalizedSentenceGroupDisplayModel>
	{
	}
}
