/*
 * Turns a list of RecognizedCertificate entities into SqlDataRecord rows, so existing certificates
 * can be sent to SQL Server as a table-valued parameter for updating. It mirrors the insert
 * table's first 26 columns, then adds Id, VersionNumber and a RowIdx position, and has no
 * PersistOrder. The constructors only hand the list to the UpdateTable base. The explicit
 * IEnumerable<SqlDataRecord> implementation walks that list lazily, reusing one record and
 * numbering rows through the counter field.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Receiver.Entities.Certificatekb
{
    /// <summary>
    /// Representation of a table which will get the data about certificates, in order to update it in Database
    /// </summary>
    public class RecognizedCertificateUpdateTable:UpdateTable<RecognizedCertificate>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Gives each yielded row its RowIdx. It is reset at the start of each enumeration, so
        /// every pass numbers its rows from 0.
        /// </summary>
        private int counter;

        /// <summary>
        /// Instatiate a RecognizedCertificateUpdateTable without any data
        /// </summary>
        public RecognizedCertificateUpdateTable():base(){}


        /// <summary>
        /// Instatiate a RecognizedCertificateUpdateTable with the given data
        /// </summary>
        public RecognizedCertificateUpdateTable(IEnumerable<RecognizedCertificate> list) : base(list){}


        /// <summary>
        /// Declares 30 columns, and the Set ordinals below index this array. Id sits at 26,
        /// ActivationState at 27, VersionNumber at 28 and RowIdx at 29, unlike the insert layout
        /// where ActivationState is at 26. Any change here must shift later ordinals and the server
        /// table type together.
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
                new SqlMetaData("Id",System.Data.SqlDbType.BigInt), 
                new SqlMetaData("ActivationState",System.Data.SqlDbType.Int), 
                new SqlMetaData("VersionNumber",System.Data.SqlDbType.Int), 
                new SqlMetaData("RowIdx",System.Data.SqlDbType.Int)};
            // Create reusable SqlDataRecord
            var sqlDataRecord = new SqlDataRecord(sqlMetaData);
            // Because this is an iterator body, the reset happens on the first MoveNext, not when
            // GetEnumerator is called. Since counter is a field rather than a local, two
            // enumerations of the same table that run interleaved share it.
            counter = 0;
            // The single record is overwritten on each pass, so each row must be consumed before
            // the next MoveNext. Buffered references to the yielded records would all show the
            // last certificate.
            foreach (var entity in this)
            {
                sqlDataRecord.SetString(0, entity.Reference);
                sqlDataRecord.SetString(1, entity.Name);
                // Every nullable column is cleared with SetDBNull when empty, since the reused
                // record would otherwise carry the previous certificate's value into this row.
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
                // Columns 7 to 24 hold the non-nullable flags as bits.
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
                // RequiresPassword is the only nullable flag, and null goes as DBNull.
                if (entity.RequiresPassword != null)
                {
                    sqlDataRecord.SetBoolean(25, entity.RequiresPassword.Value);
                }
                else
                {
                    sqlDataRecord.SetDBNull(25);
                }
                // Id is the 64-bit key of the existing row, sent as BigInt. The insert table has
                // no such column.
                sqlDataRecord.SetInt64(26, entity.Id);
                // ActivationState goes as its enum's integer value.
                sqlDataRecord.SetInt32(27, (int)entity.ActivationState);
                // VersionNumber is sent unchanged from the entity.
                sqlDataRecord.SetInt32(28, entity.VersionNumber);
                // Post-increment writes the current value and then advances it. With three
                // certificates the rows get RowIdx 0, 1 and 2, and counter ends at 3.
                sqlDataRecord.SetInt32(29, counter++);
                // Called after all 30 columns are set and right before the yield, so the entity
                // sees the complete record.
                entity.PrepareDataRecord(sqlDataRecord);
                yield return sqlDataRecord;
            }
        }
    }
}
