using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.PageConstructor.Models
{
    /// <summary>
    /// Page model of the portal menu entry management screen (PageConstructor area).
    /// </summary>
    [Serializable]
    public class PortalMenuEntryModel : MVCInstanceModelBase
    {
    }
}
