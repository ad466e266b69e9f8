/*
 * Seeds reference-data tables and records which sets are present, skipping any set whose version
 * row already exists. The version list is read once from the repository into _dataVersions. Each
 * loader checks that list, imports files where needed through the bcp command-line tool, then
 * persists a version row and adds it to the cached list so later checks in the same run see it.
 * Generic sets and VORCAT load for every portal. CPV, CPVSUP and NIPEZ load only for Fenlalio, and
 * UNSPSC only for Colombia. The general load must run before the portal-specific one, because the
 * specific loaders read _dataVersions without loading it.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DBLoaderBase;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.ReferenceData.Entities.Core;

namespace Fenlalio.ReferenceData.DataBase.Loader
{
    public class AlneDexDBLoader : AlneDexDBLoaderBase
    {
        /// <summary>
        /// Connection settings are read from app settings when the instance is built. A missing key
        /// yields null, which string.Format renders as empty text in the bcp command line.
        /// </summary>
        private readonly string targetDatabaseName = ConfigurationManager.AppSettings["TargetDatabaseName"];
        /// <summary>
        /// Inserted verbatim into the bcp arguments after the server, so it must already hold the
        /// bcp login switches in their final form.
        /// </summary>
        private readonly string targetDatabaseCredentials = ConfigurationManager.AppSettings["TargetDatabaseCredentials"];
        private readonly string targetDatabaseServer = ConfigurationManager.AppSettings["TargetDatabaseServer"];
        private string _executableDir;
        /// <summary>
        /// Cache of every version row, loaded lazily by the general loaders and appended to as sets
        /// are added. It stays null until LoadStaticData or LoadEvolutiveData runs.
        /// </summary>
        private EntityList<ReferenceDataVersion> _dataVersions;
        /// <summary>
        /// Culture keys under which AddTranslations stores the Portuguese, English, Czech and
        /// Spanish texts.
        /// </summary>
        private readonly CultureInfo pt = CultureInfo.GetCultureInfo("pt");
        private readonly CultureInfo en = CultureInfo.GetCultureInfo("en");
        private readonly CultureInfo cs = CultureInfo.GetCultureInfo("cs");
        private readonly CultureInfo es = CultureInfo.GetCultureInfo("es");

        /// <summary>
        /// Root folder that holds BCP_files, computed once and cached in _executableDir.
        /// </summary>
        public string ExecutableDir
        {
            get
            {
                // The empty check makes the path lookup run only on first access.
                if (string.IsNullOrEmpty(_executableDir))
                {
                    var path0 = Application.ExecutablePath;
                    var file = new FileInfo(path0);
                    // Climbs two levels above the executable's folder: for
                    // C:\app\bin\Debug\loader.exe, Directory is Debug, Parent is bin, and
                    // Parent.Parent gives C:\app. If the executable sits fewer than two folders
                    // deep, a Parent is null and this line throws.
                    _executableDir = file.Directory.Parent.Parent.FullName;
                }

                return _executableDir;
            }
        }

        /// <summary>
        /// Loads the version list if needed, then runs the generic sets and VORCAT, in that order.
        /// </summary>
        public override void LoadStaticData()
        {
            // LoadGenericData dereferences _dataVersions, so it has to be filled first; the null
            // check reuses a list already loaded by an earlier call on this instance.
            if (_dataVersions == null)
                _dataVersions = ReferenceDataVersion.Repository.GetAll();
            LoadGenericData();
            LoadVORCAT();
        }

        /// <summary>
        /// Chooses the category schemes by portal. Every loader here calls Find on _dataVersions,
        /// so LoadStaticData must have run first or these calls throw.
        /// </summary>
        public override void LoadStaticSpecificData(PortalCode portalCode)
        {
            switch (portalCode)
            {
                case PortalCode.Fenlalio:
                    LoadCPV();
                    LoadCPVSUP();
                    LoadNIPEZ();
                    break;
                case PortalCode.Colombia:
                    LoadUNSPSC();
                    break;
                // Any other portal code loads no specific data.
                default:
                    break;
            }
        }

        public override void LoadTestData()
        {
        }

        public override void LoadTestSpecificData(PortalCode portalCode)
        {
        }

        /// <summary>
        /// Runs the same steps as LoadStaticData: the cached version list, then the generic sets,
        /// then VORCAT.
        /// </summary>
        public override void LoadEvolutiveData()
        {
            if (_dataVersions == null)
                _dataVersions = ReferenceDataVersion.Repository.GetAll();
            LoadGenericData();
            LoadVORCAT();
        }

        /// <summary>
        /// Uses the same portal-to-scheme mapping as LoadStaticSpecificData and has the same need
        /// for _dataVersions to be loaded.
        /// </summary>
        public override void LoadEvolutiveSpecificData(PortalCode portalCode)
        {
            switch (portalCode)
            {
                case PortalCode.Fenlalio:
                    LoadCPV();
                    LoadCPVSUP();
                    LoadNIPEZ();
                    break;
                case PortalCode.Colombia:
                    LoadUNSPSC();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Each block looks for a version row by ReferenceDataName. When none is found, it imports
        /// the table files if the set has any, persists the row, and caches it. A set with an
        /// existing row is skipped entirely, so a rerun imports nothing twice.
        /// </summary>
        private void LoadGenericData()
        {
            // Location, IndustrialClassification, RestApi and RestMobile sets get only a version
            // row here. No file is imported for them.
            if (_dataVersions.Find(o => o.ReferenceDataName.Equals("LocationRefData")) == null)
            {
                ReferenceDataVersion _ReferenceDataVersion = new ReferenceDataVersion
                {
                    ReferenceDataName = "LocationRefData",
                    Version = "1",
                    Norm = "VRT-GEO"
                };
                // Where a set is imported, its version row is persisted and cached only after the
                // import succeeds, so a failed import leaves the set unmarked.
                _ReferenceDataVersion.Persist();
                _dataVersions.Add(_ReferenceDataVersion);
            }

            if (_dataVersions.Find(o => o.ReferenceDataName.Equals("TimeZoneRefData")) == null)
            {
                ReferenceDataVersion _ReferenceDataVersion = new ReferenceDataVersion
                {
                    ReferenceDataName = "TimeZoneRefData",
                    Version = "1",
                    Norm = "TIMEZONE"
                };
                // The main table is imported before its _Resources table, and the version row is
                // persisted only after both imports return. If either bcp run fails, the exception
                // stops the method with no row written.
                ImportBCPFile("TimeZoneRefData", "TimeZoneRefData");
                ImportBCPFile("TimeZoneRefData_Resources", "TimeZoneRefData_Resources");
                _ReferenceDataVersion.Persist();
                _dataVersions.Add(_ReferenceDataVersion);
            }
            
            if (_dataVersions.Find(o => o.ReferenceDataName.Equals("CommercialTermRefData")) == null)
            {
                ReferenceDataVersion _ReferenceDataVersion = new ReferenceDataVersion
                {
                    ReferenceDataName = "CommercialTermRefData",
                    Version = "8",
                    Norm = "Incoterms 2010"
                };
                ImportBCPFile("CommercialTermRefData", "CommercialTermRefData");
                ImportBCPFile("CommercialTermRefData_Resources", "CommercialTermRefData_Resources");
                _ReferenceDataVersion.Persist();
                _dataVersions.Add(_ReferenceDataVersion);
            }

            if (_dataVersions.Find(o => o.ReferenceDataName.Equals("LanguageRefData")) == null)
            {
                ReferenceDataVersion _ReferenceDataVersion = new ReferenceDataVersion
                {
                    ReferenceDataName = "LanguageRefData",
                    Version = "1",
                    Norm = "ISO 639"
                };
                ImportBCPFile("LanguageRefData", "LanguageRefData");
                ImportBCPFile("LanguageRefData_Resources", "LanguageRefData_Resources");
                _ReferenceDataVersion.Persist();
                _dataVersions.Add(_ReferenceDataVersion);
            }

            if (_dataVersions.Find(o => o.ReferenceDataName.Equals("IndustrialClassificationRefData")) == null)
            {
                ReferenceDataVersion _ReferenceDataVersion = new ReferenceDataVersion
                {
                    ReferenceDataName = "IndustrialClassificationRefData",
                    Version = "1",
                    Norm = "CIIU"
                };
                _ReferenceDataVersion.Persist();
                _dataVersions.Add(_ReferenceDataVersion);
            }

            if (_dataVersions.Find(o => o.ReferenceDataName.Equals("CultureRefData")) == null)
            {
                ReferenceDataVersion _ReferenceDataVersion = new ReferenceDataVersion
                {
                    ReferenceDataName = "CultureRefData",
                    Version = "1",
                    Norm = "CULT"
                };
                ImportBCPFile("CultureRefData", "CultureRefData");
                ImportBCPFile("CultureRefData_Resources", "CultureRefData_Resources");
                _ReferenceDataVersion.Persist();
                _dataVersions.Add(_ReferenceDataVersion);
            }

            if (_dataVersions.Find(o => o.ReferenceDataName.Equals("CurrencyRefData")) == null)
            {
                ReferenceDataVersion _ReferenceDataVersion = new ReferenceDataVersion
                {
                    ReferenceDataName = "CurrencyRefData",
                    Version = "1",
                    Norm = "CURRENCY"
                };
                ImportBCPFile("CurrencyRefData", "CurrencyRefData");
                ImportBCPFile("CurrencyRefData_Resources", "CurrencyRefData_Resources");
                _ReferenceDataVersion.Persist();
                _dataVersions.Add(_ReferenceDataVersion);
            }

            if (_dataVersions.Find(o => o.ReferenceDataName.Equals("RestApiData")) == null)
            {
                ReferenceDataVersion _ReferenceDataVersion = new ReferenceDataVersion
                {
                    ReferenceDataName = "RestApiData",
                    Version = "1",
                    Norm = "RESTAPI"
                };
                _ReferenceDataVersion.Persist();
                _dataVersions.Add(_ReferenceDataVersion);
            }

            if (_dataVersions.Find(o => o.ReferenceDataName.Equals("RestMobileData")) == null)
            {
                ReferenceDataVersion _ReferenceDataVersion = new ReferenceDataVersion
                {
                    ReferenceDataName = "RestMobileData",
                    Version = "1",
                    Norm = "REST-MOBILE-CONFIG"
                };
                _ReferenceDataVersion.Persist();
                _dataVersions.Add(_ReferenceDataVersion);
            }
        }

        /// <summary>
        /// Runs bcp as a child process to bulk-copy one file into one table and waits for it to
        /// finish. Table and file names are passed separately, though every caller here uses the
        /// same name for both.
        /// </summary>
        private void ImportBCPFile(string tableName, string fileName)
        {
            // For ExecutableDir C:\app and fileName CurrencyRefData, this gives
            // C:\app\BCP_files\CurrencyRefData.dat.
            var filePath = string.Format("{0}\\BCP_files\\{1}.dat", ExecutableDir, fileName);
            var stdOutput = new StringBuilder();
            var stdError = new StringBuilder();
            using (Process exeProcess = new Process())
            {
                exeProcess.StartInfo.FileName = "bcp";
                // With database Db, table CurrencyRefData and server Srv, the arguments become:
                // Db.dbo.CurrencyRefData in "<path>" -S Srv <credentials> -N -k. The -N switch
                // reads the file in bcp native format with Unicode character data, and -k keeps
                // empty columns as null instead of applying column defaults.
                exeProcess.StartInfo.Arguments =
                    string.Format("{0}.dbo.{1} in \"{2}\" -S {3} {4} -N -k", targetDatabaseName, tableName, filePath,
                        targetDatabaseServer, targetDatabaseCredentials);
                // Redirecting the streams requires UseShellExecute to be false.
                exeProcess.StartInfo.UseShellExecute = false;
                exeProcess.StartInfo.RedirectStandardOutput = true;
                exeProcess.StartInfo.RedirectStandardError = true;
                // Both streams are read asynchronously into buffers so the child cannot block on a
                // full output pipe while this thread waits. Null Data marks the end of a stream
                // and is skipped.
                exeProcess.OutputDataReceived += (s, e) => { if (e.Data != null) stdOutput.AppendLine(e.Data); };
                exeProcess.ErrorDataReceived += (s, e) => { if (e.Data != null) stdError.AppendLine(e.Data); };
                exeProcess.Start();
                exeProcess.BeginOutputReadLine();
                exeProcess.BeginErrorReadLine();
                // The parameterless WaitForExit also waits for the asynchronous readers to drain,
                // so both buffers are complete before they are used in the message below.
                exeProcess.WaitForExit();
                // A nonzero exit code raises an exception carrying stderr followed by stdout. This
                // stops the calling loader before it persists the version row.
                if (exeProcess.ExitCode != 0)
                    throw new InvalidOperationException("bcp import of " + fileName + " failed with exit code " +
                        exeProcess.ExitCode + ": " + stdError + stdOutput);
                // This line is written only after bcp has exited with code 0.
                Console.Out.WriteLine("RefData " + fileName + " Loaded");
            }
        }

        /// <summary>
        /// Builds a new list on each call, holding the four language codes that match the culture
        /// fields.
        /// </summary>
        private List<string> GetLanguageCodes()
        {
            return new List<string>() {"en", "pt", "es", "cs"};
        }

        /// <summary>
        /// Registers the UNSPSC scheme in two independent steps: a version row and a category type
        /// record. Each is created only if missing, so a run where one exists and the other does
        /// not still adds the missing one.
        /// </summary>
        private void LoadUNSPSC()
        {
            var dt1 = DateTime.UtcNow;
            Console.Out.WriteLine("Loading UNSPSC...");                       
            // Every category scheme shares the ReferenceDataName CategoryRefData, so the scheme is
            // found by Norm instead.
            var _ReferenceDataVersion_UNSPSC = _dataVersions.Find(o => o.Norm.Equals("UNSPSC"));

            if (_ReferenceDataVersion_UNSPSC == null)
            {                
                _ReferenceDataVersion_UNSPSC = new ReferenceDataVersion
                {
                    ReferenceDataName = "CategoryRefData",
                    Version = "1",
                    Norm = "UNSPSC",
                    CategoryTypeCode = "UNSPSC"
                };
                _ReferenceDataVersion_UNSPSC.Persist();
                _dataVersions.Add(_ReferenceDataVersion_UNSPSC);
            }

            // Looks the category type up by its code, which here serves as its id. A null result
            // means the record does not exist yet.
            var _ReferenceDataVersion_Record_UNSPSC = CategoryTypeRefData.Repository.GetById("UNSPSC");
            if (_ReferenceDataVersion_Record_UNSPSC == null)
            {
                var _categoryTypeRefDataValue = new CategoryTypeRefData
                {
                    Name = "UNSPSC",
                    Scope = "Classify companies according to the materials or services they provide",
                    Description = "UNSPSC",
                    Code = "UNSPSC",
                    HtmlCode = "UNSPSC",
                    IsActive =  true,
                    DefaultLanguage =  "en"
                };               
                // The translations are filled in before Persist is called on the record.
                AddTranslations(_categoryTypeRefDataValue.HtmlCode, _categoryTypeRefDataValue.Description, _categoryTypeRefDataValue.Name, "UNSPSC");
                _categoryTypeRefDataValue.Persist();
            }
            var dt2 = DateTime.UtcNow;
            // Elapsed wall-clock time in seconds, taken from the two UTC readings around the whole
            // method.
            Console.Out.WriteLine("UNSPSC loaded in " + dt2.Subtract(dt1).TotalSeconds + " seconds....");
        }

        /// <summary>
        /// Same two-step registration as LoadUNSPSC, for the CPV scheme: a version row found by
        /// Norm, then a category type record found by id.
        /// </summary>
        private void LoadCPV()
        {
            var dt1 = DateTime.UtcNow;
            Console.Out.WriteLine("Loading CPV...");
            var _ReferenceDataVersion_CPV = _dataVersions.Find(o => o.Norm.Equals("CPV"));
            if (_ReferenceDataVersion_CPV == null)
            {
                _ReferenceDataVersion_CPV = new ReferenceDataVersion
                {
                    ReferenceDataName = "CategoryRefData",
                    Version = "1",
                    Norm = "CPV",
                    CategoryTypeCode = "CPV"
                };
                _ReferenceDataVersion_CPV.Persist();
                _dataVersions.Add(_ReferenceDataVersion_CPV);
            }
            
            var _ReferenceDataVersion_Record_CPV = CategoryTypeRefData.Repository.GetById("CPV");
            if (_ReferenceDataVersion_Record_CPV == null)
            {
                var _categoryTypeRefDataValue = new CategoryTypeRefData
                {
                    Name = "CPV",
                    Scope = "Classify companies according to the materials or services they provide",
                    Description = "CPV",
                    Code = "CPV",
                    HtmlCode = "CPV",
                    IsActive = true,
                    DefaultLanguage = "en"
                };
                AddTranslations(_categoryTypeRefDataValue.HtmlCode, _categoryTypeRefDataValue.Description, _categoryTypeRefDataValue.Name, "CPV");
                _categoryTypeRefDataValue.Persist();
            }            
            var dt2 = DateTime.UtcNow;
            Console.Out.WriteLine("CPV loaded in " + dt2.Subtract(dt1).TotalSeconds + " seconds....");
        }

        /// <summary>
        /// Same two-step registration for CPVSUP. Its Norm, CategoryTypeCode and record id are all
        /// the string CPVSUP.
        /// </summary>
        private void LoadCPVSUP()
        {
            var dt1 = DateTime.UtcNow;
            Console.Out.WriteLine("Loading CPVSUP...");
            var _ReferenceDataVersion_CPVSUP = _dataVersions.Find(o => o.Norm.Equals("CPVSUP"));
            if (_ReferenceDataVersion_CPVSUP == null)
            {
                _ReferenceDataVersion_CPVSUP = new ReferenceDataVersion
                {
                    ReferenceDataName = "CategoryRefData",
                    Version = "1",
                    Norm = "CPVSUP",
                    CategoryTypeCode = "CPVSUP"
                };
                _ReferenceDataVersion_CPVSUP.Persist();
                _dataVersions.Add(_ReferenceDataVersion_CPVSUP);
            }
            
            var _ReferenceDataVersion_Record_CPVSUP = CategoryTypeRefData.Repository.GetById("CPVSUP");
            if (_ReferenceDataVersion_Record_CPVSUP == null)
            {
                var _categoryTypeRefDataValue = new CategoryTypeRefData
                {
                    Name = "CPVSUP",
                    Scope = "Classify companies according to the materials or services they provide",
                    Description = "CPVSUP",
                    Code = "CPVSUP",
                    HtmlCode = "CPVSUP",
                    IsActive = true,
                    DefaultLanguage = "en"
                };
                AddTranslations(_categoryTypeRefDataValue.HtmlCode, _categoryTypeRefDataValue.Description, _categoryTypeRefDataValue.Name, "CPVSUP");
                _categoryTypeRefDataValue.Persist();
            }
           
            var dt2 = DateTime.UtcNow;
            Console.Out.WriteLine("CPVSUP loaded in " + dt2.Subtract(dt1).TotalSeconds + " seconds....");
        }

        /// <summary>
        /// Same two-step registration for VORCAT. It runs from the general load paths, so VORCAT is
        /// set up for every portal.
        /// </summary>
        private void LoadVORCAT()
        {
            var dt1 = DateTime.UtcNow;
            Console.Out.WriteLine("Loading VORCAT...");
            var _ReferenceDataVersion_VORCAT = _dataVersions.Find(o => o.Norm.Equals("VORCAT"));
            if (_ReferenceDataVersion_VORCAT == null)
            {
                _ReferenceDataVersion_VORCAT = new ReferenceDataVersion
                {
                    ReferenceDataName = "CategoryRefData",
                    Version = "1",
                    Norm = "VORCAT",
                    CategoryTypeCode = "VORCAT"
                };
                _ReferenceDataVersion_VORCAT.Persist();
                _dataVersions.Add(_ReferenceDataVersion_VORCAT);
            }
            
            var _ReferenceDataVersion_Record_VORCAT = CategoryTypeRefData.Repository.GetById("VORCAT");
            if (_ReferenceDataVersion_Record_VORCAT == null)
            {
                var _categoryTypeRefDataValue = new CategoryTypeRefData
                {
                    Name = "VORCAT",
                    Scope = "Classify companies according to the materials or services they provide",
                    Description = "VORCAT",
                    Code = "VORCAT",
                    HtmlCode = "VORCAT",
                    IsActive = true,
                    DefaultLanguage = "en"
                };
                AddTranslations(_categoryTypeRefDataValue.HtmlCode, _categoryTypeRefDataValue.Description, _categoryTypeRefDataValue.Name, "VORCAT");
                _categoryTypeRefDataValue.Persist();
            }
           
            var dt2 = DateTime.UtcNow;
            Console.Out.WriteLine("VORCAT loaded in " + dt2.Subtract(dt1).TotalSeconds + " seconds....");
        }

        /// <summary>
        /// Same two-step registration for NIPEZ, reached only through the Fenlalio portal case.
        /// </summary>
        private void LoadNIPEZ()
        {
            var dt1 = DateTime.UtcNow;
            Console.Out.WriteLine("Loading NIPEZ...");
            var _ReferenceDataVersion_NIPEZ = _dataVersions.Find(o => o.Norm.Equals("NIPEZ"));
            if (_ReferenceDataVersion_NIPEZ == null)
            {
                _ReferenceDataVersion_NIPEZ = new ReferenceDataVersion
                {
                    ReferenceDataName = "CategoryRefData",
                    Version = "1",
                    Norm = "NIPEZ",
                    CategoryTypeCode = "NIPEZ"
                };
                _ReferenceDataVersion_NIPEZ.Persist();
                _dataVersions.Add(_ReferenceDataVersion_NIPEZ);
            }
            
            var _ReferenceDataVersion_Record_NIPEZ = CategoryTypeRefData.Repository.GetById("NIPEZ");
            if (_ReferenceDataVersion_Record_NIPEZ == null)
            {
                var _categoryTypeRefDataValue = new CategoryTypeRefData
                {
                    Name = "NIPEZ",
                    Scope = "Classify companies according to the materials or services they provide",
                    Description = "NIPEZ",
                    Code = "NIPEZ",
                    HtmlCode = "NIPEZ",
                    IsActive = true,
                    DefaultLanguage = "en"
                };
                AddTranslations(_categoryTypeRefDataValue.HtmlCode, _categoryTypeRefDataValue.Description, _categoryTypeRefDataValue.Name, "NIPEZ");
                _categoryTypeRefDataValue.Persist();
            }
            
            var dt2 = DateTime.UtcNow;
            Console.Out.WriteLine("NIPEZ loaded in " + dt2.Subtract(dt1).TotalSeconds + " seconds....");
        }

        /// <summary>
        /// Adds per-culture texts to the three multilingual attributes of a category type. Only the
        /// HTML code and the name vary with norm. The description texts are the same for every
        /// scheme.
        /// </summary>
        private void AddTranslations(MultiLanguageAttribute<string> htmlCode, MultiLanguageAttribute<string> description, MultiLanguageAttribute<string> name, string norm)
        {
            description.Values.Add(en, "Describe the subject of public procurement contracts, regarding supplies, works and service");
            description.Values.Add(pt, "Descreve o objeto de contratos públicos, em relação ao abastecimento, obras e serviços");
            description.Values.Add(es, "Describe el objeto de la contratación pública en relación con el suministro, obras y servicios");
            description.Values.Add(cs, "Popisuje objekt zadávání veřejných zakázek ve vztahu k dodávky, stavební práce a služby");
            // The norm is spliced into each language's phrase: for norm CPV, English gets "CPV
            // Classification System" and Portuguese gets "Sistema de classificação CPV".
            htmlCode.Values.Add(en, norm + " Classification System");
            htmlCode.Values.Add(pt, "Sistema de classificação " + norm);
            htmlCode.Values.Add(es, "Sistema de Calificaciones " + norm);
            htmlCode.Values.Add(cs, norm + " Třídění systém");
            // The name is the bare norm in all four cultures.
            name.Values.Add(en, norm);
            name.Values.Add(pt, norm);
            name.Values.Add(es, norm);
            name.Values.Add(cs, norm);
        }
    }
}
