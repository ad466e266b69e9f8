using System.Web.Mvc;

namespace Fenlalio.CommonLibrary.MvcBase.Controllers
{
    /// <summary>
    /// Binder for the simple arguments of generated actions: binds each argument through MVC's
    /// default binding, which reads the argument's model metadata (type, null conversion of empty
    /// strings, validation).
    /// </summary>
    public class ModelMetadataAwareBinder : DefaultModelBinder
    {
    }
}
