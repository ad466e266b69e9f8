/*
 * Exports sentences and their values in one language as an XML text or an Aspose.Cells workbook,
 * stores the bytes in the archive as a temp file, and registers a temp document owned by the
 * current user. ExecuteInternal loads the language, the sentences for the requested group, every
 * value row for the language and the language and scope entries. It folds the value rows into a
 * lookup by sentence id and language code, then hands everything to ExportAsXml or ExportAsExcel,
 * which walk the sentences group by group. The info message, the duplicate log and the incident
 * count are built up along the way; the log file is written at the end only when logging is
 * enabled and incidents occurred.
 */
#region using

using Aspose.Cells;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Exceptions;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Translator.Entities.Helpers;
using static Fenlalio.CommonLibrary.EntitiesBase.Helpers.CommonLibrarySentences;
using static Fenlalio.Translator.Entities.Helpers.TranslatorSentences;

#endregion using
namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Class with the business logic for the SentenceGroupExport BT
    /// </summary>
    public class SentenceGroupExportBusinessTransaction : SentenceGroupExportBusinessTransactionGenerated
    {
        /// <summary>
        /// Constructor just calling from base
        /// </summary>
        /// <param name="applicationInfo">Application Info</param>
        /// <param name="sessionInfo">Session Info</param>
        /// <param name="processInfo">Process Info</param>
        public SentenceGroupExportBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Constructor just calling from base
        /// </summary>
        /// <param name="parent">Parent Business Transaction</param>
        public SentenceGroupExportBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Constructor just calling from base
        /// </summary>
        /// <param name="btName">Business Transaction Name</param>
        /// <param name="applicationInfo">Application Info</param>
        /// <param name="sessionInfo">Session Info</param>
        /// <param name="processInfo">Process Info</param>
        /// <param name="isBillable">Is Business Transaction Billable</param>
        public SentenceGroupExportBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Execute business transaction
        /// </summary>
        protected override void ExecuteInternal()
        {
            StringBuilder message = new StringBuilder();
            // The language code is used for three things: as the language of the info messages, as
            // the primary code that scoped entries are matched against, and as part of the file
            // names.
            string selectedLangCode = LanguageGenerated.Repository.GetById(Input.LanguageId).Code;
            // Each message text comes from the sentence store through a nested business
            // transaction and is then used as a format string, so its placeholders have to match
            // the arguments passed to string.Format here.
            string sLog = GetSenteceValue(TranslatorSentences.CoreMessages.SentenceGroupExportSelectedLanguage, selectedLangCode, SentenceTypeEnum.GlobalText);
            string sentenceLog = string.Format(sLog, selectedLangCode);
            message.Append(sentenceLog);

            // With ReturnPotentialGarbageOnly set, the current package version is passed as an
            // extra filter; otherwise null is passed and only the group narrows the query.
            var sentences = SentenceGenerated.Repository.SentenceGetInfoByGroup(Input.SentenceGroupId,
                (Input.ReturnPotentialGarbageOnly) ? CommonSettings.CurrentPackageVersion : null);
            sLog = GetSenteceValue(TranslatorSentences.CoreMessages.SentenceGroupExportCountTotalSentences, selectedLangCode, SentenceTypeEnum.GlobalText);
            sentenceLog = string.Format(sLog, sentences.TotalCount);
            message.Append(sentenceLog);

            StringBuilder log = new StringBuilder();
            int incidents = 0;
            // bool.Parse throws if the LogTranslatorImportExport app setting is missing or is not
            // a boolean text, so the setting has to exist for any export to run.
            bool LogTranslatorImportExport = bool.Parse(ConfigurationManager.AppSettings["LogTranslatorImportExport"]);
            string sentenceGroupDescription = null;

            // The description comes from the first sentence only, as group code plus group type
            // with the dots removed. For example, code "Core.Messages" and type "Global" give
            // "CoreMessagesGlobal". It stays null when no group was requested or nothing was
            // found.
            if (Input.SentenceGroupId != null && sentences.Count > 0)
            {
                sentenceGroupDescription = sentences[0].SentenceGroupCode + sentences[0].SentenceGroupType;
                sentenceGroupDescription = sentenceGroupDescription.Replace(".", "");
            }


            // The code treats a scoped value as one whose LanguageCode starts with the primary
            // code; the remaining characters are taken as the scope name.
            var values = SentenceGenerated.Repository.SentenceGetValuesAndScopesByLanguage(Input.LanguageId);
            sLog = GetSenteceValue(TranslatorSentences.CoreMessages.SentenceGroupExportCountSentencesInLanguage, selectedLangCode, SentenceTypeEnum.GlobalText);
            sentenceLog = string.Format(sLog, values.TotalCount, selectedLangCode);
            message.Append(sentenceLog);
            var languageAndScopes = LanguageGenerated.Repository.GetVerticalLanguageAndScopesByCode(selectedLangCode, true);

            // The key joins code and type with '|', and both exporters split it back into those
            // two parts for every group.
            var sentencesByGroup = from item in sentences
                                   group item by string.Format("{0}|{1}", item.SentenceGroupCode, item.SentenceGroupType.ToString());

            var valuesBySentence = from item in values
                                   group item by item.SentenceId;

            // Maps sentence id to a second map from language code to value row, so each export can
            // look up a sentence's value for each language or scope entry without scanning the
            // list.
            Dictionary<long, Dictionary<string, SentenceGetValuesAndScopesByLanguageQueryResultSet>> valuesBySentenceDictionary = new Dictionary<long,Dictionary<string, SentenceGetValuesAndScopesByLanguageQueryResultSet>>();

            foreach (var valueGrouped in valuesBySentence)
            {
                var dictionaryKeyVal = new Dictionary<string, SentenceGetValuesAndScopesByLanguageQueryResultSet>();
                foreach (var value in valueGrouped)
                {
                    SentenceGetValuesAndScopesByLanguageQueryResultSet valueNoTyped;
                    // When a sentence has several rows for the same language code, the first one
                    // is kept. A later row is only counted and logged when logging is enabled, and
                    // each logged duplicate costs one extra repository read to get the sentence
                    // code.
                    if (dictionaryKeyVal.TryGetValue(value.LanguageCode, out valueNoTyped))
                    {
                        if (LogTranslatorImportExport)
                        {
                            var sentenceToLog = SentenceGenerated.Repository.GetById(valueNoTyped.SentenceId);
                            incidents++;
                            log.AppendFormat("Duplicate sentence value found;\tSentenceCode = {0};\tLanguage = {1};\tValue = {2}\n", sentenceToLog.Code, value.LanguageCode, valueNoTyped.SentenceValue);
                        }
                    }
                    else
                    {
                        dictionaryKeyVal.Add(value.LanguageCode, value);
                    }

                }
                // Each grouping key is a distinct sentence id, so Add cannot hit an existing key
                // here.
                valuesBySentenceDictionary.Add(valueGrouped.Key, dictionaryKeyVal);
            }


            // A scope is resolved only for Excel exports with a ScopeId. Id 0 gives an in-memory
            // "Standard" scope with Id 0, which ExportAsExcel reads as "entries without a scope
            // suffix". Null means every entry is exported.
            var scope = (Input.Format.Equals("Excel") && Input.ScopeId != null) ? (Input.ScopeId != 0 ? HorizontalLanguageGenerated.Repository.GetById(Input.ScopeId.Value) : new HorizontalLanguage() { Id = 0, Code = "Standard" }) : null;

            // Name layout: prefix, language code, then the group description and the scope code
            // (each followed by "_" and present only when set), then the UTC time as
            // yyyy-MM-dd_HHmmss. The extension is added per format below.
            string fileName = string.Format("NexWayTranslator_{0}_{1}{2}{3:yyyy-MM-dd_HHmmss}", selectedLangCode, (Input.SentenceGroupId != null) ? sentenceGroupDescription + "_" : string.Empty, (scope != null) ? scope.Code + "_" : string.Empty, DateTime.UtcNow);

            byte[] fileBytes = null;
            // Format is compared exactly and case-sensitively. Any value other than "Xml" or
            // "Excel" throws before anything is stored.
            if (Input.Format.Equals("Xml"))
            {
                var file = ExportAsXml(selectedLangCode, sentences, sentencesByGroup, log, ref incidents, LogTranslatorImportExport, values, languageAndScopes, valuesBySentenceDictionary);
                // Encoding.UTF8.GetBytes writes no byte order mark, and the bytes match the
                // encoding named in the XML declaration.
                fileBytes = Encoding.UTF8.GetBytes(file.ToString());
                fileName += ".xml";
            }
            else if (Input.Format.Equals("Excel"))
            {
                bool maxIndexReached = false;
                var file = ExportAsExcel(selectedLangCode, scope, sentences, sentencesByGroup, log, ref incidents, LogTranslatorImportExport, values, languageAndScopes, valuesBySentenceDictionary, ref maxIndexReached, Input.ReturnPotentialGarbageOnly);
                // ToArray copies the whole stream whatever its position, so the stream does not
                // need rewinding after Save.
                fileBytes = file.ToArray();
                fileName += ".xlsx";
                // When the sheet's row limit cut the export short, a note is appended to the info
                // message so the caller knows the file is incomplete.
                if (maxIndexReached)
                {
                    message.Append(GetSenteceValue(TranslatorSentences.CoreMessages.SentenceGroupExportMaxWorksheetReached, selectedLangCode, SentenceTypeEnum.GlobalText));

                }
            }
            else
            {
                throw new ArgumentException("Invalid Format");
            }
            ClientArchive archive = new ClientArchive();
            try
            {
                // Output is created only after the store call returns, so if storing throws, the
                // catch block below finds Output still null.
                var fileId = archive.StoreTempFileFromByteArr(fileName, fileBytes, CurrentContext.ResponsibleUser, CurrentContext.LoginCompanyCode);
                this.Output = new SentenceGroupExportBusinessTransactionOuput() { InfoMessage = message.ToString() };
                // The temp document transaction is built with this transaction as its parent and
                // shares its application, session and process info. The stored file is linked by
                // FileId, FileSize is passed as 0, and the current user is the single owner.
                using (var createTempDocBt = new CreateTempDocumentBusinessTransaction(this))
                {
                    createTempDocBt.Input = new CreateTempDocumentBusinessTransactionInput();
                    createTempDocBt.Input.FileName = fileName;
                    createTempDocBt.Input.FileSize = 0;
                    createTempDocBt.Input.FileId = fileId;
                    createTempDocBt.Input.Owners = new CustomList<Owner>()
                    {
                        new Owner()
                        {
                            Code = CurrentContext.GetUserCode(),
                            OwnerType = "User"
                        }
                    };
                    createTempDocBt.Execute();
                    Output.DocId = createTempDocBt.Output.DocumentID;
                    Output.Success = true;
                }
            }
            catch (ArchiveClientException ex)
            {
                // Only ArchiveClientException is caught; other exceptions propagate. On failure
                // the collected message is replaced by the default archive error text.
                if (Output == null)
                {
                    Output = new SentenceGroupExportBusinessTransactionOuput();
                }
                LogHelper.Instance.Error(ex);
                this.Output.InfoMessage = CommonLibrarySentences.CommonMessages.ArchiveStoringFileError_DefaultValue;
                this.Output.Success = false;
            }

            // The log is written whether or not archiving succeeded.
            if (LogTranslatorImportExport && incidents > 0)
            {
                WriteLogToFile(log, selectedLangCode, incidents);
            }
        }

        /// <summary>
        /// Runs the GetSentenceValue business transaction as a child of this one and returns the
        /// text inside its output value.
        /// </summary>
        private string GetSenteceValue(string sentenceCode, string sentenceLanguageCode, SentenceTypeEnum sentenceType)
        {
            string result;
            using (var sentenceValueBT = new GetSentenceValueBusinessTransaction(this))
            {
                sentenceValueBT.Input = new GetSentenceValueBusinessTransactionInput();
                sentenceValueBT.Input.Code = sentenceCode;
                sentenceValueBT.Input.LanguageCode = sentenceLanguageCode;
                sentenceValueBT.Input.SentenceType = sentenceType;
                sentenceValueBT.Execute();
                result = sentenceValueBT.Output.Value.Value;
            }
            return result;
        }

        private static MemoryStream ExportAsExcel(string langCode, HorizontalLanguage scope, PagedList<SentenceGetInfoByGroupQueryResultSet> sentences, IEnumerable<IGrouping<string, SentenceGetInfoByGroupQueryResultSet>> sentencesByGroup, StringBuilder log, ref int incidents, bool LogTranslatorImportExport, PagedList<SentenceGetValuesAndScopesByLanguageQueryResultSet> values, PagedList<GetVerticalLanguageAndScopesByCodeQueryResultSet> languageAndScopes, Dictionary<long, Dictionary<string, SentenceGetValuesAndScopesByLanguageQueryResultSet>> valuesBySentenceDictionary, ref bool maxIndexReached, bool returnPontecialyGarbageOnly)
        {

            // Rows 0 to 3 (zero-based) hold the header: primary language and host on row 0, scope
            // on row 1, an empty row 2 and column titles on row 3. Data starts at row 4.
            int rowIndex = 4;
            MemoryStream result = new MemoryStream();
            // The license is set before the workbook is created.
            AsposeHelper.SetLicenseFile(AsposeHelper.AsposeLicenseFor.CormantAsuraExcelHelpers);
            using (Workbook excelFile = new Workbook())
            {
                Worksheet translateFormSheet = excelFile.Worksheets[0];
                translateFormSheet.Cells.StandardWidth = 20.5;

                translateFormSheet.Cells[0, 0].PutValue("PrimaryLanguage");
                translateFormSheet.Cells[0, 1].PutValue(langCode);

                translateFormSheet.Cells[0, 2].PutValue("Host");
                // The host is the machine name from the COMPUTERNAME environment variable, or an
                // empty cell when it is not set.
                translateFormSheet.Cells[0, 3].PutValue(Environment.GetEnvironmentVariable("COMPUTERNAME"));

                translateFormSheet.Cells[1, 0].PutValue("Scope");
                translateFormSheet.Cells[1, 1].PutValue(scope != null ? (scope.Id != 0 ? scope.Code : "Standard") : "All");

                translateFormSheet.Cells[3, 0].PutValue("SentenceGroupCode");
                // In garbage-only mode a deploy package version column is inserted at index 1 and
                // a sentence id column is added at index 11. All other columns shift one to the
                // right, and AppendExcelFileLine uses the same two layouts.
                if (returnPontecialyGarbageOnly)
                {
                    translateFormSheet.Cells[3, 1].PutValue("SentenceDeploypackageVersion");
                    translateFormSheet.Cells[3, 2].PutValue("SentenceGroupType");
                    translateFormSheet.Cells[3, 3].PutValue("SentenceCode");
                    translateFormSheet.Cells[3, 4].PutValue("SentenceType");
                    translateFormSheet.Cells[3, 5].PutValue("SentenceMasterValue");
                    translateFormSheet.Cells[3, 6].PutValue("SentenceValue");
                    translateFormSheet.Cells[3, 7].PutValue("SentenceValueScope");
                    translateFormSheet.Cells[3, 8].PutValue("FallbackSentenceCode");
                    translateFormSheet.Cells[3, 9].PutValue("FallbackSentenceType");
                    translateFormSheet.Cells[3, 10].PutValue("NotFound");
                    translateFormSheet.Cells[3, 11].PutValue("Sentence Id");
                }
                else
                {
                    translateFormSheet.Cells[3, 1].PutValue("SentenceGroupType");
                    translateFormSheet.Cells[3, 2].PutValue("SentenceCode");
                    translateFormSheet.Cells[3, 3].PutValue("SentenceType");
                    translateFormSheet.Cells[3, 4].PutValue("SentenceMasterValue");
                    translateFormSheet.Cells[3, 5].PutValue("SentenceValue");
                    translateFormSheet.Cells[3, 6].PutValue("SentenceValueScope");
                    translateFormSheet.Cells[3, 7].PutValue("FallbackSentenceCode");
                    translateFormSheet.Cells[3, 8].PutValue("FallbackSentenceType");
                    translateFormSheet.Cells[3, 9].PutValue("NotFound");
                }

                // Filter rules: with no scope, all entries are kept. A non-zero scope keeps
                // entries whose code ends with the scope code. Scope 0 keeps only the entry equal
                // to the primary code. For example, with primary "fr" and scope "X", of "fr" and
                // "frX" only "frX" is kept.
                PagedList<GetVerticalLanguageAndScopesByCodeQueryResultSet> languageAndScopesFiltered = new PagedList<GetVerticalLanguageAndScopesByCodeQueryResultSet>();
                foreach (var item in languageAndScopes)
                {
                    if (scope == null || (scope.Id != 0 && item.LanguageCode.EndsWith(scope.Code)) || (scope.Id == 0 && langCode.Equals(item.LanguageCode)))
                    {
                        languageAndScopesFiltered.Add(item);
                    }
                }

                // One row is written per sentence per filtered entry. For example, 3 sentences
                // with 2 entries give 6 rows, ordered by group, then sentence, then entry.
                foreach (var sentenceGroup in sentencesByGroup)
                {
                    string[] groupValues = sentenceGroup.Key.Split(new char[] { '|' });

                    foreach (var sentence in sentenceGroup)
                    {
                        Dictionary<string, SentenceGetValuesAndScopesByLanguageQueryResultSet> sentenceValue = null;
                        // A sentence with no value rows leaves sentenceValue null, but its rows
                        // are still written with an empty value.
                        valuesBySentenceDictionary.TryGetValue(sentence.SentenceId, out sentenceValue);

                        string languageScope = string.Empty;
                        string sentenceLanguageValue = string.Empty;

                        foreach (var language in languageAndScopesFiltered)
                        {
                            SentenceGetValuesAndScopesByLanguageQueryResultSet languageValue = null;

                            if (sentenceValue != null)
                            {
                                sentenceValue.TryGetValue(language.LanguageCode, out languageValue);
                            }

                            // The scope name is whatever follows the primary code. For example,
                            // "frX" with primary "fr" gives "X", and the primary entry itself
                            // gives an empty string.
                            languageScope = language.LanguageCode.Length > langCode.Length ? language.LanguageCode.Substring(langCode.Length) : string.Empty;
                            sentenceLanguageValue = languageValue == null || languageValue.SentenceValue == null ? string.Empty : languageValue.SentenceValue;

                            // The fallback type is written only when a fallback code exists. The
                            // sentence's CreatedFromImport flag fills the NotFound column.
                            AppendExcelFileLine(translateFormSheet, ref rowIndex, groupValues[0], groupValues[1], sentence.SentenceCode, sentence.SentenceType.ToString(), sentence.MvcValue, sentenceLanguageValue, languageScope, sentence.FallbackSentenceCode, string.IsNullOrEmpty(sentence.FallbackSentenceCode) ? string.Empty : sentence.FallbackSentenceType.ToString(), sentence.CreatedFromImport, ref maxIndexReached, sentence.DeployPackageVersion, sentence.SentenceId, returnPontecialyGarbageOnly);

                            // These three checks leave all nested loops as soon as the row limit
                            // is hit, so no more rows are attempted.
                            if (maxIndexReached)
                            {
                                break;
                            }
                        }

                        if (maxIndexReached)
                        {
                            break;
                        }
                    }

                    if (maxIndexReached)
                    {
                        break;
                    }
                }
                // The workbook is saved before it is disposed; the stream stays open for the
                // caller.
                excelFile.Save(result, SaveFormat.Xlsx);
            }
            return result;
        }

        private static void AppendExcelFileLine(Worksheet worksheet, ref int index, string sentenceGroupCode, string sentenceGroupType, string sentenceCode, string sentenceType, string sentenceMasterValue, string sentenceValue, string sentenceValueScope, string fallbackSentenceCode, string fallbackSentenceType, bool notFound, ref bool maxIndexReached, string sentenceDeployPackageVersion, long sentenceId, bool returnPontecialyGarbageOnly)
        {
            // 1048576 is the number of rows in an xlsx sheet, so valid zero-based indexes run up
            // to 1048575. A row that does not fit is dropped and only sets the flag.
            if (index < 1048576)
            {
                worksheet.Cells[index, 0].PutValue(sentenceGroupCode);
                if (returnPontecialyGarbageOnly)
                {
                    worksheet.Cells[index, 1].PutValue(sentenceDeployPackageVersion);
                    worksheet.Cells[index, 2].PutValue(sentenceGroupType);
                    worksheet.Cells[index, 3].PutValue(sentenceCode);
                    worksheet.Cells[index, 4].PutValue(sentenceType);
                    worksheet.Cells[index, 5].PutValue(sentenceMasterValue);
                    worksheet.Cells[index, 6].PutValue(sentenceValue);
                    worksheet.Cells[index, 7].PutValue(sentenceValueScope);
                    // Fallback columns are filled only on rows without a scope name, so they
                    // appear once per sentence on its primary-language row.
                    if (string.IsNullOrEmpty(sentenceValueScope))
                    {
                        worksheet.Cells[index, 8].PutValue(fallbackSentenceCode);
                        worksheet.Cells[index, 9].PutValue(fallbackSentenceType);
                    }
                    if (notFound)
                    {
                        worksheet.Cells[index, 10].PutValue("X");
                    }
                    worksheet.Cells[index, 11].PutValue(sentenceId);
                }
                else {
                    worksheet.Cells[index, 1].PutValue(sentenceGroupType);
                    worksheet.Cells[index, 2].PutValue(sentenceCode);
                    worksheet.Cells[index, 3].PutValue(sentenceType);
                    worksheet.Cells[index, 4].PutValue(sentenceMasterValue);
                    worksheet.Cells[index, 5].PutValue(sentenceValue);
                    worksheet.Cells[index, 6].PutValue(sentenceValueScope);
                    if (string.IsNullOrEmpty(sentenceValueScope))
                    {
                        worksheet.Cells[index, 7].PutValue(fallbackSentenceCode);
                        worksheet.Cells[index, 8].PutValue(fallbackSentenceType);
                    }
                    if (notFound)
                    {
                        worksheet.Cells[index, 9].PutValue("X");
                    }
                }
                // The index advances only when a row was written, so rowIndex always points at the
                // next free row.
                index += 1;
            }
            else
            {
                maxIndexReached = true;
            }
        }

        /// <summary>
        /// Builds the XML text by hand with tab indentation. Every language and scope entry is
        /// written, without any scope filter. The sentence code and values are entity-encoded, but
        /// the group code and type and the fallback code are inserted as they are, and the master
        /// value only has its double hyphens split.
        /// </summary>
        private StringBuilder ExportAsXml(string langCode, PagedList<SentenceGetInfoByGroupQueryResultSet> sentences, IEnumerable<IGrouping<string, SentenceGetInfoByGroupQueryResultSet>> sentencesByGroup, StringBuilder log, ref int incidents, bool LogTranslatorImportExport, PagedList<SentenceGetValuesAndScopesByLanguageQueryResultSet> values, PagedList<GetVerticalLanguageAndScopesByCodeQueryResultSet> languageAndScopes, Dictionary<long, Dictionary<string, SentenceGetValuesAndScopesByLanguageQueryResultSet>> valuesBySentenceDictionary)
        {
            StringBuilder xmlDocument = new StringBuilder();

            AppendXMLFileLine(xmlDocument, 0, "<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            // The root element carries the primary language code, which is not entity-encoded.
            AppendXMLFileLine(xmlDocument, 0, "<AlneDexTranslator PrimaryLanguage=\"{0}\">", langCode);

            foreach (var sentenceGroup in sentencesByGroup)
            {
                string[] groupValues = sentenceGroup.Key.Split(new char[] { '|' });

                AppendXMLFileLine(xmlDocument, 1, "<SentenceGroup Code=\"{0}\" Type=\"{1}\">", groupValues[0], groupValues[1]);

                foreach (var sentence in sentenceGroup)
                {
                    // The sentence type is written through AppendFormat, so its ToString text
                    // becomes the Type attribute.
                    AppendXMLFileLine(xmlDocument, 2, "<Sentence Code=\"{0}\" Type=\"{1}\">", ManualEncode(sentence.SentenceCode), sentence.SentenceType);

                    // The master value goes inside an XML comment. Double hyphens are split apart,
                    // since "--" is not allowed inside a comment.
                    AppendXMLFileLine(xmlDocument, 3, "<!-- Master Value: \"{0}\" -->", sentence.MvcValue?.Replace("--", "- -").Replace("--", "- -"));

                    AppendXMLFileLine(xmlDocument, 3, "<SentenceValues>");

                    Dictionary<string, SentenceGetValuesAndScopesByLanguageQueryResultSet> sentenceValue = null;
                    valuesBySentenceDictionary.TryGetValue(sentence.SentenceId, out sentenceValue);

                    // Every entry of languageAndScopes gets a SentenceValue element, with Value=""
                    // when the sentence has no value for that entry.
                    foreach (var item in languageAndScopes)
                    {
                        SentenceGetValuesAndScopesByLanguageQueryResultSet languageValue = null;

                        if (sentenceValue != null)
                        {
                            sentenceValue.TryGetValue(item.LanguageCode, out languageValue);
                        }

                        // Only scoped entries get a Scope attribute. A primary-language entry
                        // produces an element with just Value followed by " />".
                        string languageScope = item.LanguageCode.Length > langCode.Length ? string.Format("Scope=\"{0}\"", item.LanguageCode.Substring(langCode.Length)) : string.Empty;
                        string sentenceLanguageValue = languageValue == null || languageValue.SentenceValue == null ? string.Empty : ManualEncode(languageValue.SentenceValue);

                        AppendXMLFileLine(xmlDocument, 4, "<SentenceValue Value=\"{0}\" {1}/>", sentenceLanguageValue, languageScope);
                    }

                    AppendXMLFileLine(xmlDocument, 3, "</SentenceValues>");

                    if(!string.IsNullOrEmpty(sentence.FallbackSentenceCode))
                    {
                        AppendXMLFileLine(xmlDocument, 3, "<FallbackSentence Code=\"{0}\" Type=\"{1}\"/>", sentence.FallbackSentenceCode, sentence.FallbackSentenceType);
                    }
                    else
                    { 
                        // An empty FallbackSentence element is written when there is no fallback
                        // code, so every Sentence element has one.
                        AppendXMLFileLine(xmlDocument, 3, "<FallbackSentence Code=\"\" Type=\"\"/>");
                    }
                    AppendXMLFileLine(xmlDocument, 2, "</Sentence>");
                }

                AppendXMLFileLine(xmlDocument, 1, "</SentenceGroup>");
            }

            AppendXMLFileLine(xmlDocument, 0, "</AlneDexTranslator>");

            return xmlDocument;
        }

        private void WriteLogToFile(StringBuilder log, string languageCode, int incidents)
        {
            // The name includes the incident count followed by "i". For example, 3 incidents for
            // "fr" give "..._fr_3i_<UTC time>.txt".
            string fileName = string.Format("NexWayTranslator_ExportLog_{0}_{1}i_{2:yyyy-MM-dd_HHmmss}.txt", languageCode, incidents, DateTime.UtcNow);
            // The path is relative, so the file lands in the process's current working directory,
            // and File.CreateText overwrites a file of the same name.
            using (var logFile = File.CreateText("." + "/" + fileName))
            {
                logFile.Write(log);
            }
        }

        private void TabifyLine(StringBuilder builder, int tabLevel)
        {
            builder.Append('\t', tabLevel);
        }
        /// <summary>
        /// Writes tabLevel tab characters, then the line. When arg0 is null, the format text is
        /// appended as it is, braces included; otherwise up to three arguments are formatted. The
        /// caller's indent level is what keeps the XML nesting readable.
        /// </summary>
        private void AppendXMLFileLine(StringBuilder builder, int tabLevel, string format, object arg0 = null, object arg1 = null, object arg2 = null)
        {
            if (tabLevel > 0)
            {
                TabifyLine(builder, tabLevel);
            }
            if (arg0 != null)
            {
                builder.AppendFormat(format, arg0, arg1, arg2);
                builder.AppendLine();
            }
            else
            {
                builder.AppendLine(format);
            }
        }

        /// <summary>
        /// Returns null or empty input unchanged. The ampersand is replaced first so the entities
        /// produced by the later replacements are not escaped again. For example, a&lt;"b" becomes
        /// a&amp;lt;&amp;quot;b&amp;quot;.
        /// </summary>
        public static string ManualEncode(string xmlData)
        {
            if (string.IsNullOrEmpty(xmlData))
            {
                return xmlData;
            }

            return xmlData.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
        }
    }
}
