using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.Receiver.Mvc.Tsaproxy.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Receiver.Mvc.Tsaproxy.Views.Generated;

namespace Fenlalio.Receiver.Mvc.Tsaproxy.Views
{
    /// <summary>
    /// --------------------------------------------------------------------
    /// 
    /// Date : 14.07.2018
    /// 
    /// You can place custom code here; changes to this file are not overwritten
    /// 
    /// --------------------------------------------------------------------
    /// </summary>
    public class Test_TabView : Test_TabViewGenerated
    {
    }
}
