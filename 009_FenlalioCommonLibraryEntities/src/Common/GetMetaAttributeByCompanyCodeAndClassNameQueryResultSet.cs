/*
 * Declares the query row type that the repository's GetMetaAttributeByCompanyCodeAndClassName
 * returns, with all of its members coming from
 * GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetGenerated.
 */
using System.Data.Common;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Repositories;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	public class GetMetaAttributeByCompanyCodeAndClassNameQueryResultSet : GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetGenerated
	{
	}
}
