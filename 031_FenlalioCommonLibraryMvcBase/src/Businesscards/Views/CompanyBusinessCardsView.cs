/*
 * Concrete view page for the company card collection, taking all of its behaviour from the
 * generated base page.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Mvc;

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Views
{
    public class CompanyBusinessCardsView : Generated.CompanyBusinessCardsViewGenerated
    {
        public CompanyBusinessCardsView()
        {

        }
    }
}
