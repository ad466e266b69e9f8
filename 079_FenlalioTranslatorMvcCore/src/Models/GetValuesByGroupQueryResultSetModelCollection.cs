using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public partial class GetValuesByGroupQueryResultSetModelCollection : GetValuesByGroupQueryResultSetModelCollectionGenerated
    {
    }
}
