/*
 * Concrete signature repository tied to one database by name; all queries, parameter mapping and
 * child persistence are inherited from the generated base class.
 */
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Collections;
using System.IO.Compression;

#region Namespace

using System.Data.SqlClient;
using Fenlalio.CommonLibrary.Common;
using System.Security.Cryptography;

#endregion Namespace
namespace Fenlalio.CommonLibrary.Entities.Documents
{
    /// <summary>
    /// Summary description for SignatureRepository.
    /// </summary>


    public class SignatureRepository : SignatureRepositoryGenerated
    {
        /// <summary>
        /// Hands the database name unchanged to the generated base constructor; nothing else is set
        /// up here.
        /// </summary>
        public SignatureRepository(string databaseName)
            : base(databaseName)
        {
        }
    }

}
