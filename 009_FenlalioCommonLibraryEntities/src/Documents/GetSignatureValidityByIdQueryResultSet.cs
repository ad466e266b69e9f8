#region Namespaces

using System.CodeDom.Compiler;
using System.Data.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

#endregion

namespace Fenlalio.CommonLibrary.Entities.Documents
{
    #region GetSignatureValidityByIdQueryResultSet
    /// <summary>
    /// There are no comments for GetSignatureValidityByIdQueryResultSet in the schema.
    /// </summary>
    public class GetSignatureValidityByIdQueryResultSet:GetSignatureValidityByIdQueryResultSetGenerated
    {

    }
    #endregion
}
