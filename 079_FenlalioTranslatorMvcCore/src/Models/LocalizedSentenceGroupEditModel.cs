namespace Fenlalio.Translator.Mvc.Core.Models
{
	#region Using Directives
	using System;
	
	
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	
	using Fenlalio.Translator.Mvc.Core.Models;
	using Fenlalio.Translator.Mvc.Core.Models.Generated;
	#endregion

	/// <summary>
	/// The business class for <see cref="LocalizedSentenceGroupEditModel"/>.
	/// </summary>
	/// <remarks>
	/// This is the default code file used for the <see cref="LocalizedSentenceGroupEditModel"/> type. This file will not be regenerated when changes are
	/// made to the model. For this reason you may modify it as you wish which allows for optimal business and value accessor methods.
	/// Any functionality located here should be either business related (a function that calculates a value based on another value)
	/// or an accessor that is not value based (a getter/setter that deals with data, value or status coloring for example). The goal is to
	/// leave all value accessing to the grid control, not the tree itself. This allows data binding to work out of the box since it
	/// is the most trivial way to access a type in the databinding process.
	/// </remarks>
	[Serializable]
	public class LocalizedSentenceGroupEditModel : LocalizedSentenceGroupEditModelGenerated
	{
		#region Constructors
		/// <summary>
		/// Constructs a new instance of the <see cref="LocalizedSentenceGroupEditModel"/> class. 
		/// </summary>
		/// <param name="initAction">The model init behavior.</param>
		/// <param name="initPerspective">The initial model perspective.</param>
		public LocalizedSentenceGroupEditModel(LocalizedSentenceGroupEditInitActionEnum? initAction, LocalizedSentenceGroupEditPerspectiveEnum? initPerspective)
			:base(initAction, initPerspective)
		{
		}
		#endregion
	}
}
