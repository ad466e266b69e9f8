/*
 * Subclasses SentenceGroupIndexedSearchQueryResultSetGenerated without adding members; the
 * constructor does nothing beyond calling the base constructor.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Entities;
namespace Fenlalio.Translator.Entities.Core
{
	public class SentenceGroupIndexedSearchQueryResultSet:SentenceGroupIndexedSearchQueryResultSetGenerated
	{
		public SentenceGroupIndexedSearchQueryResultSet() : base()
		{
		}
	}
}
