/*
 * Empty subclass inheriting the credit columns and the reader filling from its generated base
 * class.
 */
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    public class VSASupplierGetCreditWithExpirationDateInXDaysQueryResultSet : VSASupplierGetCreditWithExpirationDateInXDaysQueryResultSetGenerated
    {
    }
}
