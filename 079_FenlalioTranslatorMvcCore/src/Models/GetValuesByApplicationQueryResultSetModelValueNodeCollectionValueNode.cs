using System;
namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public partial class GetValuesByApplicationQueryResultSetModelValueNodeCollectionValueNode : Generated.GetValuesByApplicationQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
