using System.Security;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Entities;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary;

namespace Fenlalio.ReferenceData.Entities.Core
{
	/// <summary>
	/// This class holds the Result Set Columns from the CategoryTypeRefDataGetAllCodes Stored Procedure.
	/// </summary>
	public class CategoryTypeRefDataGetAllCodesQueryResultSet : CategoryTypeRefDataGetAllCodesQueryResultSetGenerated
	{
	
	}
}
