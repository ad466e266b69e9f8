using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.Receiver.Mvc.Tsaproxy.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Receiver.Mvc.Tsaproxy.Views.Generated;

namespace Fenlalio.Receiver.Mvc.Tsaproxy.Views
{
    /// <summary>
    /// --------------------------------------------------------------------
    /// 
    /// Date : 22.12.2017
    /// 
    /// You can place custom code here; changes to this file are not overwritten
    /// 
    /// --------------------------------------------------------------------
    /// </summary>
    public class TsaProviderTestView : TsaProviderTestViewGenerated
    {
    }
}
