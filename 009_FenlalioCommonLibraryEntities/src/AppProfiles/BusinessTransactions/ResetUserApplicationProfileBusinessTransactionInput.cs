/*
 * Input type of the reset transaction; it adds nothing and takes all its properties from the
 * generated input class.
 */
using Fenlalio.CommonLibrary;

using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
     public class ResetUserApplicationProfileBusinessTransactionInput : ResetUserApplicationProfileBusinessTransactionInputGenerated
    {
    }
}
