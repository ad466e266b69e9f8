/*
 * Reads and writes the receiver's configuration and submission records as XML files under folders
 * named by application settings. Every path is built by GetPath, which resolves the setting's
 * folder, adds the parts and refuses a result outside that folder. Writes go through WriteText
 * (UTF-8 text) or SaveXmlSerialized (object serializer), and both create the target directory
 * first. Countries and procedure rules are parsed with ReadEntities, while recognized certificates
 * are deserialized one file each. Each submission is paired with its receipt: both are stored
 * under the same country folder and file name, in the submitted and receipt roots.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Text;
using System.Xml;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Receiver.Entities.Certificatekb;
using Fenlalio.Receiver.Entities.Core;
using Fenlalio.Receiver.Entities.Documents;

namespace Fenlalio.Receiver.Entities.Helpers
{
    /// <summary>
    /// Keeps the receiver's configuration and submissions as XML files.
    /// "FenlalioReceiverConfiguration": Countries.xml, Procedures\&lt;contract notice id&gt;.xml and
    /// RecognizedCertificates\&lt;reference&gt;.xml.
    /// "FenlalioReceiverReceipt": receipts, &lt;country&gt;\&lt;reference&gt;.xml (read back by the receipt screens).
    /// "FenlalioReceiverSubmitted": the submitted envelopes, packages and documents, &lt;country&gt;\&lt;reference&gt;.xml,
    /// bundle parts under BUNDLE\&lt;bundle guid&gt;\.
    /// </summary>
    public static class FileFactory
    {
        /// <summary>
        /// Folder used whenever a country is null or empty, so a submission without a buyer country
        /// still has a place to go.
        /// </summary>
        private const string DefaultCountry = "WORLD";

        #region configuration

        public static CustomList<Country> GetCountryList()
        {
            CustomList<Country> countries = new CustomList<Country>();
            string file = GetPath("FenlalioReceiverConfiguration", "Countries.xml");
            // A missing Countries.xml means no countries are configured, and the caller gets an
            // empty list rather than an error.
            if (!System.IO.File.Exists(file))
            {
                return countries;
            }
            foreach (Country country in ReadEntities<Country>(System.IO.File.ReadAllText(file), Country.CLASS_NAME))
            {
                countries.Add(country);
            }
            return countries;
        }

        /// <summary>
        /// The text is written as given, without parsing, and replaces the whole file;
        /// GetCountryList reads it back on its next call.
        /// </summary>
        public static void SaveCountryXMLConfiguration(string countriesXML)
        {
            WriteText(GetPath("FenlalioReceiverConfiguration", "Countries.xml"), countriesXML);
        }

        /// <summary>
        /// Saving names the file after ContractNoticeUniqueIdentifier, so only that value works as
        /// procedureReference for reading it back.
        /// </summary>
        public static ProcedureRules GetProcedureConfiguration(string procedureReference)
        {
            string file = GetPath("FenlalioReceiverConfiguration", "Procedures", procedureReference + ".xml");
            if (!System.IO.File.Exists(file))
            {
                throw new FenlalioReceiverException("Procedure " + procedureReference + " doesn't exist.");
            }
            List<ProcedureRules> rules = ReadEntities<ProcedureRules>(System.IO.File.ReadAllText(file), ProcedureRules.CLASS_NAME);
            // A file with no ProcedureRules element fails the same way as a missing file; when
            // there are several, only the first in document order is returned.
            if (rules.Count == 0)
            {
                throw new FenlalioReceiverException("Procedure " + procedureReference + " doesn't exist.");
            }
            return rules[0];
        }

        /// <summary>
        /// Replaces the stored rules of the same contract notice.
        /// </summary>
        public static void SaveProcedureConfiguration(ProcedureRules procedureRules)
        {
            WriteText(GetPath("FenlalioReceiverConfiguration", "Procedures", procedureRules.ContractNoticeUniqueIdentifier + ".xml"), procedureRules.SerializeToXml());
        }

        public static List<RecognizedCertificate> GetAllRecognizedCertificates()
        {
            List<RecognizedCertificate> certificates = new List<RecognizedCertificate>();
            string folder = GetPath("FenlalioReceiverConfiguration", "RecognizedCertificates");
            // A missing folder means no certificates, not an error.
            if (!Directory.Exists(folder))
            {
                return certificates;
            }
            string[] files = Directory.GetFiles(folder, "*.xml");
            // Directory.GetFiles promises no order, and this sort makes the order stable: "A.xml",
            // "b.xml", "C.xml" stay in that order, whereas a case-sensitive ordinal sort would put
            // "C.xml" before "b.xml".
            Array.Sort(files, StringComparer.OrdinalIgnoreCase);
            foreach (string file in files)
            {
                certificates.Add((RecognizedCertificate)DeserializeObjects.GetDeserializeObjects(new RecognizedCertificate(), file));
            }
            return certificates;
        }

        /// <summary>
        /// The drivers of every recognized certificate, repeats included.
        /// </summary>
        public static List<CertificateDrivers> GetAllDrivers()
        {
            List<CertificateDrivers> drivers = new List<CertificateDrivers>();
            foreach (RecognizedCertificate certificate in GetAllRecognizedCertificates())
            {
                // Certificates whose Drivers is null add nothing.
                if (certificate.Drivers != null)
                {
                    drivers.AddRange(certificate.Drivers);
                }
            }
            return drivers;
        }

        public static void SaveRecognizedCertificateConfiguration(RecognizedCertificate recognizedCertificate)
        {
            // The file is named after Reference, so saving the same reference again overwrites it,
            // and a certificate whose reference changed leaves its earlier file in place.
            string file = GetPath("FenlalioReceiverConfiguration", "RecognizedCertificates", recognizedCertificate.Reference + ".xml");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            DeserializeObjects.SerializeObject(recognizedCertificate, file);
        }

        public static void SaveRecognizedCertificateXMLConfiguration(string recognizedCertificateXML, string recognizedCertificateRef)
        {
            // Same file name as SaveRecognizedCertificateConfiguration, but the text is stored
            // verbatim and is not checked against the reference.
            WriteText(GetPath("FenlalioReceiverConfiguration", "RecognizedCertificates", recognizedCertificateRef + ".xml"), recognizedCertificateXML);
        }

        public static void DeleteRecognizedCertificateConfiguration(CustomList<string> recognizedCertificateRefs)
        {
            foreach (string reference in recognizedCertificateRefs)
            {
                string file = GetPath("FenlalioReceiverConfiguration", "RecognizedCertificates", reference + ".xml");
                // References with no file are skipped, so a repeated or duplicated reference does
                // nothing further.
                if (System.IO.File.Exists(file))
                {
                    System.IO.File.Delete(file);
                }
            }
        }

        #endregion

        #region submissions

        public static void SaveSubmetedProcedure(FenlalioReceiverEnvelope entity, ReceiverReceipt receipt)
        {
            string country = CountryFolder(receipt.BuyerCountry);
            // The submitted object is written before the receipt, so if the first write throws, no
            // receipt is stored for it.
            SaveXmlSerialized(entity, GetPath("FenlalioReceiverSubmitted", country, receipt.Reference + ".xml"));
            SaveXmlSerialized(receipt, GetPath("FenlalioReceiverReceipt", country, receipt.Reference + ".xml"));
        }

        public static void SaveSubmetedProcedure(FenlalioReceiverPackage entity, ReceiverReceipt receipt)
        {
            string country = CountryFolder(receipt.BuyerCountry);
            SaveXmlSerialized(entity, GetPath("FenlalioReceiverSubmitted", country, receipt.Reference + ".xml"));
            SaveXmlSerialized(receipt, GetPath("FenlalioReceiverReceipt", country, receipt.Reference + ".xml"));
        }

        /// <summary>
        /// A document submitted on its own, kept under its file id.
        /// </summary>
        public static void SaveSubmetedProcedure(FenlalioReceiverDocument doc)
        {
            // The country comes from the document itself, and no receipt is written.
            SaveXmlSerialized(doc, GetPath("FenlalioReceiverSubmitted", CountryFolder(doc.Country), doc.FileId + ".xml"));
        }

        public static void SaveSubmitedPackage(FenlalioPackage entity, FenlalioReceipt receipt)
        {
            string country = CountryFolder(receipt.BuyerCountry);
            // Unlike the overloads above, this is keyed on receipt.UniqueIdentifier and written
            // with the entities' own SerializeToXml instead of the object serializer.
            WriteText(GetPath("FenlalioReceiverSubmitted", country, receipt.UniqueIdentifier + ".xml"), entity.SerializeToXml());
            WriteText(GetPath("FenlalioReceiverReceipt", country, receipt.UniqueIdentifier + ".xml"), receipt.SerializeToXml());
        }

        /// <summary>
        /// A part goes with the other parts of its bundle; the finished bundle (isPart false) is
        /// kept as a submitted package. Either way the receipt is stored under its own identifier.
        /// </summary>
        public static void SaveBundlePart(FenlalioPackage entity, FenlalioReceipt receipt, bool isPart)
        {
            string country = CountryFolder(receipt.BuyerCountry);
            string packageFile = isPart
                ? GetPath("FenlalioReceiverSubmitted", "BUNDLE", entity.BundleGuid, receipt.UniqueIdentifier + ".xml")
                : GetPath("FenlalioReceiverSubmitted", country, receipt.UniqueIdentifier + ".xml");
            WriteText(packageFile, entity.SerializeToXml());
            WriteText(GetPath("FenlalioReceiverReceipt", country, receipt.UniqueIdentifier + ".xml"), receipt.SerializeToXml());
        }

        /// <summary>
        /// Keeps the submitted document under the name of the uploaded XML it was read from.
        /// </summary>
        public static void SaveSubmittedDocumentReceiver(DocumentReceiver doc, string docXML)
        {
            WriteText(GetPath("FenlalioReceiverSubmitted", CountryFolder(doc.Country), Path.GetFileName(docXML)), doc.SerializeToXml());
        }

        #endregion

        #region helpers

        private static string CountryFolder(string country)
        {
            return string.IsNullOrEmpty(country) ? DefaultCountry : country;
        }

        /// <summary>
        /// The path of the parts under the folder of the setting; parts that would lead out of
        /// that folder are refused.
        /// </summary>
        private static string GetPath(string setting, params string[] parts)
        {
            // A missing or empty setting throws before any file is touched.
            string root = ConfigurationManager.AppSettings[setting];
            if (string.IsNullOrEmpty(root))
            {
                throw new ConfigurationErrorsException("The application setting \"" + setting + "\" is missing.");
            }
            // Trailing separators are trimmed and exactly one is added back, so "D:\cfg\" and
            // "D:\cfg" both give "D:\cfg\". That final separator is what keeps "D:\cfgX\a.xml"
            // from passing the prefix check.
            string basePath = Path.GetFullPath(root).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string path = basePath;
            foreach (string part in parts)
            {
                // A null part becomes empty, and combining with an empty part leaves the path
                // unchanged. A rooted part replaces everything before it, and the check below then
                // catches it.
                path = Path.Combine(path, part ?? string.Empty);
            }
            path = Path.GetFullPath(path);
            // GetFullPath has already resolved ".." segments, so parts "Procedures" and
            // "..\..\x.xml" end above the root and are refused. The comparison ignores case.
            if (!path.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("The name leads outside the folder of \"" + setting + "\".");
            }
            return path;
        }

        private static void WriteText(string file, string content)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // UTF8Encoding(false) writes no byte-order mark, and an existing file is overwritten.
            System.IO.File.WriteAllText(file, content, new UTF8Encoding(false));
        }

        private static void SaveXmlSerialized(object obj, string file)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            DeserializeObjects.SerializeObject(obj, file);
        }

        /// <summary>
        /// The hex MD5 of the file contents followed by the hex MD5 of the UTF-8 name, no dashes:
        /// the name an uploaded file is kept under.
        /// </summary>
        public static string GetMd5HashFromFileAndName(FileInfo file, string name)
        {
            using (FileStream fs = file.OpenRead())
            {
                // BitConverter gives uppercase pairs such as "0A-1B", and removing the dashes
                // leaves "0A1B". Each MD5 is 16 bytes, so the result is 64 characters: 32 for the
                // contents, then 32 for the name.
                return BitConverter.ToString(System.Security.Cryptography.MD5.Create().ComputeHash(fs)).Replace("-", string.Empty) + GetMd5HashFromName(name);
            }
        }

        public static string GetMd5HashFromName(string name)
        {
            // The name is hashed as its UTF-8 bytes, so the same name gives the same 32 characters
            // whatever the platform's default encoding.
            return BitConverter.ToString(System.Security.Cryptography.MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(name))).Replace("-", string.Empty);
        }

        /// <summary>
        /// Moves an uploaded file from the "MagicBucket" folder to the "Repository" folder (both
        /// application settings), keeping its name.
        /// </summary>
        public static void MoveFileFromBucketToRepository(string path)
        {
            // The name is joined to each setting as given; File.Move throws if the source is
            // missing or the target name already exists in the repository folder.
            System.IO.File.Move(Path.Combine(ConfigurationManager.AppSettings["MagicBucket"], path), Path.Combine(ConfigurationManager.AppSettings["Repository"], path));
        }

        /// <summary>
        /// Every element of the given entity name in the XML, in document order.
        /// </summary>
        private static List<T> ReadEntities<T>(string xml, string elementName) where T : BaseEntity, new()
        {
            List<T> entities = new List<T>();
            XmlReaderSettings settings = new XmlReaderSettings();
            // Fragment conformance accepts several top-level elements, so a file holding a bare
            // sequence of entities, with no single root, still reads.
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = true;
            settings.IgnoreComments = true;
            using (XmlReader reader = XmlReader.Create(new StringReader(xml), settings))
            {
                while (reader.Read())
                {
                    // reader.Name is the qualified name, compared ordinally, and matching elements
                    // are taken at any depth. After DeserializeFromXml, the loop resumes from
                    // wherever that call left the reader.
                    if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals(elementName))
                    {
                        T entity = new T();
                        entity.DeserializeFromXml(reader, null);
                        entities.Add(entity);
                    }
                }
            }
            return entities;
        }

        #endregion
    }
}
