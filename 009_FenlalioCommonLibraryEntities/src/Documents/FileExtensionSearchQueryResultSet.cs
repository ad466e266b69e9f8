/*
 * Row type that FileExtensionSearch returns; the generated base reads every column.
 */
using System.Data.Common;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Documents;


namespace Fenlalio.CommonLibrary.Entities.Documents
{
	public class FileExtensionSearchQueryResultSet : FileExtensionSearchQueryResultSetGenerated    
    {}
}
