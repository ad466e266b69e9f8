/*
 * Holds the filters for the repository's HorizontalLanguageSearch. It matches the indexed search
 * parameters except that it has no WithoutSentencesOnly. A null argument object is replaced there
 * by a new instance.
 */
using System;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.Translator.Entities.Core
{
	#region Search Argument Object

	/// <summary>
	/// Container of all search parameters of the stored procedure [HorizontalLanguageHorizontalLanguageSearch].
	/// </summary>
	public class HorizontalLanguageSearchQueryParameters : BaseEntity4Search
	{
		#region Stored Procedure Parameters

		public string Name { get; set; }

		public string Code { get; set; }

		public Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum? State { get; set; }

		public HorizontalLanguageSearchOrderParamEnum? OrderParam { get; set; }

		/// <summary>
		/// When null, the search runs the _1 procedure, and any non-null value runs _2.
		/// </summary>
		public string AllWords2Search { get; set; }

		#endregion

		#region Constructor

		public HorizontalLanguageSearchQueryParameters() { }

		#endregion
	}

	#endregion
}
