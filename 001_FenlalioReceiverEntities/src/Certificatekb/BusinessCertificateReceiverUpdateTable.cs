using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Receiver.Entities.Certificatekb
{
    /// <summary>
    /// This is user defined table type BusinessCertificateReceiver UpdateTable.
    /// Lists of this classes can be sent to database for bulk UPDATE.
    /// </summary>
    public class BusinessCertificateReceiverUpdateTable : UpdateTable<BusinessCertificateReceiver>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// This is the running row index written to the RowIdx column. It is reset to zero at the
        /// start of each enumeration.
        /// </summary>
        private int counter;

        /// <summary>
        /// default constructor
        /// </summary>
        public BusinessCertificateReceiverUpdateTable()
        {
        }

        /// <summary>
        /// construct from list of business entities
        /// </summary>
        /// <param name="list">List to use to fill table</param>
        public BusinessCertificateReceiverUpdateTable(IEnumerable<BusinessCertificateReceiver> list)
            : base(list)
        {
        }

        #region Implementation of IEnumerable

        /// <summary>
        /// The table is exposed to ADO.NET as a sequence of SqlDataRecord rows for a table-valued
        /// parameter. Rows are produced lazily while the command streams them, one per item in
        /// base-collection order.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The ordinals used by the Set calls below are positions in this array. The array
            // order must match the column order of the database table type. Inserting, removing or
            // reordering an entry shifts every later index, so the setters and the SQL type
            // definition have to change with it.
            var smd = new[]
            {
                //User defined table type [BusinessCertificateReceiverUpdateTable] for update
                new SqlMetaData("Code", SqlDbType.NVarChar, 100), //isNull: True, isPK: False
                new SqlMetaData("Subject", SqlDbType.NVarChar, 800), //isNull: False, isPK: False
                new SqlMetaData("Issuer", SqlDbType.NVarChar, 800), //isNull: False, isPK: False
                new SqlMetaData("IssuersXML", SqlDbType.NVarChar, SqlMetaData.Max), //isNull: True, isPK: False
                new SqlMetaData("FullName", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("GivenName", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("SurName", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("Initials", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("CompanyName", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("Department", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("UserId", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("UserFiscalId", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("CompanyFiscalId", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("RepresentativeName", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("RepresentativeId", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("RepresentativeEmail", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("Entitlement", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("Title", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("SerialNumber", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("UserAddress", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("UserPostalCode", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("UserState", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("UserLocation", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("UserCity", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("UserCountry", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("UserEmail", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("CompanyAddress", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("CompanyPostalCode", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("CompanyState", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("CompanyLocation", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("CompanyCity", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("CompanyCountry", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("CompanyEmail", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("TermsOfUse", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("CertificateProfile", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("Generation", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("DomainComponent", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("DistinguishedNameQualifier", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("UID", SqlDbType.NVarChar, 300), //isNull: True, isPK: False
                new SqlMetaData("ValidFrom", SqlDbType.DateTime2), //isNull: False, isPK: False
                new SqlMetaData("ValidTo", SqlDbType.DateTime2), //isNull: False, isPK: False
                new SqlMetaData("RegisterUser", SqlDbType.Bit), //isNull: False, isPK: False
                new SqlMetaData("RegisterCompany", SqlDbType.Bit), //isNull: False, isPK: False
                new SqlMetaData("AuthenticateUser", SqlDbType.Bit), //isNull: False, isPK: False
                new SqlMetaData("SignDocuments", SqlDbType.Bit), //isNull: False, isPK: False
                new SqlMetaData("SignDocumentsWithRepresentation", SqlDbType.Bit), //isNull: False, isPK: False
                new SqlMetaData("DataEncryption", SqlDbType.Bit), //isNull: False, isPK: False
                new SqlMetaData("IsRecognized", SqlDbType.Bit), //isNull: False, isPK: False
                new SqlMetaData("Validity", SqlDbType.Int), //isNull: False, isPK: False
                new SqlMetaData("CertificateSerialNumber", SqlDbType.NVarChar, 300), //isNull: False, isPK: False
                new SqlMetaData("KeyUsage", SqlDbType.NVarChar, SqlMetaData.Max), //isNull: False, isPK: False
                new SqlMetaData("OCSPLocation", SqlDbType.NVarChar, SqlMetaData.Max), //isNull: True, isPK: False
                new SqlMetaData("PELDAVELAddress", SqlDbType.NVarChar, SqlMetaData.Max), //isNull: True, isPK: False
                new SqlMetaData("ThumbPrint", SqlDbType.NVarChar, 128), //isNull: False, isPK: False
                new SqlMetaData("CertificateQualificationType", SqlDbType.Int), //isNull: False, isPK: False
                new SqlMetaData("BinaryData", SqlDbType.VarBinary, SqlMetaData.Max), //isNull: True, isPK: False
                new SqlMetaData("Id", SqlDbType.BigInt), //isNull: False, isPK: True
                new SqlMetaData("VersionNumber", SqlDbType.Int), //isNull: False, isPK: False
                new SqlMetaData("RowIdx", SqlDbType.Int) //Extra column to determine index of row in batch (used for returned values)
            };
            // One record instance is reused for every item and only overwritten field by field.
            // Each yielded row must be consumed before the iterator advances. A caller that stores
            // the yielded objects would end up with many references to the same record, all
            // holding the last item's values.
            var record = new SqlDataRecord(smd);
            // Items are visited in the order the base collection enumerates them. RowIdx follows
            // that same order, so values returned by the database can be mapped back to the item
            // by position.
            counter = 0;
            foreach (var item in this)
            {
                // Nullable text columns follow the same pattern: a null property becomes DBNull.
                // An empty string is still sent as an empty string, so only null clears the
                // column.
                if (item.Code != null)
                    record.SetString(0, item.Code);
                else
                    record.SetDBNull(0);
                // Subject and Issuer are declared non-nullable in the table type, so they are
                // written without a null branch.
                record.SetString(1, item.Subject);
                record.SetString(2, item.Issuer);
                // IssuersXML, OCSPLocation and PELDAVELAddress are NVarChar(max) columns, so their
                // length is not limited by the column definition.
                if (item.IssuersXML != null)
                    record.SetString(3, item.IssuersXML);
                else
                    record.SetDBNull(3);
                if (item.FullName != null)
                    record.SetString(4, item.FullName);
                else
                    record.SetDBNull(4);
                if (item.GivenName != null)
                    record.SetString(5, item.GivenName);
                else
                    record.SetDBNull(5);
                if (item.SurName != null)
                    record.SetString(6, item.SurName);
                else
                    record.SetDBNull(6);
                if (item.Initials != null)
                    record.SetString(7, item.Initials);
                else
                    record.SetDBNull(7);
                if (item.CompanyName != null)
                    record.SetString(8, item.CompanyName);
                else
                    record.SetDBNull(8);
                if (item.Department != null)
                    record.SetString(9, item.Department);
                else
                    record.SetDBNull(9);
                if (item.UserId != null)
                    record.SetString(10, item.UserId);
                else
                    record.SetDBNull(10);
                if (item.UserFiscalId != null)
                    record.SetString(11, item.UserFiscalId);
                else
                    record.SetDBNull(11);
                if (item.CompanyFiscalId != null)
                    record.SetString(12, item.CompanyFiscalId);
                else
                    record.SetDBNull(12);
                if (item.RepresentativeName != null)
                    record.SetString(13, item.RepresentativeName);
                else
                    record.SetDBNull(13);
                if (item.RepresentativeId != null)
                    record.SetString(14, item.RepresentativeId);
                else
                    record.SetDBNull(14);
                if (item.RepresentativeEmail != null)
                    record.SetString(15, item.RepresentativeEmail);
                else
                    record.SetDBNull(15);
                if (item.Entitlement != null)
                    record.SetString(16, item.Entitlement);
                else
                    record.SetDBNull(16);
                if (item.Title != null)
                    record.SetString(17, item.Title);
                else
                    record.SetDBNull(17);
                if (item.SerialNumber != null)
                    record.SetString(18, item.SerialNumber);
                else
                    record.SetDBNull(18);
                if (item.UserAddress != null)
                    record.SetString(19, item.UserAddress);
                else
                    record.SetDBNull(19);
                if (item.UserPostalCode != null)
                    record.SetString(20, item.UserPostalCode);
                else
                    record.SetDBNull(20);
                if (item.UserState != null)
                    record.SetString(21, item.UserState);
                else
                    record.SetDBNull(21);
                if (item.UserLocation != null)
                    record.SetString(22, item.UserLocation);
                else
                    record.SetDBNull(22);
                if (item.UserCity != null)
                    record.SetString(23, item.UserCity);
                else
                    record.SetDBNull(23);
                if (item.UserCountry != null)
                    record.SetString(24, item.UserCountry);
                else
                    record.SetDBNull(24);
                if (item.UserEmail != null)
                    record.SetString(25, item.UserEmail);
                else
                    record.SetDBNull(25);
                if (item.CompanyAddress != null)
                    record.SetString(26, item.CompanyAddress);
                else
                    record.SetDBNull(26);
                if (item.CompanyPostalCode != null)
                    record.SetString(27, item.CompanyPostalCode);
                else
                    record.SetDBNull(27);
                if (item.CompanyState != null)
                    record.SetString(28, item.CompanyState);
                else
                    record.SetDBNull(28);
                if (item.CompanyLocation != null)
                    record.SetString(29, item.CompanyLocation);
                else
                    record.SetDBNull(29);
                if (item.CompanyCity != null)
                    record.SetString(30, item.CompanyCity);
                else
                    record.SetDBNull(30);
                if (item.CompanyCountry != null)
                    record.SetString(31, item.CompanyCountry);
                else
                    record.SetDBNull(31);
                if (item.CompanyEmail != null)
                    record.SetString(32, item.CompanyEmail);
                else
                    record.SetDBNull(32);
                if (item.TermsOfUse != null)
                    record.SetString(33, item.TermsOfUse);
                else
                    record.SetDBNull(33);
                if (item.CertificateProfile != null)
                    record.SetString(34, item.CertificateProfile);
                else
                    record.SetDBNull(34);
                if (item.Generation != null)
                    record.SetString(35, item.Generation);
                else
                    record.SetDBNull(35);
                if (item.DomainComponent != null)
                    record.SetString(36, item.DomainComponent);
                else
                    record.SetDBNull(36);
                if (item.DistinguishedNameQualifier != null)
                    record.SetString(37, item.DistinguishedNameQualifier);
                else
                    record.SetDBNull(37);
                if (item.UID != null)
                    record.SetString(38, item.UID);
                else
                    record.SetDBNull(38);
                // Both dates go to DateTime2 columns, which cover the full DateTime range. Any
                // .NET DateTime, including DateTime.MinValue, fits without being clamped.
                record.SetDateTime(39, item.ValidFrom);
                record.SetDateTime(40, item.ValidTo);
                // The usage flags map directly to Bit columns. The values are plain bools, so none
                // of these columns ever receives DBNull.
                record.SetBoolean(41, item.RegisterUser);
                record.SetBoolean(42, item.RegisterCompany);
                record.SetBoolean(43, item.AuthenticateUser);
                record.SetBoolean(44, item.SignDocuments);
                record.SetBoolean(45, item.SignDocumentsWithRepresentation);
                record.SetBoolean(46, item.DataEncryption);
                record.SetBoolean(47, item.IsRecognized);
                // The value is cast to a 32-bit integer to match the Int column of the table type.
                record.SetInt32(48, (Int32) item.Validity);
                // CertificateSerialNumber and KeyUsage are non-nullable columns and are written
                // without a null branch, unlike SerialNumber at ordinal 18, which is nullable.
                record.SetString(49, item.CertificateSerialNumber);
                record.SetString(50, item.KeyUsage);
                if (item.OCSPLocation != null)
                    record.SetString(51, item.OCSPLocation);
                else
                    record.SetDBNull(51);
                if (item.PELDAVELAddress != null)
                    record.SetString(52, item.PELDAVELAddress);
                else
                    record.SetDBNull(52);
                // ThumbPrint is a non-nullable NVarChar(128) column, shorter than the other text
                // columns.
                record.SetString(53, item.ThumbPrint);
                // This is stored as Int in the table type, so the value is cast to a 32-bit
                // integer.
                record.SetInt32(54, (Int32) item.CertificateQualificationType);
                // The whole array is written from offset 0 into the VarBinary(max) column. An
                // empty array is sent as zero-length binary, not as DBNull.
                if (item.BinaryData != null)
                    record.SetBytes(55, 0, item.BinaryData, 0, item.BinaryData.Length);
                else
                    record.SetDBNull(55);
                // Id is the key column of the table type. Together with VersionNumber, it is what
                // the update is matched on.
                record.SetInt64(56, item.Id);
                record.SetInt32(57, item.VersionNumber);

                // RowIdx comes from the instance field, which is reset before the loop. Three items
                // give 0, 1 and 2 on every enumeration.
                record.SetInt32(58, counter);
                counter++;
                // This runs after every column, including RowIdx, has been written. Anything the
                // item writes here therefore sees a fully filled record and can overwrite any
                // column just before the row is sent.
                item.PrepareDataRecord(record);
                yield return record;
            }
        }

        #endregion
    }
}
