#region Namespaces

using System.CodeDom.Compiler;
using System.Data.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

#endregion

namespace Fenlalio.CommonLibrary.Entities.Documents
{
    #region GetSignatureByFileIdQueryResultSet
    /// <summary>
    /// There are no comments for GetSignatureByFileIdQueryResultSet in the schema.
    /// </summary>
    public class GetSignatureByFileIdQueryResultSet:GetSignatureByFileIdQueryResultSetGenerated
    {

    }
    #endregion
}
