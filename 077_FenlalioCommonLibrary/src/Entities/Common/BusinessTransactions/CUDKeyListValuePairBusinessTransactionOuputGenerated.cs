using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// Result shape. A list is null when the matching input list was null or empty.
    /// </summary>
    public class CUDKeyListValuePairBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// Gets or sets the created entities.
        /// </summary>
        /// <value>The created entities.</value>
        public CustomList<KeyListValuePair> CreatedEntities { get; set; }

        /// <summary>
        /// Gets or sets the updated entities.
        /// </summary>
        /// <value>The updated entities.</value>
        public CustomList<KeyListValuePair> UpdatedEntities { get; set; }
    }
}
