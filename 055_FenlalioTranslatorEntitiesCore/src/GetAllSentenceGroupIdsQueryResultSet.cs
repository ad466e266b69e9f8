/*
 * Adds no members to GetAllSentenceGroupIdsQueryResultSetGenerated, so every field and behaviour
 * comes from that base class.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Entities;
namespace Fenlalio.Translator.Entities.Core
{
	public class GetAllSentenceGroupIdsQueryResultSet:GetAllSentenceGroupIdsQueryResultSetGenerated
	{
		public GetAllSentenceGroupIdsQueryResultSet() : base()
		{
		}
	}
}
