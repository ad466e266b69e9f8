using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// This class is part of the generated entity framework and should not be modified manually.
    /// Generated class for the input of business transaction InitXadesProceedWithOtherValidationModel. 
    /// Its content will be regenerated on each generating process. 
    /// Please extend this class instead of modifying it.
    /// </summary>
    public class InitXadesProceedWithOtherValidationModelBusinessTransactionInputGenerated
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
         // Declared as mandatory, but ExecuteInternal does not use it.
         get;
         set;
      }
    }
}
