/*
 * Turns the certificate entities held in the table into a stream of SqlDataRecord rows, the shape
 * ADO.NET accepts as the value of a structured (table-valued) parameter. The explicit
 * IEnumerable<SqlDataRecord> enumerator defines a 63-column schema once. It then walks the table's
 * BusinessCertificate items and copies each property into its column by ordinal. Each row also
 * gets a row index, and the entity can adjust the record through PrepareDataRecord before it is
 * yielded. A single record object is reused for every row, so each row must be consumed before the
 * enumerator advances, and the counter field is the only state carried from row to row.
 */
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Microsoft.SqlServer.Server;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Certificatekb
{
    //
    // Begin Framework Update Table Partial Class Implementation
    //
    /// <summary>
    /// BusinessCertificateUpdateTable is a helper class to manage and condense all UpdateTable generic methods.
    /// </summary>
    public class BusinessCertificateUpdateTable : UpdateTable<BusinessCertificate>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Row index written into the RowIdx column; it is reset at the start of each enumeration,
        /// so every pass numbers its rows from 0.
        /// </summary>
        private int counter;

        /// <summary>
        /// Instantiates a new BusinessCertificateUpdateTable.
        /// </summary>
        public BusinessCertificateUpdateTable() : base() { }

        /// <summary>
        /// Instantiates a new BusinessCertificateUpdateTable, automatically filling it with the received list.
        /// </summary>
        public BusinessCertificateUpdateTable(IEnumerable<BusinessCertificate> list) : base(list) { }


        /// <summary>
        /// Implemented explicitly, so this enumerator is reached only through an
        /// IEnumerable&lt;SqlDataRecord&gt; reference, such as when the table is handed over as a
        /// structured parameter value. A plain foreach over the table still yields
        /// BusinessCertificate items. As an iterator, none of its body runs until the first
        /// MoveNext, so the schema is built and counter is reset at that moment, not when
        /// GetEnumerator is called.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Column ordinals are positional: Code is 0 and RowIdx is 62, and every Set call below
            // addresses a column by that number. Inserting, removing or reordering a column
            // therefore means shifting every later index. The names, types and lengths also have
            // to line up with the table type the receiving database command expects. The record is
            // created once per enumeration and overwritten for every row.
            SqlDataRecord record = new SqlDataRecord(
                new SqlMetaData("Code", SqlDbType.NVarChar, 50),
                new SqlMetaData("Subject", SqlDbType.NVarChar, 800),
                new SqlMetaData("Issuer", SqlDbType.NVarChar, 800),
                new SqlMetaData("IssuersXML", SqlDbType.NVarChar, SqlMetaData.Max),
                new SqlMetaData("FullName", SqlDbType.NVarChar, 300),
                new SqlMetaData("GivenName", SqlDbType.NVarChar, 300),
                new SqlMetaData("SurName", SqlDbType.NVarChar, 300),
                new SqlMetaData("Initials", SqlDbType.NVarChar, 300),
                new SqlMetaData("CompanyName", SqlDbType.NVarChar, 300),
                new SqlMetaData("Department", SqlDbType.NVarChar, 300),
                new SqlMetaData("UserId", SqlDbType.NVarChar, 100),
                new SqlMetaData("UserFiscalId", SqlDbType.NVarChar, 300),
                new SqlMetaData("CompanyFiscalId", SqlDbType.NVarChar, 300),
                new SqlMetaData("RepresentativeName", SqlDbType.NVarChar, 300),
                new SqlMetaData("RepresentativeId", SqlDbType.NVarChar, 300),
                new SqlMetaData("RepresentativeEmail", SqlDbType.NVarChar, 300),
                new SqlMetaData("Entitlement", SqlDbType.NVarChar, 300),
                new SqlMetaData("Title", SqlDbType.NVarChar, 300),
                new SqlMetaData("SerialNumber", SqlDbType.NVarChar, 300),
                new SqlMetaData("UserAddress", SqlDbType.NVarChar, 100),
                new SqlMetaData("UserPostalCode", SqlDbType.NVarChar, 50),
                new SqlMetaData("UserState", SqlDbType.NVarChar, 100),
                new SqlMetaData("UserLocation", SqlDbType.NVarChar, 100),
                new SqlMetaData("UserCity", SqlDbType.NVarChar, 100),
                new SqlMetaData("UserCountry", SqlDbType.NVarChar, 100),
                new SqlMetaData("UserEmail", SqlDbType.NVarChar, 100),
                new SqlMetaData("CompanyAddress", SqlDbType.NVarChar, 300),
                new SqlMetaData("CompanyPostalCode", SqlDbType.NVarChar, 50),
                new SqlMetaData("CompanyState", SqlDbType.NVarChar, 300),
                new SqlMetaData("CompanyLocation", SqlDbType.NVarChar, 300),
                new SqlMetaData("CompanyCity", SqlDbType.NVarChar, 300),
                new SqlMetaData("CompanyCountry", SqlDbType.NVarChar, 300),
                new SqlMetaData("CompanyEmail", SqlDbType.NVarChar, 300),
                new SqlMetaData("TermsOfUse", SqlDbType.NVarChar, 300),
                new SqlMetaData("CertificateProfile", SqlDbType.NVarChar, 300),
                new SqlMetaData("Generation", SqlDbType.NVarChar, 300),
                new SqlMetaData("DomainComponent", SqlDbType.NVarChar, 300),
                new SqlMetaData("DistinguishedNameQualifier", SqlDbType.NVarChar, 300),
                new SqlMetaData("UID", SqlDbType.NVarChar, 300),
                new SqlMetaData("ValidFrom", SqlDbType.DateTime2),
                new SqlMetaData("ValidTo", SqlDbType.DateTime2),
                new SqlMetaData("RegisterUser", SqlDbType.Bit),
                new SqlMetaData("RegisterCompany", SqlDbType.Bit),
                new SqlMetaData("AuthenticateUser", SqlDbType.Bit),
                new SqlMetaData("SignDocuments", SqlDbType.Bit),
                new SqlMetaData("SignDocumentsWithRepresentation", SqlDbType.Bit),
                new SqlMetaData("DataEncryption", SqlDbType.Bit),
                new SqlMetaData("IsRecognized", SqlDbType.Bit),
                new SqlMetaData("RequiresPassword", SqlDbType.Bit),
                new SqlMetaData("Validity", SqlDbType.Int),
                new SqlMetaData("CertificateSerialNumber", SqlDbType.NVarChar, 300),
                new SqlMetaData("KeyUsage", SqlDbType.NVarChar, SqlMetaData.Max),
                new SqlMetaData("OCSPLocation", SqlDbType.NVarChar, SqlMetaData.Max),
                new SqlMetaData("PELDAVELAddress", SqlDbType.NVarChar, SqlMetaData.Max),
                new SqlMetaData("ThumbPrint", SqlDbType.NVarChar, 128),
                new SqlMetaData("CertificateQualificationType", SqlDbType.Int),
                new SqlMetaData("BinaryData", SqlDbType.VarBinary, SqlMetaData.Max),
                new SqlMetaData("LoginWithCertificateWithoutProperValidation", SqlDbType.Bit),
                new SqlMetaData("NoCRLorOCSP", SqlDbType.Bit),
                 new SqlMetaData("Id", SqlDbType.BigInt),
                new SqlMetaData("SignatureBusinessCertificate", SqlDbType.BigInt),
                new SqlMetaData("VersionNumber", SqlDbType.Int)
                , new SqlMetaData("RowIdx", SqlDbType.Int)
            );
            // Runs after the schema is built and before the first item is read, so an enumeration
            // that yields nothing still leaves counter at 0.
            counter = 0;
            // Iterates the table as BusinessCertificate items through the base class enumerator
            // rather than this explicit one, so there is no recursion, and an empty table yields
            // no records.
            foreach (BusinessCertificate item in this)
            {
                // Optional text columns all follow this shape: a null property becomes database
                // NULL, and any other string is written as is. Both branches write the column,
                // which matters because the record is reused and a skipped column would still hold
                // the previous row's value.
                if (item.Code != null)
                {
                    record.SetString(0, item.Code);
                }
                else
                {
                    record.SetDBNull(0);
                }
                // Subject and Issuer have no DBNull branch, so a non-null value is expected for
                // both. The same holds later for CertificateSerialNumber, KeyUsage and ThumbPrint.
                record.SetString(1, item.Subject);
                record.SetString(2, item.Issuer);
                // IssuersXML, KeyUsage, OCSPLocation and PELDAVELAddress are the text columns
                // declared with SqlMetaData.Max, so they have no fixed length. Every other text
                // column has a declared length between 50 and 800 characters.
                if (item.IssuersXML != null)
                {
                    record.SetString(3, item.IssuersXML);
                }
                else
                {
                    record.SetDBNull(3);
                }
                if (item.FullName != null)
                {
                    record.SetString(4, item.FullName);
                }
                else
                {
                    record.SetDBNull(4);
                }
                if (item.GivenName != null)
                {
                    record.SetString(5, item.GivenName);
                }
                else
                {
                    record.SetDBNull(5);
                }
                if (item.SurName != null)
                {
                    record.SetString(6, item.SurName);
                }
                else
                {
                    record.SetDBNull(6);
                }
                if (item.Initials != null)
                {
                    record.SetString(7, item.Initials);
                }
                else
                {
                    record.SetDBNull(7);
                }
                if (item.CompanyName != null)
                {
                    record.SetString(8, item.CompanyName);
                }
                else
                {
                    record.SetDBNull(8);
                }
                if (item.Department != null)
                {
                    record.SetString(9, item.Department);
                }
                else
                {
                    record.SetDBNull(9);
                }
                // UserId is declared as NVarChar(100), narrower than the 300-character person and
                // company fields around it.
                if (item.UserId != null)
                {
                    record.SetString(10, item.UserId);
                }
                else
                {
                    record.SetDBNull(10);
                }
                if (item.UserFiscalId != null)
                {
                    record.SetString(11, item.UserFiscalId);
                }
                else
                {
                    record.SetDBNull(11);
                }
                // UserFiscalId and CompanyFiscalId sit side by side at ordinals 11 and 12, both
                // nullable NVarChar(300).
                if (item.CompanyFiscalId != null)
                {
                    record.SetString(12, item.CompanyFiscalId);
                }
                else
                {
                    record.SetDBNull(12);
                }
                // The three Representative columns, ordinals 13 to 15, are written independently,
                // so any one of them can be NULL while the others carry values.
                if (item.RepresentativeName != null)
                {
                    record.SetString(13, item.RepresentativeName);
                }
                else
                {
                    record.SetDBNull(13);
                }
                if (item.RepresentativeId != null)
                {
                    record.SetString(14, item.RepresentativeId);
                }
                else
                {
                    record.SetDBNull(14);
                }
                if (item.RepresentativeEmail != null)
                {
                    record.SetString(15, item.RepresentativeEmail);
                }
                else
                {
                    record.SetDBNull(15);
                }
                if (item.Entitlement != null)
                {
                    record.SetString(16, item.Entitlement);
                }
                else
                {
                    record.SetDBNull(16);
                }
                if (item.Title != null)
                {
                    record.SetString(17, item.Title);
                }
                else
                {
                    record.SetDBNull(17);
                }
                if (item.SerialNumber != null)
                {
                    record.SetString(18, item.SerialNumber);
                }
                else
                {
                    record.SetDBNull(18);
                }
                // The user address block, ordinals 19 to 25, uses 100-character columns except
                // UserPostalCode at 50. The matching company block, ordinals 26 to 32, uses 300
                // with CompanyPostalCode at 50.
                if (item.UserAddress != null)
                {
                    record.SetString(19, item.UserAddress);
                }
                else
                {
                    record.SetDBNull(19);
                }
                if (item.UserPostalCode != null)
                {
                    record.SetString(20, item.UserPostalCode);
                }
                else
                {
                    record.SetDBNull(20);
                }
                if (item.UserState != null)
                {
                    record.SetString(21, item.UserState);
                }
                else
                {
                    record.SetDBNull(21);
                }
                if (item.UserLocation != null)
                {
                    record.SetString(22, item.UserLocation);
                }
                else
                {
                    record.SetDBNull(22);
                }
                if (item.UserCity != null)
                {
                    record.SetString(23, item.UserCity);
                }
                else
                {
                    record.SetDBNull(23);
                }
                if (item.UserCountry != null)
                {
                    record.SetString(24, item.UserCountry);
                }
                else
                {
                    record.SetDBNull(24);
                }
                if (item.UserEmail != null)
                {
                    record.SetString(25, item.UserEmail);
                }
                else
                {
                    record.SetDBNull(25);
                }
                if (item.CompanyAddress != null)
                {
                    record.SetString(26, item.CompanyAddress);
                }
                else
                {
                    record.SetDBNull(26);
                }
                if (item.CompanyPostalCode != null)
                {
                    record.SetString(27, item.CompanyPostalCode);
                }
                else
                {
                    record.SetDBNull(27);
                }
                if (item.CompanyState != null)
                {
                    record.SetString(28, item.CompanyState);
                }
                else
                {
                    record.SetDBNull(28);
                }
                if (item.CompanyLocation != null)
                {
                    record.SetString(29, item.CompanyLocation);
                }
                else
                {
                    record.SetDBNull(29);
                }
                if (item.CompanyCity != null)
                {
                    record.SetString(30, item.CompanyCity);
                }
                else
                {
                    record.SetDBNull(30);
                }
                if (item.CompanyCountry != null)
                {
                    record.SetString(31, item.CompanyCountry);
                }
                else
                {
                    record.SetDBNull(31);
                }
                if (item.CompanyEmail != null)
                {
                    record.SetString(32, item.CompanyEmail);
                }
                else
                {
                    record.SetDBNull(32);
                }
                // TermsOfUse through UID, ordinals 33 to 38, are all nullable NVarChar(300).
                if (item.TermsOfUse != null)
                {
                    record.SetString(33, item.TermsOfUse);
                }
                else
                {
                    record.SetDBNull(33);
                }
                if (item.CertificateProfile != null)
                {
                    record.SetString(34, item.CertificateProfile);
                }
                else
                {
                    record.SetDBNull(34);
                }
                if (item.Generation != null)
                {
                    record.SetString(35, item.Generation);
                }
                else
                {
                    record.SetDBNull(35);
                }
                if (item.DomainComponent != null)
                {
                    record.SetString(36, item.DomainComponent);
                }
                else
                {
                    record.SetDBNull(36);
                }
                if (item.DistinguishedNameQualifier != null)
                {
                    record.SetString(37, item.DistinguishedNameQualifier);
                }
                else
                {
                    record.SetDBNull(37);
                }
                if (item.UID != null)
                {
                    record.SetString(38, item.UID);
                }
                else
                {
                    record.SetDBNull(38);
                }
                // ValidFrom and ValidTo are passed to SetDateTime directly, so they are
                // non-nullable DateTime values and are always sent. The DateTime2 columns accept
                // the full .NET DateTime range, including dates before 1753 that the older SQL
                // datetime type rejects.
                record.SetDateTime(39, item.ValidFrom);
                record.SetDateTime(40, item.ValidTo);
                // The seven flags from RegisterUser to IsRecognized, ordinals 41 to 47, are plain
                // bools and are always written as 0 or 1, never NULL.
                record.SetBoolean(41, item.RegisterUser);
                record.SetBoolean(42, item.RegisterCompany);
                record.SetBoolean(43, item.AuthenticateUser);
                record.SetBoolean(44, item.SignDocuments);
                record.SetBoolean(45, item.SignDocumentsWithRepresentation);
                record.SetBoolean(46, item.DataEncryption);
                record.SetBoolean(47, item.IsRecognized);
                // RequiresPassword, LoginWithCertificateWithoutProperValidation and NoCRLorOCSP
                // are nullable bools. An unset value goes out as NULL rather than false, so the
                // database can tell the two apart.
                if (item.RequiresPassword.HasValue)
                {
                    record.SetBoolean(48, item.RequiresPassword.Value);
                }
                else
                {
                    record.SetDBNull(48);
                }
                // Validity and, at ordinal 55, CertificateQualificationType are converted with an
                // explicit int cast to fit their Int columns.
                record.SetInt32(49, (int)item.Validity);
                record.SetString(50, item.CertificateSerialNumber);
                record.SetString(51, item.KeyUsage);
                // OCSPLocation and PELDAVELAddress are optional and unbounded, unlike KeyUsage
                // just above, which is written without a null check.
                if (item.OCSPLocation != null)
                {
                    record.SetString(52, item.OCSPLocation);
                }
                else
                {
                    record.SetDBNull(52);
                }
                if (item.PELDAVELAddress != null)
                {
                    record.SetString(53, item.PELDAVELAddress);
                }
                else
                {
                    record.SetDBNull(53);
                }
                // ThumbPrint is limited to 128 characters by its column definition.
                record.SetString(54, item.ThumbPrint);
                record.SetInt32(55, (int)item.CertificateQualificationType);
                // SetBytes copies the whole array, starting at buffer offset 0 and writing at
                // field offset 0, so a 1,200-byte certificate is sent as all 1,200 bytes. A null
                // array becomes NULL.
                if (item.BinaryData != null)
                {
                    record.SetBytes(56, 0, item.BinaryData, 0, item.BinaryData.Length);
                }
                else
                {
                    record.SetDBNull(56);
                }
                if (item.LoginWithCertificateWithoutProperValidation.HasValue)
                {
                    record.SetBoolean(57, item.LoginWithCertificateWithoutProperValidation.Value);
                }
                else
                {
                    record.SetDBNull(57);
                }
                if (item.NoCRLorOCSP.HasValue)
                {
                    record.SetBoolean(58, item.NoCRLorOCSP.Value);
                }
                else
                {
                    record.SetDBNull(58);
                }
                // Id is a non-nullable long and is always written as BigInt.
                record.SetInt64(59, item.Id);
                // The nullable SignatureBusinessCertificateId feeds the column named
                // SignatureBusinessCertificate, at ordinal 60. Without a value the column is NULL.
                if (item.SignatureBusinessCertificateId.HasValue)
                {
                    record.SetInt64(60, item.SignatureBusinessCertificateId.Value);
                }
                else
                {
                    record.SetDBNull(60);
                }
                // VersionNumber is always written as a plain Int taken from the entity.
                record.SetInt32(61, item.VersionNumber);

                // RowIdx ties each row back to its position in this table. For example, each pass
                // over three items sends 0, 1 and 2.
                record.SetInt32(62, counter);
                // Incremented after the value is stored, so the first row carries 0 and the last
                // carries the item count minus one.
                counter++;
                // Runs after every standard column is filled and just before the row is handed
                // out. Anything the entity changes on the record therefore takes precedence over
                // the values set above for this row.
                item.PrepareDataRecord(record);
                // Yields the same record instance each time. A caller that keeps references
                // instead of reading each row at once ends up with every reference showing the
                // last row's values.
                yield return record;
            }
        }
    }
    //
    // End Framework Update Table Partial Class Implementation
    //

}
