/*
 * Turns a collection of BusinessCertificate objects into a stream of SqlDataRecord rows, so the
 * whole collection can be sent to SQL Server as the value of a table-valued parameter. The items
 * are held by the InsertTable base, filled through the list constructor or by the base's own API.
 * When the rows are enumerated, the code builds a single 61-column record schema, then walks the
 * items in order, copying each property into its column and writing DBNull for null references and
 * empty nullable values. The same record is refilled for every item, so each row must be consumed
 * before asking for the next.
 */
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Certificatekb {
    /// <summary>
    /// Implements IEnumerable&lt;SqlDataRecord&gt; explicitly, so row enumeration is reached only
    /// through that interface type; a plain foreach over the class still goes through the base's
    /// enumeration of BusinessCertificate items.
    /// </summary>
    public class BusinessCertificateInsertTable : InsertTable<BusinessCertificate>, IEnumerable<SqlDataRecord> {
        /// <summary>
        /// Starts with no items; rows come only from what is added to the base collection before
        /// enumeration.
        /// </summary>
        public BusinessCertificateInsertTable() {}

        /// <summary>
        /// Hands the given items to the base constructor; this class does no copying or filtering
        /// of its own.
        /// </summary>
        public BusinessCertificateInsertTable(IEnumerable<BusinessCertificate> list) : base(list) {}

        /// <summary>
        /// Iterator method: nothing below runs until enumeration starts, and each new enumeration
        /// builds a fresh schema and record. With no items it yields nothing.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator() {
            // Column order here is the contract. Every Set call below addresses a column by its
            // zero-based ordinal, from Code at 0 to PersistOrder at 60, and the ordinal must match
            // this list's position and SqlDbType. Adding, removing or reordering a column means
            // shifting every later index and matching the table type on the server. Columns
            // declared with SqlMetaData.Max are unbounded nvarchar or varbinary; the others carry
            // the fixed lengths shown.
            var rec = new SqlDataRecord(new SqlMetaData("Code", SqlDbType.NVarChar, 50), new SqlMetaData("Subject", SqlDbType.NVarChar, 800), new SqlMetaData("Issuer", SqlDbType.NVarChar, 800), new SqlMetaData("IssuersXML", SqlDbType.NVarChar, SqlMetaData.Max), new SqlMetaData("FullName", SqlDbType.NVarChar, 300), new SqlMetaData("GivenName", SqlDbType.NVarChar, 300), new SqlMetaData("SurName", SqlDbType.NVarChar, 300), new SqlMetaData("Initials", SqlDbType.NVarChar, 300), new SqlMetaData("CompanyName", SqlDbType.NVarChar, 300), new SqlMetaData("Department", SqlDbType.NVarChar, 300), new SqlMetaData("UserId", SqlDbType.NVarChar, 100), new SqlMetaData("UserFiscalId", SqlDbType.NVarChar, 300), new SqlMetaData("CompanyFiscalId", SqlDbType.NVarChar, 300), new SqlMetaData("RepresentativeName", SqlDbType.NVarChar, 300), new SqlMetaData("RepresentativeId", SqlDbType.NVarChar, 300), new SqlMetaData("RepresentativeEmail", SqlDbType.NVarChar, 300), new SqlMetaData("Entitlement", SqlDbType.NVarChar, 300), new SqlMetaData("Title", SqlDbType.NVarChar, 300), new SqlMetaData("SerialNumber", SqlDbType.NVarChar, 300), new SqlMetaData("UserAddress", SqlDbType.NVarChar, 100), new SqlMetaData("UserPostalCode", SqlDbType.NVarChar, 50), new SqlMetaData("UserState", SqlDbType.NVarChar, 100), new SqlMetaData("UserLocation", SqlDbType.NVarChar, 100), new SqlMetaData("UserCity", SqlDbType.NVarChar, 100), new SqlMetaData("UserCountry", SqlDbType.NVarChar, 100), new SqlMetaData("UserEmail", SqlDbType.NVarChar, 100), new SqlMetaData("CompanyAddress", SqlDbType.NVarChar, 300), new SqlMetaData("CompanyPostalCode", SqlDbType.NVarChar, 50), new SqlMetaData("CompanyState", SqlDbType.NVarChar, 300), new SqlMetaData("CompanyLocation", SqlDbType.NVarChar, 300), new SqlMetaData("CompanyCity", SqlDbType.NVarChar, 300), new SqlMetaData("CompanyCountry", SqlDbType.NVarChar, 300), new SqlMetaData("CompanyEmail", SqlDbType.NVarChar, 300), new SqlMetaData("TermsOfUse", SqlDbType.NVarChar, 300), new SqlMetaData("CertificateProfile", SqlDbType.NVarChar, 300), new SqlMetaData("Generation", SqlDbType.NVarChar, 300), new SqlMetaData("DomainComponent", SqlDbType.NVarChar, 300), new SqlMetaData("DistinguishedNameQualifier", SqlDbType.NVarChar, 300), new SqlMetaData("UID", SqlDbType.NVarChar, 300), new SqlMetaData("ValidFrom", SqlDbType.DateTime2), new SqlMetaData("ValidTo", SqlDbType.DateTime2), new SqlMetaData("RegisterUser", SqlDbType.Bit), new SqlMetaData("RegisterCompany", SqlDbType.Bit), new SqlMetaData("AuthenticateUser", SqlDbType.Bit), new SqlMetaData("SignDocuments", SqlDbType.Bit), new SqlMetaData("SignDocumentsWithRepresentation", SqlDbType.Bit), new SqlMetaData("DataEncryption", SqlDbType.Bit), new SqlMetaData("IsRecognized", SqlDbType.Bit), new SqlMetaData("RequiresPassword", SqlDbType.Bit), new SqlMetaData("Validity", SqlDbType.Int), new SqlMetaData("CertificateSerialNumber", SqlDbType.NVarChar, 300), new SqlMetaData("KeyUsage", SqlDbType.NVarChar, SqlMetaData.Max), new SqlMetaData("OCSPLocation", SqlDbType.NVarChar, SqlMetaData.Max), new SqlMetaData("PELDAVELAddress", SqlDbType.NVarChar, SqlMetaData.Max), new SqlMetaData("ThumbPrint", SqlDbType.NVarChar, 128), new SqlMetaData("CertificateQualificationType", SqlDbType.Int), new SqlMetaData("BinaryData", SqlDbType.VarBinary, SqlMetaData.Max), new SqlMetaData("LoginWithCertificateWithoutProperValidation", SqlDbType.Bit), new SqlMetaData("NoCRLorOCSP", SqlDbType.Bit), new SqlMetaData("SignatureBusinessCertificate", SqlDbType.BigInt), new SqlMetaData("PersistOrder", SqlDbType.Int));
            // Because the interface method is explicit, "this" binds here to the base's item
            // enumeration, so item is a BusinessCertificate and not a record.
            foreach (var item in this) {
                // Each reference-typed column follows the same pattern: a non-null value is
                // written, and null is stored as DBNull. The record is reused, so every column
                // must be set on each pass; skipping one would leave the previous item's value in
                // place.
                if (item.Code != null) {
                    rec.SetString(0, item.Code);
                } else {
                    rec.SetDBNull(0);
                }

                // Subject and Issuer are written directly, with no null branch, unlike the
                // optional text columns around them.
                rec.SetString(1, item.Subject);
                rec.SetString(2, item.Issuer);
                // IssuersXML goes into column 3, which is declared with Max length, so its size is
                // not limited the way the neighbouring 800-character columns are.
                if (item.IssuersXML != null) {
                    rec.SetString(3, item.IssuersXML);
                } else {
                    rec.SetDBNull(3);
                }

                if (item.FullName != null) {
                    rec.SetString(4, item.FullName);
                } else {
                    rec.SetDBNull(4);
                }

                if (item.GivenName != null) {
                    rec.SetString(5, item.GivenName);
                } else {
                    rec.SetDBNull(5);
                }

                if (item.SurName != null) {
                    rec.SetString(6, item.SurName);
                } else {
                    rec.SetDBNull(6);
                }

                if (item.Initials != null) {
                    rec.SetString(7, item.Initials);
                } else {
                    rec.SetDBNull(7);
                }

                if (item.CompanyName != null) {
                    rec.SetString(8, item.CompanyName);
                } else {
                    rec.SetDBNull(8);
                }

                if (item.Department != null) {
                    rec.SetString(9, item.Department);
                } else {
                    rec.SetDBNull(9);
                }

                if (item.UserId != null) {
                    rec.SetString(10, item.UserId);
                } else {
                    rec.SetDBNull(10);
                }

                if (item.UserFiscalId != null) {
                    rec.SetString(11, item.UserFiscalId);
                } else {
                    rec.SetDBNull(11);
                }

                if (item.CompanyFiscalId != null) {
                    rec.SetString(12, item.CompanyFiscalId);
                } else {
                    rec.SetDBNull(12);
                }

                if (item.RepresentativeName != null) {
                    rec.SetString(13, item.RepresentativeName);
                } else {
                    rec.SetDBNull(13);
                }

                if (item.RepresentativeId != null) {
                    rec.SetString(14, item.RepresentativeId);
                } else {
                    rec.SetDBNull(14);
                }

                if (item.RepresentativeEmail != null) {
                    rec.SetString(15, item.RepresentativeEmail);
                } else {
                    rec.SetDBNull(15);
                }

                if (item.Entitlement != null) {
                    rec.SetString(16, item.Entitlement);
                } else {
                    rec.SetDBNull(16);
                }

                if (item.Title != null) {
                    rec.SetString(17, item.Title);
                } else {
                    rec.SetDBNull(17);
                }

                if (item.SerialNumber != null) {
                    rec.SetString(18, item.SerialNumber);
                } else {
                    rec.SetDBNull(18);
                }

                // The user address columns (19 to 25) are declared at 100 characters and
                // UserPostalCode at 50, while the matching company columns (26 to 32) are mostly
                // 300. Keep each value within the declared length of its column.
                if (item.UserAddress != null) {
                    rec.SetString(19, item.UserAddress);
                } else {
                    rec.SetDBNull(19);
                }

                if (item.UserPostalCode != null) {
                    rec.SetString(20, item.UserPostalCode);
                } else {
                    rec.SetDBNull(20);
                }

                if (item.UserState != null) {
                    rec.SetString(21, item.UserState);
                } else {
                    rec.SetDBNull(21);
                }

                if (item.UserLocation != null) {
                    rec.SetString(22, item.UserLocation);
                } else {
                    rec.SetDBNull(22);
                }

                if (item.UserCity != null) {
                    rec.SetString(23, item.UserCity);
                } else {
                    rec.SetDBNull(23);
                }

                if (item.UserCountry != null) {
                    rec.SetString(24, item.UserCountry);
                } else {
                    rec.SetDBNull(24);
                }

                if (item.UserEmail != null) {
                    rec.SetString(25, item.UserEmail);
                } else {
                    rec.SetDBNull(25);
                }

                if (item.CompanyAddress != null) {
                    rec.SetString(26, item.CompanyAddress);
                } else {
                    rec.SetDBNull(26);
                }

                if (item.CompanyPostalCode != null) {
                    rec.SetString(27, item.CompanyPostalCode);
                } else {
                    rec.SetDBNull(27);
                }

                if (item.CompanyState != null) {
                    rec.SetString(28, item.CompanyState);
                } else {
                    rec.SetDBNull(28);
                }

                if (item.CompanyLocation != null) {
                    rec.SetString(29, item.CompanyLocation);
                } else {
                    rec.SetDBNull(29);
                }

                if (item.CompanyCity != null) {
                    rec.SetString(30, item.CompanyCity);
                } else {
                    rec.SetDBNull(30);
                }

                if (item.CompanyCountry != null) {
                    rec.SetString(31, item.CompanyCountry);
                } else {
                    rec.SetDBNull(31);
                }

                if (item.CompanyEmail != null) {
                    rec.SetString(32, item.CompanyEmail);
                } else {
                    rec.SetDBNull(32);
                }

                if (item.TermsOfUse != null) {
                    rec.SetString(33, item.TermsOfUse);
                } else {
                    rec.SetDBNull(33);
                }

                if (item.CertificateProfile != null) {
                    rec.SetString(34, item.CertificateProfile);
                } else {
                    rec.SetDBNull(34);
                }

                if (item.Generation != null) {
                    rec.SetString(35, item.Generation);
                } else {
                    rec.SetDBNull(35);
                }

                if (item.DomainComponent != null) {
                    rec.SetString(36, item.DomainComponent);
                } else {
                    rec.SetDBNull(36);
                }

                if (item.DistinguishedNameQualifier != null) {
                    rec.SetString(37, item.DistinguishedNameQualifier);
                } else {
                    rec.SetDBNull(37);
                }

                if (item.UID != null) {
                    rec.SetString(38, item.UID);
                } else {
                    rec.SetDBNull(38);
                }

                // ValidFrom and ValidTo fill the DateTime2 columns 39 and 40 through SetDateTime,
                // and they are always written with a value.
                rec.SetDateTime(39, item.ValidFrom);
                rec.SetDateTime(40, item.ValidTo);
                // Columns 41 to 47 take plain bool properties, so they are always true or false
                // and never DBNull.
                rec.SetBoolean(41, item.RegisterUser);
                rec.SetBoolean(42, item.RegisterCompany);
                rec.SetBoolean(43, item.AuthenticateUser);
                rec.SetBoolean(44, item.SignDocuments);
                rec.SetBoolean(45, item.SignDocumentsWithRepresentation);
                rec.SetBoolean(46, item.DataEncryption);
                rec.SetBoolean(47, item.IsRecognized);
                // RequiresPassword is nullable; an empty value becomes DBNull rather than false,
                // so the table can tell "not set" apart from "no".
                if (item.RequiresPassword != null) {
                    rec.SetBoolean(48, item.RequiresPassword.Value);
                } else {
                    rec.SetDBNull(48);
                }

                // Validity is stored by casting it to int, because column 49 is declared Int.
                rec.SetInt32(49, (int) item.Validity);
                // CertificateSerialNumber (300 characters) and KeyUsage (Max) are written without
                // a null branch, the same way as Subject and Issuer.
                rec.SetString(50, item.CertificateSerialNumber);
                rec.SetString(51, item.KeyUsage);
                // OCSPLocation and PELDAVELAddress both use Max-length columns and become DBNull
                // when null.
                if (item.OCSPLocation != null) {
                    rec.SetString(52, item.OCSPLocation);
                } else {
                    rec.SetDBNull(52);
                }

                if (item.PELDAVELAddress != null) {
                    rec.SetString(53, item.PELDAVELAddress);
                } else {
                    rec.SetDBNull(53);
                }

                // ThumbPrint goes into the 128-character column 54 and is always written directly.
                rec.SetString(54, item.ThumbPrint);
                // CertificateQualificationType is stored by its integer value in the Int column
                // 55, in the same way as Validity.
                rec.SetInt32(55, (int) item.CertificateQualificationType);
                // SetBytes copies the whole array, starting at offset 0 of both the field and the
                // buffer, into the varbinary(max) column. A null array becomes DBNull; an empty
                // array writes zero bytes.
                if (item.BinaryData != null) {
                    rec.SetBytes(56, 0, item.BinaryData, 0, item.BinaryData.Length);
                } else {
                    rec.SetDBNull(56);
                }

                // Columns 57 and 58 are nullable flags handled like RequiresPassword: an empty
                // value becomes DBNull.
                if (item.LoginWithCertificateWithoutProperValidation != null) {
                    rec.SetBoolean(57, item.LoginWithCertificateWithoutProperValidation.Value);
                } else {
                    rec.SetDBNull(57);
                }

                if (item.NoCRLorOCSP != null) {
                    rec.SetBoolean(58, item.NoCRLorOCSP.Value);
                } else {
                    rec.SetDBNull(58);
                }

                // The property SignatureBusinessCertificateId fills the BigInt column named
                // SignatureBusinessCertificate. Binding is by ordinal 59, so the difference in
                // names does not matter here.
                if (item.SignatureBusinessCertificateId != null) {
                    rec.SetInt64(59, item.SignatureBusinessCertificateId.Value);
                } else {
                    rec.SetDBNull(59);
                }

                // PersistOrder is a non-nullable int and fills the last column, 60.
                rec.SetInt32(60, item.PersistOrder);
                // PrepareDataRecord receives the record only after all 61 columns are set, just
                // before the row is handed out, so anything it changes in the record takes
                // precedence over the values written above.
                item.PrepareDataRecord(rec);
                // The same SqlDataRecord instance is yielded every time. A consumer that stores
                // the yielded references instead of reading each row before advancing ends up with
                // many references to one record, which holds the last item's values.
                yield return rec;
            }
        }
    }
}
