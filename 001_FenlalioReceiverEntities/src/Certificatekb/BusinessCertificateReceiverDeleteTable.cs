using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Receiver.Entities.Certificatekb
{
    /// <summary>
    /// This is user defined table type BusinessCertificateReceiver DeleteTable.
    /// List package, which will be sent to database for bulk DELETE.
    /// </summary>
    public class BusinessCertificateReceiverDeleteTable : DeleteTable
    {
        /// <summary>
        /// Initialize package from int64 ids list
        /// </summary>
        /// <param name="items"></param>
        public BusinessCertificateReceiverDeleteTable(IEnumerable<long> items)
            : base(items)
        {
        }
    }
}
