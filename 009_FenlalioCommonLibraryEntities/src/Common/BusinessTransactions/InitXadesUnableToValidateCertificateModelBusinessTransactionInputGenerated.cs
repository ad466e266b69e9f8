using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// This class is part of the generated entity framework and should not be modified manually.
    /// Generated class for the input of business transaction InitXadesUnableToValidateCertificateModel. 
    /// Its content will be regenerated on each generating process. 
    /// Please extend this class instead of modifying it.
    /// </summary>
    public class InitXadesUnableToValidateCertificateModelBusinessTransactionInputGenerated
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
         // Declared mandatory; not used in execution.
         get;
         set;
      }
    }
}
