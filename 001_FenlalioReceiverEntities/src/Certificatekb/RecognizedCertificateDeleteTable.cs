using System.Collections.Generic;
using System.Linq;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Receiver.Entities.Certificatekb
{
    /// <summary>
    /// Representation of a table which will get ids of certificates, in order to delete it from Database
    /// </summary>
    public class RecognizedCertificateDeleteTable:DeleteTable
    {
        /// <summary>
        /// Represents a table used for deleting data whick will be passed as a parameter.
        /// </summary>
        /// <param name="items">Ids of certificate which will be deleted</param>
        public RecognizedCertificateDeleteTable(IEnumerable<long> items) : base(items)
        {}
    }
}
