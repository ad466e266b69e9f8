/*
 * Declares serializable row and row-item types plus a repository for each. Every class adds
 * nothing of its own, and the repositories only pass a database name to their Generated base
 * constructors.
 */
using System;
using System.Data.Common;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
	[Serializable()]
	public class QueryResultRow : QueryResultRowGenerated
	{

	}

	[Serializable()]
	public class QueryResultRowItem : QueryResultRowItemGenerated
	{

	}

	public class QueryResultRowRepository : QueryResultRowRepositoryGenerated
	{
		public QueryResultRowRepository(string databaseName)
			: base(databaseName)
		{
		}
	}

	public class QueryResultRowItemRepository : QueryResultRowItemRepositoryGenerated
	{
		public QueryResultRowItemRepository(string databaseName)
			: base(databaseName)
		{
		}
	}
}
