using System.Data.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// Generated class for the input of business transaction InitRefreshContextModel. 
    /// Its content will be regenerated on each generating process. 
    /// Please extend this class instead of modifying it.
    /// </summary>
    public class InitRefreshContextModelBusinessTransactionInputGenerated
    {
      /// <summary>
      /// Controller init action name
      /// </summary>
      /// <value>
      /// Mandatory input string.
      /// Example value "ViewUser"
      /// </value>
      public string ControllerInitActionName 
      {
         // Mandatory by its documentation, yet nothing in this transaction reads or checks it.
         get;
         set;
      }
    }
}
