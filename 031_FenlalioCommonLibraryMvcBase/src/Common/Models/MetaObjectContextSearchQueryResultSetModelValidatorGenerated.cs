namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [System.Serializable()]
    public partial class MetaObjectContextSearchQueryResultSetModelValidator : Generated.MetaObjectContextSearchQueryResultSetModelValidatorGenerated
    {
    }
}
