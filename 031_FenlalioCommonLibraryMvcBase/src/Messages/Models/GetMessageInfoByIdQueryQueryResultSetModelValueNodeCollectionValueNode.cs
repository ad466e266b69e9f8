namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
   
    /// <summary>
    /// ValueNodeCollection for GetMessageInfoByIdQueryQueryResultSetModelValueNodeCollection
    /// </summary>
    [Serializable]
    public class GetMessageInfoByIdQueryQueryResultSetModelValueNodeCollectionValueNode : GetMessageInfoByIdQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
