/*
 * Carries the filters that the repository's HorizontalLanguageIndexedSearch turns into
 * stored-procedure parameters. A null argument object is replaced by a fresh instance, so any
 * property left null reaches GetDbValue as null.
 */
using System;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.Translator.Entities.Core
{
	#region Search Argument Object

	/// <summary>
	/// Container of all search parameters of the stored procedure [HorizontalLanguageHorizontalLanguageIndexedSearch].
	/// </summary>
	public class HorizontalLanguageIndexedSearchQueryParameters : BaseEntity4Search
	{
		#region Stored Procedure Parameters

		public string Name { get; set; }

		public string Code { get; set; }

		public Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum? State { get; set; }

		public bool? WithoutSentencesOnly { get; set; }

		public HorizontalLanguageIndexedSearchOrderParamEnum? OrderParam { get; set; }

		/// <summary>
		/// A null value makes the repository call the _1 procedure, and any other value, even an
		/// empty string, selects _2. It goes through GetDbValueForFullTextSearch instead of
		/// GetDbValue.
		/// </summary>
		public string AllWords2Search { get; set; }

		#endregion

		#region Constructor

		public HorizontalLanguageIndexedSearchQueryParameters() { }

		#endregion
	}

	#endregion
}
