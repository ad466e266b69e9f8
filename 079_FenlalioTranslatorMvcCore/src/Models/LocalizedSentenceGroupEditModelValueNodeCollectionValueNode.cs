namespace Fenlalio.Translator.Mvc.Core.Models
{
	#region Using Directives
	using System;
	
	
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.Translator.Mvc.Core.Models.Generated;
	#endregion

	/// <summary>
	/// The business <see cref="MVCModelValueNodeCollectionBase{LocalizedSentenceGroupEditModelValueNode, LocalizedSentenceGroupEditModel}"/> type for <see cref="LocalizedSentenceGroupEditModelValueNodeCollectionValueNode"/>.
	/// </summary>
	/// <remarks>
	/// Use this type to contain a set of <see cref="LocalizedSentenceGroupEditModelValueNode"/> with an identifier value.
	/// This type provides automatic notification logic for when the value has been changed for this node and its immediate parents.
	///
	/// This is the default code file used for the <see cref="LocalizedSentenceGroupEditModelValueNodeCollectionValueNode"/> type. This file will not be regenerated when changes are
	/// made to the model.
	/// </remarks>
	[Serializable]
	public class LocalizedSentenceGroupEditModelValueNodeCollectionValueNode : LocalizedSentenceGroupEditModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors
	/// <summary>
	/// Constructs a new instance of the <see cref="LocalizedSentenceGroupEditModelValueNodeCollectionValueNode"/> class without parameters. 
	/// </summary>
	public LocalizedSentenceGroupEditModelValueNodeCollectionValueNode()
	  : base ()
	{
	}
		#endregion
	}
}
