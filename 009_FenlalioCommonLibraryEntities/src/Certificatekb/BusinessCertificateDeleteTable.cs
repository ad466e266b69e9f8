using System.Collections.Generic;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Certificatekb
{
    //
    // Begin Framework Delete Table Partial Class Implementation
    //
    /// <summary>
    /// BusinessCertificateDeleteTable is a helper class to manage and condense all DeleteTable generic methods.
    /// </summary>
    public class BusinessCertificateDeleteTable : DeleteTable
    {
        /// <summary>
        /// Instantiates a new BusinessCertificateDeleteTable and automatically fills it with the received ids to be deleted.
        /// </summary>
        public BusinessCertificateDeleteTable(IEnumerable<long> items) : base(items) { }
    }
    //
    // End Framework Delete Table Partial Class Implementation
    //

}
