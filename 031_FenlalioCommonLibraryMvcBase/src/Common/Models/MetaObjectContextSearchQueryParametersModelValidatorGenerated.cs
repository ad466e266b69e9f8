namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [System.Serializable()]
    public partial class MetaObjectContextSearchQueryParametersModelValidator : Generated.MetaObjectContextSearchQueryParametersModelValidatorGenerated
    {
    }
}
