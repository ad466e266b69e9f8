/*
 * Empty subclass; CreatedEntities and UpdatedEntities are inherited from the generated output type
 * and set after saving.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class CUDLongValuePairBusinessTransactionOuput : CUDLongValuePairBusinessTransactionOuputGenerated
    {
    }
}
