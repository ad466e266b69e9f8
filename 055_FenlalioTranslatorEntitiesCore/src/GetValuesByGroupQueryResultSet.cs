/*
 * Subclasses GetValuesByGroupQueryResultSetGenerated and adds no members; its constructor only
 * calls the base constructor.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Entities;
namespace Fenlalio.Translator.Entities.Core
{
	public class GetValuesByGroupQueryResultSet:GetValuesByGroupQueryResultSetGenerated
	{
		public GetValuesByGroupQueryResultSet() : base()
		{
		}
	}
}
