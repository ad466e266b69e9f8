using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
    /// <summary>
    /// Return Type for the Query <see cref = "MessageTemplateGenerated.SearchQuery(string, bool, Boolean)" />:  AlneDexSubSystem Message Template Search.
    /// </summary>
	/// <remarks>
	/// This query searches for message templates based on several criteria.
	/// </remarks>		
	public partial class MessageTemplateSearchQueryResultSet : MessageTemplateSearchQueryResultSetGenerated
	{ 
        /// <summary>
        /// Adds no members of its own. The parameterless constructor is kept so an empty result
        /// instance can be created and then filled from the generated base.
        /// </summary>
        public MessageTemplateSearchQueryResultSet() : base() {}

    }

}
