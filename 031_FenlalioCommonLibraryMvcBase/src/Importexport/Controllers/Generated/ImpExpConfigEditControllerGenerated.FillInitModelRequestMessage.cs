/*
 * Copies the stored _updateid and the Update action name into the init request, but only when the
 * model's InitAction is Update.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Importexport;
    using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Importexport;
    
    
    public abstract partial class ImpExpConfigEditControllerGenerated : AlneDexMVCControllerBase<ImpExpConfigEditModel>
    {
        
        protected virtual void FillInitModelRequestMessage(InitImpExpConfigEditModelRequestMessage req)
        {
            // For any other init action, the request is left as it was, so its id and action name
            // keep their incoming values.
            if ((this.Model.InitAction == ImpExpConfigEditInitActionEnum.Update))
            {
                req.id = this._updateid;
                req.ControllerInitActionName = ImpExpConfigEditInitActionEnum.Update.ToString();
            }
        }
    }
}
