#region Namespaces


#endregion

namespace Fenlalio.CommonLibrary.Entities.Documents
{
    #region GetAllSignatureIdsQueryResultSet
    /// <summary>
    /// There are no comments for GetAllSignatureIdsQueryResultSet in the schema.
    /// </summary>
    public class GetAllSignatureIdsQueryResultSet:GetAllSignatureIdsQueryResultSetGenerated
    {

    }
    #endregion
}
