/*
 * Turns a list of RecognizedCertificate entities into a stream of SqlDataRecord rows, so the
 * collection can be sent to SQL Server as a table-valued parameter for inserting new certificates.
 * The constructors only hand the list to the InsertTable base. The explicit
 * IEnumerable<SqlDataRecord> implementation walks that list lazily and fills one shared record per
 * entity. The row carries no Id column, only the certificate data plus ActivationState and
 * PersistOrder. Its column order must line up with the matching table type on the server.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Receiver.Entities.Certificatekb
{
    /// <summary>
    /// Representation of a table which will get the data about certificates without id, in order to insert it into Database
    /// </summary>
    public class RecognizedCertificateInsertTable:InsertTable<RecognizedCertificate>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Instatiate a RecognizedCertificateInsertTable without any data
        /// </summary>
        public RecognizedCertificateInsertTable():base(){}

        /// <summary>
        /// Instatiate a RecognizedCertificateInsertTable with the given data
        /// </summary>
        public RecognizedCertificateInsertTable(IEnumerable<RecognizedCertificate> list) : base(list){}

        /// <summary>
        /// Builds the 28-column schema once per enumeration. The ordinal passed to each Set call
        /// below is the position in this array, so adding, removing or reordering a column means
        /// changing every later ordinal and the server table type together. Dates use DateTime2,
        /// which accepts the whole .NET DateTime range, and the two free-text addresses use
        /// NVarChar max.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator(){
            // Define SQL metadata
            var sqlMetaData = new[]{
                new SqlMetaData("Reference",System.Data.SqlDbType.NVarChar, 50), 
                new SqlMetaData("Name",System.Data.SqlDbType.NVarChar, 300), 
                new SqlMetaData("CertificateType",System.Data.SqlDbType.Int), 
                new SqlMetaData("OCSPLocation",System.Data.SqlDbType.NVarChar, SqlMetaData.Max), 
                new SqlMetaData("PELDAVELAddress",System.Data.SqlDbType.NVarChar, SqlMetaData.Max), 
                new SqlMetaData("ValidFrom",System.Data.SqlDbType.DateTime2), 
                new SqlMetaData("ValidTo",System.Data.SqlDbType.DateTime2), 
                new SqlMetaData("RegisterUser",System.Data.SqlDbType.Bit), 
                new SqlMetaData("RegisterCompany",System.Data.SqlDbType.Bit), 
                new SqlMetaData("AuthenticateUser",System.Data.SqlDbType.Bit), 
                new SqlMetaData("SignDocuments",System.Data.SqlDbType.Bit), 
                new SqlMetaData("SignDocumentsWithRepresentation",System.Data.SqlDbType.Bit), 
                new SqlMetaData("DataEncryption",System.Data.SqlDbType.Bit), 
                new SqlMetaData("SecureEmail",System.Data.SqlDbType.Bit), 
                new SqlMetaData("ClientAuthentication",System.Data.SqlDbType.Bit), 
                new SqlMetaData("ServerAuthentication",System.Data.SqlDbType.Bit), 
                new SqlMetaData("CodeSigning",System.Data.SqlDbType.Bit), 
                new SqlMetaData("CertificateSigning",System.Data.SqlDbType.Bit), 
                new SqlMetaData("OffLinePELDAVELSigning",System.Data.SqlDbType.Bit), 
                new SqlMetaData("PELDAVELSigning",System.Data.SqlDbType.Bit), 
                new SqlMetaData("DigitalSignature",System.Data.SqlDbType.Bit), 
                new SqlMetaData("KeyAgreement",System.Data.SqlDbType.Bit), 
                new SqlMetaData("NonRepudiation",System.Data.SqlDbType.Bit), 
                new SqlMetaData("DocumentSigning",System.Data.SqlDbType.Bit), 
                new SqlMetaData("KeyEncipherment",System.Data.SqlDbType.Bit), 
                new SqlMetaData("RequiresPassword",System.Data.SqlDbType.Bit), 
                new SqlMetaData("ActivationState",System.Data.SqlDbType.Int), 
                new SqlMetaData("PersistOrder",System.Data.SqlDbType.Int)};
            // Create reusable SqlDataRecord
            var sqlDataRecord = new SqlDataRecord(sqlMetaData);
            // Only one SqlDataRecord exists and each iteration overwrites it, so a consumer must
            // read a row before moving on. Storing the yielded records would leave every stored
            // reference showing the last certificate. Because this is an iterator, nothing here
            // runs until the first MoveNext.
            foreach (var entity in this)
            {
                sqlDataRecord.SetString(0, entity.Reference);
                sqlDataRecord.SetString(1, entity.Name);
                // Nullable columns get an explicit SetDBNull when empty, because the reused record
                // would otherwise keep the previous certificate's value in that column. For
                // example, if the first certificate has a type and the second has none, column 2
                // becomes DBNull for the second row rather than repeating the first value.
                if (entity.CertificateType != null)
                {
                    sqlDataRecord.SetInt32(2, (int)entity.CertificateType.Value);
                }
                else
                {
                    sqlDataRecord.SetDBNull(2);
                }
                if (entity.OCSPLocation != null)
                {
                    sqlDataRecord.SetString(3, entity.OCSPLocation);
                }
                else
                {
                    sqlDataRecord.SetDBNull(3);
                }
                if (entity.PELDAVELAddress != null)
                {
                    sqlDataRecord.SetString(4, entity.PELDAVELAddress);
                }
                else
                {
                    sqlDataRecord.SetDBNull(4);
                }
                if (entity.ValidFrom != null)
                {
                    sqlDataRecord.SetDateTime(5, entity.ValidFrom.Value);
                }
                else
                {
                    sqlDataRecord.SetDBNull(5);
                }
                if (entity.ValidTo != null)
                {
                    sqlDataRecord.SetDateTime(6, entity.ValidTo.Value);
                }
                else
                {
                    sqlDataRecord.SetDBNull(6);
                }
                // Columns 7 to 24 are non-nullable boolean flags, written straight through with no
                // null branch.
                sqlDataRecord.SetBoolean(7, entity.RegisterUser);
                sqlDataRecord.SetBoolean(8, entity.RegisterCompany);
                sqlDataRecord.SetBoolean(9, entity.AuthenticateUser);
                sqlDataRecord.SetBoolean(10, entity.SignDocuments);
                sqlDataRecord.SetBoolean(11, entity.SignDocumentsWithRepresentation);
                sqlDataRecord.SetBoolean(12, entity.DataEncryption);
                sqlDataRecord.SetBoolean(13, entity.SecureEmail);
                sqlDataRecord.SetBoolean(14, entity.ClientAuthentication);
                sqlDataRecord.SetBoolean(15, entity.ServerAuthentication);
                sqlDataRecord.SetBoolean(16, entity.CodeSigning);
                sqlDataRecord.SetBoolean(17, entity.CertificateSigning);
                sqlDataRecord.SetBoolean(18, entity.OffLinePELDAVELSigning);
                sqlDataRecord.SetBoolean(19, entity.PELDAVELSigning);
                sqlDataRecord.SetBoolean(20, entity.DigitalSignature);
                sqlDataRecord.SetBoolean(21, entity.KeyAgreement);
                sqlDataRecord.SetBoolean(22, entity.NonRepudiation);
                sqlDataRecord.SetBoolean(23, entity.DocumentSigning);
                sqlDataRecord.SetBoolean(24, entity.KeyEncipherment);
                // RequiresPassword is the one nullable flag, so null is sent as DBNull instead of
                // false.
                if (entity.RequiresPassword != null)
                {
                    sqlDataRecord.SetBoolean(25, entity.RequiresPassword.Value);
                }
                else
                {
                    sqlDataRecord.SetDBNull(25);
                }
                // ActivationState is an enum sent as its integer value. PersistOrder follows as
                // column 27, the last column of the insert schema.
                sqlDataRecord.SetInt32(26, (int)entity.ActivationState);
                sqlDataRecord.SetInt32(27, entity.PersistOrder);
                // Runs after every standard column is set and before the row is yielded, so the
                // entity receives the fully filled record last.
                entity.PrepareDataRecord(sqlDataRecord);
                yield return sqlDataRecord;
            }
        }
    }
}
