/*
 * Empty subclass; the Type column and Fill are inherited unchanged.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents
{
	public class GetDocumentTypeQueryResultSet : GetDocumentTypeQueryResultSetGenerated
	{
		public GetDocumentTypeQueryResultSet()
		{
		}
	}
}
