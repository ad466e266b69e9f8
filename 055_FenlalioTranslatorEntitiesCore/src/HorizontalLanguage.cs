/*
 * Concrete HorizontalLanguage entity whose fields, persistence, serialization, comparison and
 * validation all come from HorizontalLanguageGenerated.
 */
using System;


using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Validation;

namespace Fenlalio.Translator.Entities.Core
{
	/// <summary>
	/// Entity class: HorizontalLanguage.
	/// Generated on: 3/7/2022 2:59:47 PM.
	/// </summary>
	[Serializable()]
	public class HorizontalLanguage : HorizontalLanguageGenerated
	{
		#region CONSTRUCTORS

		/// <summary>
		/// The generated Clone creates its copies through this parameterless constructor.
		/// </summary>
		public HorizontalLanguage()
		{
		}

		#endregion

		

		#region METHODS

		#region VALIDATION

		#endregion VALIDATION

        
		#endregion METHODS

	}
}
