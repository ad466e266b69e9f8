/*
 * Subclasses SentenceGroupSearchQueryResultSetGenerated and adds no members; construction just
 * chains to the base constructor.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Entities;
namespace Fenlalio.Translator.Entities.Core
{
	public class SentenceGroupSearchQueryResultSet:SentenceGroupSearchQueryResultSetGenerated
	{
		public SentenceGroupSearchQueryResultSet() : base()
		{
		}
	}
}
