/*
 * Converts a collection of business certificate receiver entities into a stream of rows with a
 * fixed 57-column schema, the form ADO.NET accepts as the value of a structured (table-valued)
 * parameter. The class inherits the entity collection from the generic InsertTable base and adds
 * an explicit IEnumerable<SqlDataRecord> view over it. When that view is enumerated, one
 * SqlDataRecord is built from the column metadata. It is then refilled from each entity in turn,
 * passed to that entity's PrepareDataRecord hook and yielded. Because the same record object is
 * yielded every time, a consumer must read each row before advancing.
 */
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;

namespace Fenlalio.Receiver.Entities.Certificatekb
{
    /// <summary>
    /// The record view is implemented explicitly, so code reaches it only through a reference typed
    /// as IEnumerable&lt;SqlDataRecord&gt;. A plain foreach over the instance, including the one
    /// inside the iterator below, uses the base enumeration of entities instead.
    /// </summary>
    public class BusinessCertificateReceiverInsertTable : Fenlalio.CommonLibrary.Entities.InsertTable<BusinessCertificateReceiver>, System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
    {
        public BusinessCertificateReceiverInsertTable()
        {
        }

        /// <summary>
        /// Passes the entities to the base constructor; the record view later iterates whatever the
        /// base enumeration returns, so row order follows that enumeration.
        /// </summary>
        public BusinessCertificateReceiverInsertTable(System.Collections.Generic.IEnumerable<BusinessCertificateReceiver> list) : base(list)
        {
        }

        /// <summary>
        /// Runs lazily as an iterator: nothing, not even the metadata, is built until the first
        /// MoveNext. Each call to GetEnumerator builds its own record, so two separate enumerations
        /// do not share a record.
        /// </summary>
        System.Collections.Generic.IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
            // Defines the row schema once per enumeration: the position of each SqlMetaData entry
            // is the ordinal used by the setters below, from 0 for Code to 56 for PersistOrder.
            // Adding or moving a column means changing both this list and every later ordinal, or
            // values land in the wrong column or a setter meets a column of another type. Most
            // text columns are NVarChar(300), Code allows 100, Subject and Issuer 800, ThumbPrint
            // 128, and IssuersXML, KeyUsage, OCSPLocation, PELDAVELAddress and BinaryData are MAX.
            var record = new Microsoft.SqlServer.Server.SqlDataRecord(new Microsoft.SqlServer.Server.SqlMetaData("Code", System.Data.SqlDbType.NVarChar, 100), new Microsoft.SqlServer.Server.SqlMetaData("Subject", System.Data.SqlDbType.NVarChar, 800), new Microsoft.SqlServer.Server.SqlMetaData("Issuer", System.Data.SqlDbType.NVarChar, 800), new Microsoft.SqlServer.Server.SqlMetaData("IssuersXML", System.Data.SqlDbType.NVarChar, Microsoft.SqlServer.Server.SqlMetaData.Max), new Microsoft.SqlServer.Server.SqlMetaData("FullName", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("GivenName", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("SurName", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("Initials", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("CompanyName", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("Department", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("UserId", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("UserFiscalId", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("CompanyFiscalId", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("RepresentativeName", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("RepresentativeId", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("RepresentativeEmail", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("Entitlement", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("Title", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("SerialNumber", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("UserAddress", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("UserPostalCode", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("UserState", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("UserLocation", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("UserCity", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("UserCountry", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("UserEmail", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("CompanyAddress", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("CompanyPostalCode", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("CompanyState", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("CompanyLocation", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("CompanyCity", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("CompanyCountry", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("CompanyEmail", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("TermsOfUse", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("CertificateProfile", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("Generation", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("DomainComponent", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("DistinguishedNameQualifier", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("UID", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("ValidFrom", System.Data.SqlDbType.DateTime2), new Microsoft.SqlServer.Server.SqlMetaData("ValidTo", System.Data.SqlDbType.DateTime2), new Microsoft.SqlServer.Server.SqlMetaData("RegisterUser", System.Data.SqlDbType.Bit), new Microsoft.SqlServer.Server.SqlMetaData("RegisterCompany", System.Data.SqlDbType.Bit), new Microsoft.SqlServer.Server.SqlMetaData("AuthenticateUser", System.Data.SqlDbType.Bit), new Microsoft.SqlServer.Server.SqlMetaData("SignDocuments", System.Data.SqlDbType.Bit), new Microsoft.SqlServer.Server.SqlMetaData("SignDocumentsWithRepresentation", System.Data.SqlDbType.Bit), new Microsoft.SqlServer.Server.SqlMetaData("DataEncryption", System.Data.SqlDbType.Bit), new Microsoft.SqlServer.Server.SqlMetaData("IsRecognized", System.Data.SqlDbType.Bit), new Microsoft.SqlServer.Server.SqlMetaData("Validity", System.Data.SqlDbType.Int), new Microsoft.SqlServer.Server.SqlMetaData("CertificateSerialNumber", System.Data.SqlDbType.NVarChar, 300), new Microsoft.SqlServer.Server.SqlMetaData("KeyUsage", System.Data.SqlDbType.NVarChar, Microsoft.SqlServer.Server.SqlMetaData.Max), new Microsoft.SqlServer.Server.SqlMetaData("OCSPLocation", System.Data.SqlDbType.NVarChar, Microsoft.SqlServer.Server.SqlMetaData.Max), new Microsoft.SqlServer.Server.SqlMetaData("PELDAVELAddress", System.Data.SqlDbType.NVarChar, Microsoft.SqlServer.Server.SqlMetaData.Max), new Microsoft.SqlServer.Server.SqlMetaData("ThumbPrint", System.Data.SqlDbType.NVarChar, 128), new Microsoft.SqlServer.Server.SqlMetaData("CertificateQualificationType", System.Data.SqlDbType.Int), new Microsoft.SqlServer.Server.SqlMetaData("BinaryData", System.Data.SqlDbType.VarBinary, Microsoft.SqlServer.Server.SqlMetaData.Max), new Microsoft.SqlServer.Server.SqlMetaData("PersistOrder", System.Data.SqlDbType.Int));
            // One pass per entity, in base order; an empty collection yields no records at all.
            foreach (var bussinessCertificateReceiver in this)
            {
                // Every column is written on every pass, either a value or DBNull, because the
                // record is reused and a column skipped here would keep the previous entity's
                // value. For example, an entity with Code null that follows one with Code "A1"
                // gets DBNull at ordinal 0, not "A1".
                if (bussinessCertificateReceiver.Code != null)
                    record.SetString(0, bussinessCertificateReceiver.Code);
                else
                    record.SetDBNull(0);
                // Subject and Issuer have no null branch and are written as they come, unlike the
                // optional text columns around them.
                record.SetString(1, bussinessCertificateReceiver.Subject);
                record.SetString(2, bussinessCertificateReceiver.Issuer);
                // IssuersXML goes into an NVarChar(MAX) column, so its length is not held to the
                // 300 or 800 limits of the other text fields.
                if (bussinessCertificateReceiver.IssuersXML != null)
                    record.SetString(3, bussinessCertificateReceiver.IssuersXML);
                else
                    record.SetDBNull(3);
                // The same null-to-DBNull pattern repeats for each optional string from FullName
                // at ordinal 4 to UID at 38; each branch's ordinal must equal the position of its
                // metadata entry.
                if (bussinessCertificateReceiver.FullName != null)
                    record.SetString(4, bussinessCertificateReceiver.FullName);
                else
                    record.SetDBNull(4);
                if (bussinessCertificateReceiver.GivenName != null)
                    record.SetString(5, bussinessCertificateReceiver.GivenName);
                else
                    record.SetDBNull(5);
                if (bussinessCertificateReceiver.SurName != null)
                    record.SetString(6, bussinessCertificateReceiver.SurName);
                else
                    record.SetDBNull(6);
                if (bussinessCertificateReceiver.Initials != null)
                    record.SetString(7, bussinessCertificateReceiver.Initials);
                else
                    record.SetDBNull(7);
                if (bussinessCertificateReceiver.CompanyName != null)
                    record.SetString(8, bussinessCertificateReceiver.CompanyName);
                else
                    record.SetDBNull(8);
                if (bussinessCertificateReceiver.Department != null)
                    record.SetString(9, bussinessCertificateReceiver.Department);
                else
                    record.SetDBNull(9);
                if (bussinessCertificateReceiver.UserId != null)
                    record.SetString(10, bussinessCertificateReceiver.UserId);
                else
                    record.SetDBNull(10);
                if (bussinessCertificateReceiver.UserFiscalId != null)
                    record.SetString(11, bussinessCertificateReceiver.UserFiscalId);
                else
                    record.SetDBNull(11);
                if (bussinessCertificateReceiver.CompanyFiscalId != null)
                    record.SetString(12, bussinessCertificateReceiver.CompanyFiscalId);
                else
                    record.SetDBNull(12);
                if (bussinessCertificateReceiver.RepresentativeName != null)
                    record.SetString(13, bussinessCertificateReceiver.RepresentativeName);
                else
                    record.SetDBNull(13);
                if (bussinessCertificateReceiver.RepresentativeId != null)
                    record.SetString(14, bussinessCertificateReceiver.RepresentativeId);
                else
                    record.SetDBNull(14);
                if (bussinessCertificateReceiver.RepresentativeEmail != null)
                    record.SetString(15, bussinessCertificateReceiver.RepresentativeEmail);
                else
                    record.SetDBNull(15);
                if (bussinessCertificateReceiver.Entitlement != null)
                    record.SetString(16, bussinessCertificateReceiver.Entitlement);
                else
                    record.SetDBNull(16);
                if (bussinessCertificateReceiver.Title != null)
                    record.SetString(17, bussinessCertificateReceiver.Title);
                else
                    record.SetDBNull(17);
                if (bussinessCertificateReceiver.SerialNumber != null)
                    record.SetString(18, bussinessCertificateReceiver.SerialNumber);
                else
                    record.SetDBNull(18);
                // User address fields take ordinals 19 to 25 and company address fields 26 to 32
                // in the same order (address, postal code, state, location, city, country, email),
                // so the two groups line up column for column.
                if (bussinessCertificateReceiver.UserAddress != null)
                    record.SetString(19, bussinessCertificateReceiver.UserAddress);
                else
                    record.SetDBNull(19);
                if (bussinessCertificateReceiver.UserPostalCode != null)
                    record.SetString(20, bussinessCertificateReceiver.UserPostalCode);
                else
                    record.SetDBNull(20);
                if (bussinessCertificateReceiver.UserState != null)
                    record.SetString(21, bussinessCertificateReceiver.UserState);
                else
                    record.SetDBNull(21);
                if (bussinessCertificateReceiver.UserLocation != null)
                    record.SetString(22, bussinessCertificateReceiver.UserLocation);
                else
                    record.SetDBNull(22);
                if (bussinessCertificateReceiver.UserCity != null)
                    record.SetString(23, bussinessCertificateReceiver.UserCity);
                else
                    record.SetDBNull(23);
                if (bussinessCertificateReceiver.UserCountry != null)
                    record.SetString(24, bussinessCertificateReceiver.UserCountry);
                else
                    record.SetDBNull(24);
                if (bussinessCertificateReceiver.UserEmail != null)
                    record.SetString(25, bussinessCertificateReceiver.UserEmail);
                else
                    record.SetDBNull(25);
                if (bussinessCertificateReceiver.CompanyAddress != null)
                    record.SetString(26, bussinessCertificateReceiver.CompanyAddress);
                else
                    record.SetDBNull(26);
                if (bussinessCertificateReceiver.CompanyPostalCode != null)
                    record.SetString(27, bussinessCertificateReceiver.CompanyPostalCode);
                else
                    record.SetDBNull(27);
                if (bussinessCertificateReceiver.CompanyState != null)
                    record.SetString(28, bussinessCertificateReceiver.CompanyState);
                else
                    record.SetDBNull(28);
                if (bussinessCertificateReceiver.CompanyLocation != null)
                    record.SetString(29, bussinessCertificateReceiver.CompanyLocation);
                else
                    record.SetDBNull(29);
                if (bussinessCertificateReceiver.CompanyCity != null)
                    record.SetString(30, bussinessCertificateReceiver.CompanyCity);
                else
                    record.SetDBNull(30);
                if (bussinessCertificateReceiver.CompanyCountry != null)
                    record.SetString(31, bussinessCertificateReceiver.CompanyCountry);
                else
                    record.SetDBNull(31);
                if (bussinessCertificateReceiver.CompanyEmail != null)
                    record.SetString(32, bussinessCertificateReceiver.CompanyEmail);
                else
                    record.SetDBNull(32);
                // TermsOfUse through UID, ordinals 33 to 38, close the block of optional text
                // columns before the typed columns begin at 39.
                if (bussinessCertificateReceiver.TermsOfUse != null)
                    record.SetString(33, bussinessCertificateReceiver.TermsOfUse);
                else
                    record.SetDBNull(33);
                if (bussinessCertificateReceiver.CertificateProfile != null)
                    record.SetString(34, bussinessCertificateReceiver.CertificateProfile);
                else
                    record.SetDBNull(34);
                if (bussinessCertificateReceiver.Generation != null)
                    record.SetString(35, bussinessCertificateReceiver.Generation);
                else
                    record.SetDBNull(35);
                if (bussinessCertificateReceiver.DomainComponent != null)
                    record.SetString(36, bussinessCertificateReceiver.DomainComponent);
                else
                    record.SetDBNull(36);
                if (bussinessCertificateReceiver.DistinguishedNameQualifier != null)
                    record.SetString(37, bussinessCertificateReceiver.DistinguishedNameQualifier);
                else
                    record.SetDBNull(37);
                if (bussinessCertificateReceiver.UID != null)
                    record.SetString(38, bussinessCertificateReceiver.UID);
                else
                    record.SetDBNull(38);
                // Both dates go into DateTime2 columns, whose range starts at year 1, so any
                // DateTime value, including DateTime.MinValue, fits without the lower bound of the
                // older SQL datetime type.
                record.SetDateTime(39, bussinessCertificateReceiver.ValidFrom);
                record.SetDateTime(40, bussinessCertificateReceiver.ValidTo);
                // The seven flags at ordinals 41 to 47 are plain booleans with no null path, so
                // each row carries true or false for every one of them.
                record.SetBoolean(41, bussinessCertificateReceiver.RegisterUser);
                record.SetBoolean(42, bussinessCertificateReceiver.RegisterCompany);
                record.SetBoolean(43, bussinessCertificateReceiver.AuthenticateUser);
                record.SetBoolean(44, bussinessCertificateReceiver.SignDocuments);
                record.SetBoolean(45, bussinessCertificateReceiver.SignDocumentsWithRepresentation);
                record.SetBoolean(46, bussinessCertificateReceiver.DataEncryption);
                record.SetBoolean(47, bussinessCertificateReceiver.IsRecognized);
                // The cast writes Validity's numeric value into the Int column, so a value whose
                // numeric form is 3 is stored as 3, not as a name or text.
                record.SetInt32(48, (int) bussinessCertificateReceiver.Validity);
                // CertificateSerialNumber and KeyUsage, like Subject, are written without a DBNull
                // fallback; KeyUsage fills a MAX column.
                record.SetString(49, bussinessCertificateReceiver.CertificateSerialNumber);
                record.SetString(50, bussinessCertificateReceiver.KeyUsage);
                // OCSPLocation and PELDAVELAddress return to the optional pattern and become
                // DBNull when unset.
                if (bussinessCertificateReceiver.OCSPLocation != null)
                    record.SetString(51, bussinessCertificateReceiver.OCSPLocation);
                else
                    record.SetDBNull(51);
                if (bussinessCertificateReceiver.PELDAVELAddress != null)
                    record.SetString(52, bussinessCertificateReceiver.PELDAVELAddress);
                else
                    record.SetDBNull(52);
                // ThumbPrint has no null branch and goes into a 128-character column.
                record.SetString(53, bussinessCertificateReceiver.ThumbPrint);
                // The same numeric cast as Validity, into ordinal 54.
                record.SetInt32(54, (int) bussinessCertificateReceiver.CertificateQualificationType);
                // The whole array is copied starting at field offset 0, so a 2,048-byte array
                // fills bytes 0 to 2047 of the VarBinary(MAX) column. An empty array is not null,
                // so it takes this branch with length 0 rather than becoming DBNull.
                if (bussinessCertificateReceiver.BinaryData != null)
                    record.SetBytes(55, 0L, bussinessCertificateReceiver.BinaryData, 0, bussinessCertificateReceiver.BinaryData.Length);
                else
                    record.SetDBNull(55);
                // PersistOrder is an int written directly, so it is never DBNull; it is the last
                // column of the schema.
                record.SetInt32(56, bussinessCertificateReceiver.PersistOrder);
                // Runs after all 57 columns are filled, so anything the entity's hook writes into
                // the record replaces the values set above and reaches the consumer.
                bussinessCertificateReceiver.PrepareDataRecord(record);
                // Yields the shared record itself, not a copy: the consumer must finish reading it
                // before asking for the next row, because the next pass overwrites every column.
                // Buffering the yielded records would leave every reference showing the last
                // entity's values.
                yield return record;
            }
        }
    }
}
