using System;
namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public partial class GetValuesByGroupQueryResultSetModelValueNodeCollectionValueNode : Generated.GetValuesByGroupQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
