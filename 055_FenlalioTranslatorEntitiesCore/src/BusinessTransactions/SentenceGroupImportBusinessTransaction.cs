/*
 * Imports one language's translations from an uploaded Xml or Excel file into sentence values, new
 * sentences, new sentence groups and fallback links. ExecuteInternal fetches and loads the file,
 * then builds lookup dictionaries of the existing groups, sentences and values from the database.
 * It hands these to ImportAsXml or ImportAsExcel, which mostly fill three create/update batches
 * instead of writing directly; new scoped languages and late fallback links are the exceptions and
 * are persisted at once. The batches then run as child transactions in the order groups, values,
 * sentences. After that, fallbacks that could not be resolved while parsing are patched using the
 * batch outputs. The counters and StringBuilder fields are shared by all helpers and are never
 * reset; they end up in the info message, in a report stored as a temp document, and optionally in
 * a local log file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using Aspose.Cells;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;
using Fenlalio.CommonLibrary.Helpers;
using System.Configuration;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	/// <summary>
	/// Business transaction that reads the whole import in one ExecuteInternal call; the helper
	/// methods below all write into the same counters and report builders held by the instance.
	/// </summary>
	public class SentenceGroupImportBusinessTransaction : SentenceGroupImportBusinessTransactionGenerated
	{
        /// <summary>
        /// Marker text in the Excel columns: as a value it deletes an existing translation or
        /// suppresses creating one, and as a fallback code it clears a sentence's existing
        /// fallback.
        /// </summary>
        private const string BLANK_CODE = "BLANK";
        /// <summary>
        /// Incident lines that go to the local log file; each append goes with an increment of
        /// incidents, and the file is written only when that count is above zero and logging is
        /// switched on in configuration.
        /// </summary>
        private StringBuilder log = new StringBuilder();
        private int incidents = 0;

        /// <summary>
        /// Each report builder starts with a header line, so the stored report shows every section
        /// even when it has no entries.
        /// </summary>
        private StringBuilder strNewGroups = new StringBuilder("The new groups detected were:").AppendLine();
        /// <summary>
        /// Rows with no value versus rows with a value, counted only for sentences that already
        /// exist (Excel) or for every value node (Xml).
        /// </summary>
        private long totalEmptyTranslations = 0;
        private long totalFilledTranslations = 0;
        /// <summary>
        /// Counts groups actually queued for creation in Excel, or unknown groups in Xml; groups
        /// merely reported as not found are listed in strNewGroups without being counted here.
        /// </summary>
        private long totalNewGroups = 0;
        private long totalSentencesNotFound = 0;
        /// <summary>
        /// Missing sentences whose type is neither ProcedureProfileElement nor SmartPagesElement;
        /// the import never creates these, so they are only reported.
        /// </summary>
        private long totalSentencesNotFoundAndDismissed = 0;
        private StringBuilder strSentencesNotFound = new StringBuilder("The sentences not found were:").AppendLine();
        private long totalFallBacksNotFound = 0;
        private StringBuilder strFallBacksNotFound = new StringBuilder("The fallbacks not found were:").AppendLine();
        private long totalInvalidLanguageCode = 0;
        private StringBuilder strInvalidLanguageCode = new StringBuilder("The sentences with invalid language code are:").AppendLine();
        private long totalLanguageWithNewScopeCreated = 0;
        private StringBuilder strLanguageWithNewScopeCreated = new StringBuilder("The new scopes created are:").AppendLine();
        /// <summary>
        /// Only the most recent missing key is remembered, so consecutive rows for the same missing
        /// sentence or group are reported once; if rows A, B, A arrive in that order, A is reported
        /// twice.
        /// </summary>
        private string lastNotFoundSentence = string.Empty;
        private string lastNotFoundGroup = string.Empty;
        /// <summary>
        /// Every constructor passes its context to the base and then calls SetEventInfo.
        /// </summary>
        public SentenceGroupImportBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }
        /// <summary>
        /// Runs with the same application, session and process info as the calling transaction.
        /// </summary>
        public SentenceGroupImportBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }
        public SentenceGroupImportBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        // Input: SentenceGroupImportBusinessTransactionInput
        protected override void ExecuteInternal()
        {
            // Both inputs are checked before any archive or file access; an empty value fails with
            // the property name as the parameter.
            if (String.IsNullOrEmpty(Input.Format))
            {
                throw new ArgumentNullException("Format");
            }

            if (String.IsNullOrEmpty(Input.URI))
            {
                throw new ArgumentNullException("URI");
            }

            StringBuilder strInfo =new StringBuilder();
            string filePath = "";

            ClientArchive clientArchive = new ClientArchive();
            // Only when the archive reports success is a local path built and checked.
            bool ret = clientArchive.RetrieveTempFile(Input.URI, CurrentContext.ResponsibleUser, CurrentContext.LoginCompanyCode);

            if (ret)
            {
                string repository = System.Configuration.ConfigurationManager.AppSettings["Repository"];
                // The URI is appended to the configured repository without adding a separator, so
                // IsInsideFolder is what rejects a URI such as one containing "..\" that would
                // resolve outside the repository.
                filePath = repository + Input.URI;

                if (!IsInsideFolder(repository, filePath))
                {
                    throw new ArgumentException("Invalid URI");
                }
            }

            XmlDocument xmlDoc = null;
            Aspose.Cells.Workbook workbook = null;

            // Exactly one of xmlDoc and workbook is filled, according to Input.Format; an unknown
            // format throws here, before any database query.
            string primaryLangCode = InitializeDocumentAndGetPrimaryLanguageCode(filePath, out xmlDoc, out workbook);
            
            strInfo.Append("The imported language is ").Append(primaryLangCode).AppendLine(". ");

            Language lang = LanguageGenerated.Repository.GetByCode(primaryLangCode);

            Output = new SentenceGroupImportBusinessTransactionOuput();

            // An unknown language ends the import with only ErrorMessage set; nothing is queued or
            // stored. The workbook is disposed here because this early return skips the disposal
            // at the end.
            if (lang == null)
            {
                string globalMessage = string.Format("The language with code '{0}' (specified in the uploaded file) was not found in the language repository.", primaryLangCode);
                Output.ErrorMessage = globalMessage;
                if (workbook != null)
                {
                    workbook.Dispose();
                }
                return;
            }

            long primaryLangId = lang.Id;


            // Keys are language codes, and lookups elsewhere use the primary code joined to a
            // scope, e.g. "en" + "Web" gives "enWeb"; Add throws if the query returns the same
            // code twice.
            PagedList<GetVerticalLanguageAndScopesByCodeQueryResultSet> allExistingLanguages = LanguageGenerated.Repository.GetVerticalLanguageAndScopesByCode(primaryLangCode, true);

            Dictionary<string, long> languageDictionary = new Dictionary<string, long>();

            foreach (var item in allExistingLanguages)
            {
                languageDictionary.Add(item.LanguageCode, item.LanguageId);
            }

            // Both filters are null, and the result serves as the full sentence list for fallback
            // searches as well as for group lookups.
            PagedList<SentenceGetInfoByGroupQueryResultSet> sentences = SentenceGenerated.Repository.SentenceGetInfoByGroup(null, null);

            strInfo.Append("There are ").Append(sentences.TotalCount).AppendLine(" sentences available on Data Base for translation. ");

            // Existing values for the imported language; their LanguageCode is later matched
            // against the same code-plus-scope keys used by languageDictionary.
            PagedList<SentenceGetValuesAndScopesByLanguageQueryResultSet> translationsByLanguage = SentenceGenerated.Repository.SentenceGetValuesAndScopesByLanguage(primaryLangId);

            strInfo.Append("There are already ").Append(translationsByLanguage.TotalCount).Append(" translated sentences for ").Append(primaryLangCode).AppendLine(" language.");

            // The three batches start empty and are filled by ImportAsXml or ImportAsExcel; they
            // run only after parsing has finished.
            CUDSentenceValueBusinessTransactionInput inputValues = new CUDSentenceValueBusinessTransactionInput()
            {
                EntitiesToCreate = new CustomList<SentenceValue>(),
                EntitiesToUpdate = new CustomList<SentenceValue>()
            };
            CUDSentenceValueBusinessTransactionOuput outputValues = null;

            CUDSentenceBusinessTransactionInput inputSentences = new CUDSentenceBusinessTransactionInput()
            {
                EntitiesToCreate = new CustomList<Sentence>(),
                EntitiesToUpdate = new CustomList<Sentence>()
            };
            CUDSentenceBusinessTransactionOuput outputSentences = null;

            CUDSentenceGroupBusinessTransactionInput inputGroups = new CUDSentenceGroupBusinessTransactionInput()
            {
                EntitiesToCreate = new CustomList<SentenceGroup>()
            };
            CUDSentenceGroupBusinessTransactionOuput outputGroups = null;

            // Group key is the group code followed directly by the group type name, e.g. "Orders"
            // and SmartPages give "OrdersSmartPages"; SearchForSentenceGroup and ImportAsXml build
            // their lookup keys the same way.
            var sentencesByGroup = sentences.GroupBy(item => string.Format("{0}{1}", item.SentenceGroupCode, item.SentenceGroupType.ToString()));

            Dictionary<string, IGrouping<string, SentenceGetInfoByGroupQueryResultSet>> sentencesByGroupDictionary = new Dictionary<string, IGrouping<string, SentenceGetInfoByGroupQueryResultSet>>();

            foreach (var item in sentencesByGroup)
            {
                // GroupBy yields distinct keys, so this Add cannot meet a duplicate.
                sentencesByGroupDictionary.Add(item.Key, item);
            }

            var valuesBySentence = translationsByLanguage.GroupBy(item => item.SentenceId);

            // Two-level index: sentence id, then language code (with any scope suffix), giving
            // that sentence's existing value row.
            Dictionary<long, Dictionary<string, SentenceGetValuesAndScopesByLanguageQueryResultSet>> valuesBySentenceDictionary = new Dictionary<long, Dictionary<string, SentenceGetValuesAndScopesByLanguageQueryResultSet>>();

            foreach (var groupSentence in valuesBySentence)
            {
                Dictionary<string, SentenceGetValuesAndScopesByLanguageQueryResultSet> valuesByLanguageDictionary = new Dictionary<string, SentenceGetValuesAndScopesByLanguageQueryResultSet>();

                foreach (SentenceGetValuesAndScopesByLanguageQueryResultSet value in groupSentence)
                {
                    SentenceGetValuesAndScopesByLanguageQueryResultSet oldValue;
                    // When the database holds two values for the same sentence and language code,
                    // the first one is kept for comparisons and the later one is only logged.
                    if (valuesByLanguageDictionary.TryGetValue(value.LanguageCode, out oldValue))
                    {
                        // Loaded only to put the sentence code into the log line.
                        Sentence dupSentenceValue = SentenceGenerated.Repository.GetById(groupSentence.Key);

                        incidents++;
                        log.AppendFormat("Duplicate sentence value found in Database;\tCode = {0};\tLanguage = {1};\tValue = {2}\n",
                            dupSentenceValue.Code, value.LanguageCode, oldValue.SentenceValue);
                    }
                    else
                    {
                        valuesByLanguageDictionary.Add(value.LanguageCode, value);
                    }
                }

                valuesBySentenceDictionary.Add(groupSentence.Key, valuesByLanguageDictionary);
            }

            // Stays null for Xml, which resolves fallbacks within the group or skips them; only
            // the Excel path defers fallbacks to after the batches.
            List<string> missingFallBacks = null;

            // Format is compared exactly and case-sensitively against "Xml" and "Excel".
            if (Input.Format.Equals("Xml"))
            {
                ImportAsXml(xmlDoc, primaryLangCode, languageDictionary, inputValues, inputSentences,
                    sentencesByGroupDictionary, valuesBySentenceDictionary);
            }
            else if (Input.Format.Equals("Excel"))
            {
                missingFallBacks = ImportAsExcel(workbook, primaryLangCode, languageDictionary, inputValues, inputSentences,
                    inputGroups, sentencesByGroupDictionary, valuesBySentenceDictionary, sentences);
            }
            else
            {
                throw new ArgumentException("Invalid Format");
            }

            // The flags decide which child transactions run and, later, which result lines the
            // report gets.
            bool isGroupInput = inputGroups.EntitiesToCreate.Count > 0;
            bool isValueInput = inputValues.EntitiesToCreate.Count > 0 || inputValues.EntitiesToUpdate.Count > 0;
            bool isSentenceInput = inputSentences.EntitiesToCreate.Count > 0 || inputSentences.EntitiesToUpdate.Count > 0;

            // Groups run first; a new group carries its new sentences in its Sentences collection,
            // and those are searched later by SearchForSentenceGlobally through outputGroups.
            if (isGroupInput)
            {
                // Create Sentence Groups
                CUDSentenceGroupBusinessTransaction btCreateGroups = new CUDSentenceGroupBusinessTransaction(BusinessTransaction.CurrentContext);
                // The finally disposes the child even when Execute throws; the exception still
                // propagates, so later batches do not run and no report is stored.
                try
                {
                    btCreateGroups.Input = inputGroups;
                    btCreateGroups.Execute();
                    outputGroups = btCreateGroups.Output;
                }
                finally
                {
                    if (btCreateGroups != null)
                    {
                        btCreateGroups.Dispose();
                    }
                }
            }

            // Values queued here belong to sentences that already exist; values of brand-new
            // sentences travel inside each Sentence.Values collection instead.
            if (isValueInput)
            {
                // Create Sentence Values
                CUDSentenceValueBusinessTransaction btCreateValues = new CUDSentenceValueBusinessTransaction(BusinessTransaction.CurrentContext);
                try
                {
                    btCreateValues.Input = inputValues;
                    btCreateValues.Execute();
                    outputValues = btCreateValues.Output;
                }
                finally
                {
                    if (btCreateValues != null)
                    {
                        btCreateValues.Dispose();
                    }
                }
            }

            // Sentences run last; their output, together with the group output, is where the
            // deferred fallback step looks for newly created sentences.
            if (isSentenceInput)
            {
                // Create sentences
                CUDSentenceBusinessTransaction btCreateSentences = new CUDSentenceBusinessTransaction(BusinessTransaction.CurrentContext);
                try
                {
                    btCreateSentences.Input = inputSentences;
                    btCreateSentences.Execute();
                    outputSentences = btCreateSentences.Output;
                }
                finally
                {
                    if (btCreateSentences != null)
                    {
                        btCreateSentences.Dispose();
                    }
                }
            }

            // Each entry has the form code|type|fallbackCode|fallbackType built by GetFallBackId,
            // e.g. "Title|SmartPagesElement|Base|SmartPagesElement".
            if (missingFallBacks != null && missingFallBacks.Count > 0)
            {
                //Update Missing Fallbacks
                foreach (string item in missingFallBacks)
                {
                    string[] values = item.Split('|');
                    string sentenceCode = values[0];
                    string sentenceType = values[1];

                    string fallbackSentenceCode = values[2];
                    string fallbackSentenceType = values[3];

                    // The fallback is searched only among entities returned by this run's batches,
                    // since GetFallBackId had already failed to find it in the database list.
                    Sentence fb = SearchForSentenceGlobally(fallbackSentenceCode, fallbackSentenceType, outputSentences, outputGroups);

                    if (fb != null)
                    {
                        // The referring sentence is searched among entities returned by the
                        // create and update batches, and then in the database; a row whose
                        // sentence was never created (an empty value, or a type the import does
                        // not create) has nothing to update.
                        Sentence s = SearchForSentenceGlobally(sentenceCode, sentenceType, outputSentences, outputGroups);
                        SentenceTypeEnum type;
                        if (s == null && Enum.TryParse(sentenceType, out type))
                            s = SentenceGenerated.Repository.GetByCode(sentenceCode, type);
                        if (s != null)
                        {
                            s.FallBackSentenceId = fb.Id;
                            // Persisted directly, outside the batches that have already run.
                            s.Persist();
                        }
                    }
                    else
                    {
                        // A fallback still missing after the batches is reported, and the
                        // referring sentence keeps whatever fallback it had.
                        totalFallBacksNotFound++;
                        strFallBacksNotFound.AppendLine(string.Format("Fallback Code: {0}, Sentence Type = {1}", fallbackSentenceCode, fallbackSentenceType));
                        incidents++;
                        log.AppendFormat("FallbackSentence not found;\tCode = {0};\tType = {1}\n", fallbackSentenceCode, fallbackSentenceType);
                    }
                }
            }

            {
                // The setting must exist and parse as true or false, otherwise bool.Parse throws
                // here, after all batches have already executed.
                bool logEnabled = bool.Parse(ConfigurationManager.AppSettings["LogTranslatorImportExport"]);
                if (logEnabled && incidents > 0)
                {
                    WriteLogToFile(log, primaryLangCode, incidents);
                }
            }
            
            // These figures count queued entities; the created/updated lines appended below count
            // what the child transactions returned.
            strInfo.Append("There are ").Append(inputSentences.EntitiesToCreate.Count + inputValues.EntitiesToCreate.Count).AppendLine(" new translations. ");
            strInfo.Append("There are ").Append(inputSentences.EntitiesToUpdate.Count + inputValues.EntitiesToUpdate.Count).AppendLine(" updated translations. ");
            strInfo.Append("There are ").Append(totalFilledTranslations).AppendLine(" filled translations. ");
            strInfo.Append("There are ").Append(totalEmptyTranslations).AppendLine(" empty translations. ");
            strInfo.Append("There are ").Append(totalNewGroups).AppendLine(" new groups. ");
            strInfo.Append("There are ").Append(totalSentencesNotFound).AppendLine(" sentences not found. ");
            strInfo.Append("There are ").Append(totalSentencesNotFoundAndDismissed).AppendLine(" sentences not found and dismissed. ");
            strInfo.Append("There are ").Append(totalFallBacksNotFound).AppendLine(" fallbacks not found. ");
            strInfo.Append("There are ").Append(totalInvalidLanguageCode).AppendLine(" translations with an invalid language code. ");
            strInfo.Append("There are ").Append(totalLanguageWithNewScopeCreated).AppendLine(" new scopes created. ");

            StringBuilder verboseText = new StringBuilder();
            verboseText.AppendLine(strInfo.ToString());
            verboseText.AppendLine(strNewGroups.ToString());
            verboseText.AppendLine(strSentencesNotFound.ToString());
            verboseText.AppendLine(strFallBacksNotFound.ToString());
            verboseText.AppendLine(strInvalidLanguageCode.ToString());
            verboseText.AppendLine(strLanguageWithNewScopeCreated.ToString());

            // outputValues, outputSentences and outputGroups are only read when their flag is set,
            // and those are exactly the cases where the child transaction assigned them.
            if (isValueInput)
                verboseText.AppendLine(string.Format("Values: {0} created, {1} updated", outputValues.CreatedEntities == null ? 0 : outputValues.CreatedEntities.Count, outputValues.UpdatedEntities == null ? 0 : outputValues.UpdatedEntities.Count));

            if (isSentenceInput)
                verboseText.AppendLine(string.Format("Sentences: {0} created, {1} updated", outputSentences.CreatedEntities == null ? 0 : outputSentences.CreatedEntities.Count, outputSentences.UpdatedEntities == null ? 0 : outputSentences.UpdatedEntities.Count));

            if (isGroupInput)
                verboseText.AppendLine(string.Format("Groups: {0} created", outputGroups.CreatedEntities == null ? 0 : outputGroups.CreatedEntities.Count));

            string resultData = verboseText.ToString();

            // The report name combines the language code with the UTC time to the second, so two
            // imports in the same second for one language give the same name.
            string fileName = $"NexWayTranslator_ImportLog_{primaryLangCode}_{DateTime.UtcNow:yyyy-MM-dd_HHmmss}.txt";

            // The report is stored in the archive and then registered as a temp document owned by
            // the current user; its id is returned in Output.DocId.
            string fileId = clientArchive.StoreTempFileFromByteArr(fileName, Encoding.UTF8.GetBytes(resultData),
                CurrentContext.ResponsibleUser, CurrentContext.LoginCompanyCode);

            using (CreateTempDocumentBusinessTransaction bt =
                new CreateTempDocumentBusinessTransaction(this))
            {
                bt.Input = new CreateTempDocumentBusinessTransactionInput
                {
                    FileName = fileName,
                    FileSize = 0L,
                    FileId = fileId,
                    Owners = new CustomList<Owner>
                    {
                        new Owner
                        {
                            Code = CurrentContext.GetUserCode(),
                            OwnerType = "User"
                        }
                    }
                };
                bt.Execute();
                Output.DocId = bt.Output.DocumentID;
            }

            // The info message holds only the summary counts; the detailed lists are only in the
            // stored report.
            Output.InfoMessage = strInfo.ToString();

            // Normal-path disposal of the workbook; an exception thrown earlier in this method
            // skips it.
            if (workbook != null)
            {
                workbook.Dispose();
            }
        }

        /// <summary>
        /// Reads the first worksheet from its fifth row on, one translation per row: group code,
        /// group type, sentence code, sentence type, an unused column, value, scope, fallback code,
        /// fallback type. A row of a known group with a known sentence updates or creates the value
        /// and fallback; a known group with an unknown sentence may get a new sentence; an unknown
        /// ProcedureProfile or SmartPages group is queued for creation with its sentences.
        /// Fallbacks that cannot be resolved are returned as code|type|fallbackCode|fallbackType
        /// entries for ExecuteInternal to finish.
        /// </summary>
        private List<string> ImportAsExcel(Workbook workbook, string primaryLangCode, Dictionary<string, long> languageDictionary,
                                           CUDSentenceValueBusinessTransactionInput inputValues, CUDSentenceBusinessTransactionInput inputSentences,
                                           CUDSentenceGroupBusinessTransactionInput inputGroups,
                                           Dictionary<string, IGrouping<string, SentenceGetInfoByGroupQueryResultSet>> sentencesByGroupDictionary,
                                           Dictionary<long, Dictionary<string, SentenceGetValuesAndScopesByLanguageQueryResultSet>> valuesBySentenceDictionary,
                                           PagedList<SentenceGetInfoByGroupQueryResultSet> sentences)
        {
            List<string> missingFallBacks = new List<string>();
            Worksheet ws = workbook.Worksheets[0];
            Cells cells = ws.Cells;
            Row headerRow = cells.Rows[0];
            // The host cell of the header row is optional; when it is empty no host check is made.
            string xls_host = headerRow.GetCellOrNull(3)?.StringValue;

            if (!string.IsNullOrEmpty(xls_host))
            {
                string current_host = System.Environment.GetEnvironmentVariable("COMPUTERNAME");
                
                // The check applies only when this machine's COMPUTERNAME equals the one name in
                // the condition; on any other machine a sheet from any host is accepted.
                if (!xls_host.Equals(current_host) && current_host.Equals("BE2"))
                {
                    throw new ArgumentException("Invalid Host: " + xls_host);
                }
            }

            // Rows 0 to 3 are the header; MaxDataRow is the zero-based index of the last row with
            // data, so the loop bound is inclusive.
            int firstRow = 4;
            int lastRow = ws.Cells.MaxDataRow;

            for (int i = firstRow; i <= lastRow; i++)
            {
                Row row = cells.Rows[i];

                string sentenceGroupCode = null;
                string sentenceGroupType = null;
                string sentenceCode = null;
                string sentenceType = null;
                string sentenceValueText = null;
                string sentenceValueScope = null;
                string fallbackSentenceCode = null;
                string fallbackSentenceType = null;

                try
                {
                    // GetCellOrNull returns null for a cell with no content, so the first four
                    // columns must be filled; columns 5 to 8 may be empty and become null.
                    sentenceGroupCode = row.GetCellOrNull(0).StringValue;
                    sentenceGroupType = row.GetCellOrNull(1).StringValue;
                    sentenceCode = row.GetCellOrNull(2).StringValue;
                    sentenceType = row.GetCellOrNull(3).StringValue;

                    if (row.GetCellOrNull(4) != null) {
                        var text = row.GetCellOrNull(4).StringValue;
                    }

                    sentenceValueText = row.GetCellOrNull(5) != null ? row.GetCellOrNull(5).StringValue : null;
                    sentenceValueScope = row.GetCellOrNull(6) != null ? row.GetCellOrNull(6).StringValue : null;
                    fallbackSentenceCode = row.GetCellOrNull(7) != null ? row.GetCellOrNull(7).StringValue : null;
                    fallbackSentenceType = row.GetCellOrNull(8) != null ? row.GetCellOrNull(8).StringValue : null;
                }
                catch (Exception e)
                {
                    // The reported line is the zero-based row index, so the first data row appears
                    // as 4.
                    throw new Exception("Error reading line " + i + ": " + e.GetAllMessagesAndStackTrace());
                }

                // Null means either an unknown group or a group already queued for creation by an
                // earlier row; both go to the automatic group creation branch below.
                IGrouping<string, SentenceGetInfoByGroupQueryResultSet> groupSentences = SearchForSentenceGroup(
                    sentencesByGroupDictionary, sentenceGroupCode, sentenceGroupType, inputGroups);

                if (groupSentences != null)
                {
                    // A not-found sentence is logged only when the row has a value, so empty rows
                    // for unknown sentences pass silently.
                    SentenceGetInfoByGroupQueryResultSet sentenceInfo = SearchForSentence(groupSentences, sentenceCode, sentenceType, sentenceValueText);

                    if (sentenceInfo == null)
                    {
                        // New Sentence

                        // Business Rule: Global sentences must not be created. Global sentences are created by
                        //                HolFormulas deploy and Dim deploy.
                        Nullable<long> fallbackId = GetFallBackId(null, fallbackSentenceCode, fallbackSentenceType, groupSentences, sentences, 
                                                    missingFallBacks, sentenceCode, sentenceType);

                        // Enum.Parse is case-sensitive and throws for an unknown type name, which
                        // aborts the whole import before any batch runs.
                        SentenceTypeEnum type = (SentenceTypeEnum)Enum.Parse(typeof(SentenceTypeEnum), sentenceType);

                        Sentence sentence = null;

                        // For "Dynamic" groups an existing sentence is taken from those already
                        // queued for update in this run, or else loaded from the database by
                        // code and type; for other groups only sentences already queued for
                        // creation in this run are reused, so repeated rows add several values to
                        // one new sentence.
                        if (sentenceGroupCode != "Dynamic")
                            sentence = inputSentences.EntitiesToCreate.FirstOrDefault(item => item.Code.Equals(sentenceCode) && item.SentenceType == type);
                        else
                            sentence = inputSentences.EntitiesToUpdate.FirstOrDefault(item => item.Code.Equals(sentenceCode) && item.SentenceType == type)
                                       ?? SentenceGenerated.Repository.GetByCode(sentenceCode, type);

                        // A row without a value for an unknown sentence creates nothing, although
                        // its fallback may already have been recorded as missing by GetFallBackId.
                        if (!String.IsNullOrEmpty(sentenceValueText))
                        {
                            // Translation New or Updated
                            Sentence newSentence = CreateOrUpdateSentenceWithValue(sentence, primaryLangCode, 
                                                                                   languageDictionary, sentenceCode, sentenceType, sentenceValueText, sentenceValueScope, fallbackId,
                                                                                   groupSentences.First().GroupId
                                                                                   );
                            // A non-null sentence has already been given the value inside
                            // CreateOrUpdateSentenceWithValue, so a newly built one is queued for
                            // creation and one loaded for a Dynamic group is queued for update once.
                            if (sentence == null && newSentence != null)
                            {
                                inputSentences.EntitiesToCreate.Add(newSentence);
                            }
                            else if (sentenceGroupCode == "Dynamic" && sentence != null && !inputSentences.EntitiesToUpdate.Contains(sentence))
                            {
                                inputSentences.EntitiesToUpdate.Add(sentence);
                            }
                        }
                    }
                    else
                    {
                        // A sentence with no values yet in this language has no entry, so
                        // valuesBySentence stays null and every filled row creates a value.
                        Dictionary<string, SentenceGetValuesAndScopesByLanguageQueryResultSet> valuesBySentence = null;
                        if (!valuesBySentenceDictionary.TryGetValue(sentenceInfo.SentenceId, out valuesBySentence))
                        {
                            valuesBySentence = null;
                        }

                        // An empty value leaves the translation untouched and only updates the
                        // fallback.
                        if (String.IsNullOrEmpty(sentenceValueText))
                        {
                            // Existing Sentence 1-1

                            UpdateFallbackSentence(inputSentences, sentences, missingFallBacks, sentenceCode, sentenceType, sentenceValueScope, fallbackSentenceCode, fallbackSentenceType, groupSentences, sentenceInfo);

                            totalEmptyTranslations++;
                        }
                        else
                        {
                            // Processing Row

                            totalFilledTranslations++;

                            // GetLanguageId may create and persist a scoped language right away
                            // when the scope is new.
                            Nullable<long> langMixId = GetLanguageId(primaryLangCode, sentenceValueScope, sentenceCode, languageDictionary);
                            if (langMixId != null)
                            {
                                SentenceGetValuesAndScopesByLanguageQueryResultSet value = null;

                                //   Key = Language Code + Scope
                                string dictKey = primaryLangCode + (sentenceValueScope != null ? sentenceValueScope : string.Empty);

                                if (valuesBySentence == null || !valuesBySentence.TryGetValue(dictKey, out value))
                                {
                                    // New Translation

                                    if (sentenceValueText != BLANK_CODE)
                                    {
                                        inputValues.EntitiesToCreate.Add(new SentenceValue()
                                        {
                                            LanguageId = langMixId.Value,
                                            SentenceId = sentenceInfo.SentenceId,
                                            Value = sentenceValueText,
                                            CreatedFromImport = false
                                        });
                                    }
                                }
                                else if (value != null)
                                {
                                    // Update Translation 
                                    if (!sentenceValueText.Equals(value.SentenceValue) || sentenceValueText == BLANK_CODE)
                                    {
                                        // The full entity is loaded because the update batch takes
                                        // SentenceValue objects, not query rows.
                                        SentenceValue dbValue = SentenceValueGenerated.Repository.GetById(value.ValueId);

                                        // BLANK sets the stored value to null rather than deleting
                                        // the row; BLANK against a value that is already empty
                                        // queues nothing.
                                        if (sentenceValueText == BLANK_CODE && !String.IsNullOrEmpty(dbValue.Value))
                                        {
                                            // User decided to delete imported translation => set with NULL value
                                            dbValue.Value = null;
                                            inputValues.EntitiesToUpdate.Add(dbValue);
                                        }
                                        else if (sentenceValueText != BLANK_CODE)
                                        {
                                            // Update Translation
                                            dbValue.Value = sentenceValueText;
                                            inputValues.EntitiesToUpdate.Add(dbValue);
                                        }
                                    }
                                }

                                // Runs after the value handling, and only changes the fallback for
                                // rows with no scope.
                                UpdateFallbackSentence(inputSentences, sentences, missingFallBacks, sentenceCode, sentenceType, sentenceValueScope, fallbackSentenceCode, fallbackSentenceType, groupSentences, sentenceInfo);

                            }

                        }
                    }

                }
                else
                {
                    // "Automatic Group Creation" where
                    // GroupType in (ProcedureProfile,SmartPages) and GroupCode not in (actual registered groups from above query - SentenceGetInfoByGroupQueryResultSet)

                    SentenceGroupTypeEnum groupType = (SentenceGroupTypeEnum)Enum.Parse(typeof(SentenceGroupTypeEnum), sentenceGroupType);

                    // Rows of any other unknown group type are dropped after
                    // SearchForSentenceGroup has logged the missing group.
                    if (groupType == SentenceGroupTypeEnum.ProcedureProfile || groupType == SentenceGroupTypeEnum.SmartPages)
                    {
                        // A group is only added to the queue after this lookup fails, so at most
                        // one queued group matches and SingleOrDefault does not throw.
                        SentenceGroup group = inputGroups.EntitiesToCreate.SingleOrDefault(item =>
                                                    item.Code.Equals(sentenceGroupCode) && item.GroupType.Equals(groupType));
                        bool groupExistsInDb = false;
                        if (group == null)
                        {
                            // The database is asked as well, since the dictionary only contains
                            // groups that already have sentences in the main query.
                            SentenceGroupGetByCodeBusinessTransactionInput btGetByCodeInput = new SentenceGroupGetByCodeBusinessTransactionInput();
                            {
                                btGetByCodeInput.QueryParameters = new SentenceGroupGetByCodeQueryParameters();
                                btGetByCodeInput.QueryParameters.Code = sentenceGroupCode;
                                btGetByCodeInput.QueryParameters.GroupType = groupType;
                            }

                            SentenceGroupGetByCodeBusinessTransactionOuput btGetByCodeOutput = new SentenceGroupGetByCodeBusinessTransactionOuput();
                            using (SentenceGroupGetByCodeBusinessTransaction btGetByCode =
                                   new SentenceGroupGetByCodeBusinessTransaction(CurrentContext))
                            {
                                btGetByCode.Input = btGetByCodeInput;
                                btGetByCode.Execute();
                                btGetByCodeOutput = btGetByCode.Output;
                            }

                            // A group found in the database is not queued, so new sentences for it
                            // are queued for creation with its id instead.
                            if (btGetByCodeOutput.QueryResult != null)
                            {
                                // Sentence Group exists in DB but was not retrieved earlier
                                group = btGetByCodeOutput.QueryResult.FirstOrDefault();
                                groupExistsInDb = group != null;
                            }
                        }

                        // A brand-new group is queued and counted once; later rows for it find it
                        // in the queue through the lookup above.
                        if (group == null)
                        {
                            group = new SentenceGroup()
                            {
                                Code = sentenceGroupCode,
                                GroupType = groupType,
                                Description = string.Format("{0} {1} Group", sentenceGroupCode, sentenceGroupType),
                                CreatedFromImport = true
                            };
                            inputGroups.EntitiesToCreate.Add(group);
                            ++totalNewGroups;
                        }

                        {
                            // No group grouping is passed, so the fallback is looked up in the
                            // full sentence list only.
                            Nullable<long> fallbackId = GetFallBackId(null, fallbackSentenceCode, fallbackSentenceType, null, sentences,
                                                        missingFallBacks, sentenceCode, sentenceType);

                            // A row without a value adds nothing to the group, but the group
                            // itself stays queued.
                            if (!String.IsNullOrEmpty(sentenceValueText))
                            {
                                SentenceTypeEnum type = (SentenceTypeEnum)Enum.Parse(typeof(SentenceTypeEnum), sentenceType);

                                // First looks for the sentence on the group itself, so repeated
                                // rows add further values to the same sentence.
                                Sentence sentence = group.Sentences.FirstOrDefault(item => item.Code.Equals(sentenceCode)
                                                                                && item.SentenceType == type);
                                // For a group from the database, new sentences sit in the sentence
                                // creation batch instead of on the group, so they are found there
                                // by code, type and group id.
                                if (sentence == null && groupExistsInDb)
                                    sentence = inputSentences.EntitiesToCreate.FirstOrDefault(item => item.Code.Equals(sentenceCode)
                                                                                && item.SentenceType == type && item.GroupId == group.Id);

                                // The group id is passed only for an existing group; sentences of
                                // a new group are linked through its Sentences collection.
                                Sentence newSentence = CreateOrUpdateSentenceWithValue(sentence, primaryLangCode,
                                                                                       languageDictionary, sentenceCode, sentenceType, sentenceValueText, sentenceValueScope, fallbackId,
                                                                                       groupExistsInDb ? group.Id : (long?)null);
                                if (sentence == null && newSentence != null)
                                {
                                    if (groupExistsInDb)
                                        inputSentences.EntitiesToCreate.Add(newSentence);
                                    else
                                        group.Sentences.Add(newSentence);
                                }
                            }
                        }
                    }
                }
            }

            return missingFallBacks;
        }

        /// <summary>
        /// Changes an existing sentence's fallback, and only for rows with no scope, so scoped rows
        /// never touch fallbacks. A fallback code other than BLANK is resolved and set if it
        /// differs from the current one; BLANK clears a set fallback. A null or empty fallback code
        /// falls into the first branch, where GetFallBackId returns null, so the fallback is left
        /// as it is.
        /// </summary>
        private void UpdateFallbackSentence(CUDSentenceBusinessTransactionInput inputSentences, PagedList<SentenceGetInfoByGroupQueryResultSet> sentences, List<string> missingFallBacks, string sentenceCode, string sentenceType, string sentenceValueScope, string fallbackSentenceCode, string fallbackSentenceType, IGrouping<string, SentenceGetInfoByGroupQueryResultSet> groupSentences, SentenceGetInfoByGroupQueryResultSet sentenceInfo)
        {
            //For Case 1 and 2 - counter 1
            if (string.IsNullOrEmpty(sentenceValueScope))
            {
                //Case 1
                //Unchanged: When Sentence empty scope && FB && empty in Database -> Nothing to do

                //Case 2
                if (fallbackSentenceCode != BLANK_CODE) //Fallback Exists
                {
                    //New: When Sentence empty scope && empty in Database && FB exists -> Set FB to Sentence

                    Nullable<long> fallbackId = GetFallBackId(sentenceInfo, fallbackSentenceCode, fallbackSentenceType, groupSentences, sentences, 
                                                missingFallBacks, sentenceCode, sentenceType);

                    // Null here means the fallback is unchanged, missing (already recorded in
                    // missingFallBacks) or not given, and no update is queued.
                    if (fallbackId != null)
                    {
                        //Sentence with FB Create
                        Sentence dbSentence = SentenceGenerated.Repository.GetById(sentenceInfo.SentenceId);
                        dbSentence.FallBackSentenceId = fallbackId;
                        inputSentences.EntitiesToUpdate.Add(dbSentence);
                    }
                }
                else
                {
                    //Sentence Update Empty Fallback if exists
                    //Delete: When Sentence empty scope && empty in Database && FB Does not exists -> Set FB to NULL in Sentence
                    Sentence dbSentence = SentenceGenerated.Repository.GetById(sentenceInfo.SentenceId);

                    // The sentence is queued only when there is a fallback to clear.
                    if (dbSentence.FallBackSentenceId != null)
                    {
                        dbSentence.FallBackSentenceId = null;
                        inputSentences.EntitiesToUpdate.Add(dbSentence);
                    }
                }
            }
        }

        /// <summary>
        /// Expects a root element whose SentenceGroup children carry Code and Type, with Sentence
        /// children holding SentenceValues/SentenceValue nodes (Value plus an optional Scope) and
        /// an optional FallbackSentence. It only updates or creates values and fallbacks for groups
        /// and sentences that already exist; unknown groups, sentences, languages and fallbacks are
        /// reported and skipped. A missing Code, Type or Value attribute makes Attributes return
        /// null and the following .Value throw.
        /// </summary>
        private void ImportAsXml(XmlDocument xmlDoc, string primaryLangCode, Dictionary<string, long> languageDictionary,
                                 CUDSentenceValueBusinessTransactionInput inputValues, CUDSentenceBusinessTransactionInput inputSentences,
                                 Dictionary<string, IGrouping<string, SentenceGetInfoByGroupQueryResultSet>> sentencesByGroupDictionary,
                                 Dictionary<long, Dictionary<string, SentenceGetValuesAndScopesByLanguageQueryResultSet>> valuesBySentenceDictionary)
        {
            XmlNodeList sentenceGroups = xmlDoc.DocumentElement.SelectNodes("SentenceGroup");

            foreach (XmlNode xmlGroup in sentenceGroups)
            {
                IGrouping<string, SentenceGetInfoByGroupQueryResultSet> groupSentences;

                // Same code-plus-type key format as the dictionary built in ExecuteInternal.
                if (sentencesByGroupDictionary.TryGetValue(xmlGroup.Attributes["Code"].Value + xmlGroup.Attributes["Type"].Value, out groupSentences))
                {
                    XmlNodeList xmlSentences = xmlGroup.SelectNodes("Sentence");

                    foreach (XmlNode xmlSentence in xmlSentences)
                    {
                        // Code and type must match exactly, including case.
                        SentenceGetInfoByGroupQueryResultSet sentenceInfo = groupSentences.FirstOrDefault(item => item.SentenceCode == xmlSentence.Attributes["Code"].Value && item.SentenceType.ToString() == xmlSentence.Attributes["Type"].Value);

                        if (sentenceInfo == null)
                        {
                            totalSentencesNotFound++;
                            strSentencesNotFound.AppendLine(string.Format("Sentence Code: {0}, Sentence Type {1}", xmlSentence.Attributes["Code"].Value, xmlSentence.Attributes["Type"].Value));
                            incidents++;
                            log.AppendFormat("Sentence not found;\tCode = {0};\tType = {1}\n", xmlSentence.Attributes["Code"].Value, xmlSentence.Attributes["Type"].Value);
                            continue;
                        }

                        Dictionary<string, SentenceGetValuesAndScopesByLanguageQueryResultSet> valuesBySentence;

                        if (!valuesBySentenceDictionary.TryGetValue(sentenceInfo.SentenceId, out valuesBySentence))
                        {
                            valuesBySentence = null;
                        }

                        XmlNodeList xmlValues = xmlSentence.SelectNodes("SentenceValues/SentenceValue");

                        foreach (XmlNode xmlValue in xmlValues)
                        {
                            // An empty value is counted and skipped; unlike BLANK in Excel, Xml
                            // cannot clear a translation.
                            if (string.IsNullOrEmpty(xmlValue.Attributes["Value"].Value))
                            {
                                totalEmptyTranslations++;
                                continue;
                            }
                            else
                            {
                                totalFilledTranslations++;
                            }

                            // A missing Scope attribute selects the unscoped language, e.g. "en";
                            // Scope "Web" selects "enWeb".
                            string dictKey = primaryLangCode + (xmlValue.Attributes["Scope"] != null ? xmlValue.Attributes["Scope"].Value : string.Empty);

                            long langMixId;
                            // Unlike the Excel path, an unknown scoped language is not created
                            // here, only reported.
                            if (languageDictionary.TryGetValue(dictKey, out langMixId))
                            {
                                SentenceGetValuesAndScopesByLanguageQueryResultSet value = null;

                                if (valuesBySentence == null || !valuesBySentence.TryGetValue(dictKey, out value))
                                {
                                    inputValues.EntitiesToCreate.Add(new SentenceValue()
                                    {
                                        LanguageId = langMixId,
                                        SentenceId = sentenceInfo.SentenceId,
                                        Value = xmlValue.Attributes["Value"].Value
                                    });
                                }
                                else if (value != null)
                                {
                                    // Only values that differ from the stored text are queued for
                                    // update.
                                    if (!xmlValue.Attributes["Value"].Value.Equals(value.SentenceValue))
                                    {
                                        SentenceValue dbValue = SentenceValueGenerated.Repository.GetById(value.ValueId);
                                        dbValue.Value = xmlValue.Attributes["Value"].Value;
                                        inputValues.EntitiesToUpdate.Add(dbValue);
                                    }
                                }
                            }
                            else
                            {
                                totalInvalidLanguageCode++;
                                strInvalidLanguageCode.AppendLine(string.Format("Language Code: {0}; Sentence Code: {1}", 
                                    dictKey, xmlSentence.Attributes["Code"].Value));
                                incidents++;
                                log.AppendFormat("Language not found;\tCode = {0}\n", dictKey);
                            }
                        }

                        XmlNode xmlFallback = xmlSentence.SelectSingleNode("FallbackSentence");

                        // A fallback needs both Code and Type; an empty or absent fallback leaves
                        // the current one untouched, so Xml cannot clear fallbacks.
                        if (xmlFallback != null && !string.IsNullOrEmpty(xmlFallback.Attributes["Code"].Value)
                            && !string.IsNullOrEmpty(xmlFallback.Attributes["Type"].Value))
                        {
                            // An unchanged fallback skips the rest of this sentence; the fallback
                            // is its last step, so nothing is lost.
                            if (sentenceInfo.FallbackSentenceCode == xmlFallback.Attributes["Code"].Value
                                && sentenceInfo.FallbackSentenceType.ToString() == xmlFallback.Attributes["Type"].Value)
                            {
                                continue;
                            }

                            // Fallbacks are looked up only inside the same group, unlike the Excel
                            // path which also searches every sentence.
                            SentenceGetInfoByGroupQueryResultSet fallbackSentenceInfo = groupSentences.FirstOrDefault(item =>
                                                item.SentenceCode == xmlFallback.Attributes["Code"].Value &&
                                                item.SentenceType.ToString() == xmlFallback.Attributes["Type"].Value);

                            if (fallbackSentenceInfo == null)
                            {
                                incidents++;
                                log.AppendFormat("FallbackSentence not found;\tCode = {0};\tType = {1}\n", xmlFallback.Attributes["Code"].Value, xmlFallback.Attributes["Type"].Value);
                                continue;
                            }

                            Sentence dbSentence = SentenceGenerated.Repository.GetById(sentenceInfo.SentenceId);
                            dbSentence.FallBackSentenceId = fallbackSentenceInfo.SentenceId;
                            inputSentences.EntitiesToUpdate.Add(dbSentence);
                        }
                    }
                }
                else
                {
                    // An unknown group is counted and listed but never created by the Xml import.
                    totalNewGroups++;
                    strNewGroups.AppendLine(string.Format("Code: {0}; Type: {1} ", xmlGroup.Attributes["Code"].Value, xmlGroup.Attributes["Type"].Value));
                    incidents++;
                    log.AppendFormat("SentenceGroup not found;\tCode = {0};\tType = {1}\n", xmlGroup.Attributes["Code"].Value, xmlGroup.Attributes["Type"].Value);
                    continue;
                }
            }
        }

        /// <summary>
        /// Looks for a sentence by code and type name in this run's results only: created
        /// sentences, then updated sentences, then the nested sentences of newly created groups.
        /// Returns null when none matches; the database is not queried.
        /// </summary>
        private Sentence SearchForSentenceGlobally(string sentenceCode, string sentenceType,
                                                   CUDSentenceBusinessTransactionOuput outputSentences, CUDSentenceGroupBusinessTransactionOuput outputGroups)
        {
            Sentence sentence = null;

            if (outputSentences != null)
            {
                if (outputSentences.CreatedEntities != null)
                    sentence = outputSentences.CreatedEntities.FirstOrDefault(item => item.Code == sentenceCode && item.SentenceType.ToString() == sentenceType);

                if (sentence == null && outputSentences.UpdatedEntities != null)
                    sentence = outputSentences.UpdatedEntities.FirstOrDefault(item => item.Code == sentenceCode && item.SentenceType.ToString() == sentenceType);
            }

            if (sentence == null && outputGroups != null)
            {
                if (outputGroups.CreatedEntities != null)
                {
                    foreach (SentenceGroup item in outputGroups.CreatedEntities)
                    {                        
                        sentence = item.Sentences.FirstOrDefault(item2 => item2.Code == sentenceCode && item2.SentenceType.ToString() == sentenceType);
                        if (sentence != null)
                            break;
                    }
                }
            }

            return sentence;
        }

        /// <summary>
        /// Loads the uploaded file according to Input.Format and returns the language code it
        /// declares, setting the unused output to null.
        /// </summary>
        private string InitializeDocumentAndGetPrimaryLanguageCode(string filepath, out XmlDocument xmlDoc, out Workbook workbook)
        {
            if (Input.Format.Equals("Xml"))
            {
                workbook = null;

                string content = File.ReadAllText(filepath);
                xmlDoc = new XmlDocument();
                // With no resolver, the XmlDocument does not fetch external DTDs or entities
                // referenced by the file.
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(content);
                content = null;

                // The root element must carry a PrimaryLanguage attribute, or this line throws.
                return xmlDoc.DocumentElement.Attributes["PrimaryLanguage"].Value;
            }
            else if (Input.Format.Equals("Excel"))
            {
                xmlDoc = null;

                // The Cells license is set before the workbook is opened, and the file is always
                // read as Xlsx whatever its extension.
                AsposeHelper.SetLicenseFile(AsposeHelper.AsposeLicenseFor.CellsNET);
                workbook = new Workbook(filepath, new LoadOptions(LoadFormat.Xlsx));
                Worksheet ws = workbook.Worksheets[0];

                // Cell B1 (row 0, column 1) of the first worksheet holds the language code.
                return ws.Cells[0, 1].StringValue;
            }

            throw new ArgumentException("Invalid Format");
        }

        /// <summary>
        /// Returns the existing sentences of a group by code plus type. It returns null without
        /// logging when an earlier row already queued that group for creation, and null with one
        /// report line when the group is unknown. For example, three rows of an unknown SmartPages
        /// group "Orders": the first is reported here and then queued by ImportAsExcel, and the
        /// next two hit the queued check.
        /// </summary>
        private IGrouping<string, SentenceGetInfoByGroupQueryResultSet> SearchForSentenceGroup(Dictionary<string, IGrouping<string, SentenceGetInfoByGroupQueryResultSet>> sentencesByGroupDictionary, 
                                                                                        string sentenceGroupCode, string sentenceGroupType, CUDSentenceGroupBusinessTransactionInput inputGroups)
        {
            IGrouping<string, SentenceGetInfoByGroupQueryResultSet> groupSentences = null;

            string dictKey = string.Format("{0}{1}", sentenceGroupCode, sentenceGroupType);

            // Check in Dictionary using key = Group Code + Group Type
            if (!sentencesByGroupDictionary.TryGetValue(dictKey, out groupSentences))
            {
                // If the Code and Type are not in the Dictionary, check if it was not created by a previous iteration
                if (inputGroups.EntitiesToCreate != null)
                {
                    // The queued group's type is compared by its enum name with the text from the
                    // sheet.
                    if (inputGroups.EntitiesToCreate.Any(item => item.Code == sentenceGroupCode && item.GroupType.ToString()==sentenceGroupType))
                    {
                        return groupSentences;
                    }
                }

                // Listed in strNewGroups even for group types that are never created;
                // totalNewGroups is only raised when ImportAsExcel queues the group.
                if (!lastNotFoundGroup.Equals(dictKey))
                {
                    strNewGroups.AppendLine(string.Format("Group Code: {0}; Type: {1} ", sentenceGroupCode, sentenceGroupType));
                    incidents++;
                    log.AppendFormat("Sentence Group not found;\tCode = {0};\tType = {1}\n", sentenceGroupCode, sentenceGroupType);
                    lastNotFoundGroup = dictKey;
                }
            }

            return groupSentences;
        }

        /// <summary>
        /// Finds a sentence in the group by exact code and type name. A miss is reported only when
        /// the row has a value, and only once for consecutive rows with the same key. Element types
        /// are counted as not found because ImportAsExcel will create them; all other types are
        /// counted as dismissed.
        /// </summary>
        private SentenceGetInfoByGroupQueryResultSet SearchForSentence(IGrouping<string, SentenceGetInfoByGroupQueryResultSet> groupSentences,
                                                                       string sentenceCode, string sentenceType, string sentenceValue)
        {
            SentenceGetInfoByGroupQueryResultSet sentenceInfo = groupSentences.FirstOrDefault(item =>
                                                    item.SentenceCode.Equals(sentenceCode)
                                                    && item.SentenceType.ToString().Equals(sentenceType));

            if (sentenceInfo == null && !string.IsNullOrEmpty(sentenceValue))
            {
                string dictKey = sentenceCode + sentenceType.ToString();
                if (!lastNotFoundSentence.Equals(dictKey))
                {
                    // typeIsDim is true only for the two element types that
                    // CreateOrUpdateSentenceWithValue is able to create.
                    bool typeIsDim = sentenceType.Equals(SentenceTypeEnum.ProcedureProfileElement.ToString()) ||
                                     sentenceType.Equals(SentenceTypeEnum.SmartPagesElement.ToString());

                    if (typeIsDim)
                    {
                        totalSentencesNotFound++;
                    }
                    else
                    {
                        totalSentencesNotFoundAndDismissed++;
                    }

                    strSentencesNotFound.AppendLine(string.Format("{2}Sentence Code: {0}, Sentence Type {1}", sentenceCode, sentenceType,
                                                                  typeIsDim ? string.Empty : "DISMISSED: "));
                    incidents++;
                    log.AppendFormat("{2}Sentence not found;\tCode = {0};\tType = {1}\n", sentenceCode, sentenceType, typeIsDim ? string.Empty : "DISMISSED: ");

                    lastNotFoundSentence = dictKey;
                }
            }

            return sentenceInfo;
        }

        /// <summary>
        /// Resolves a fallback code and type to a sentence id, searching the given group first and
        /// then every sentence. It returns null when either input is empty, when the fallback
        /// equals the sentence's current one, or when nothing matches; in the last case an entry is
        /// added to missingFallBacks so ExecuteInternal can retry after the batches.
        /// </summary>
        private Nullable<long> GetFallBackId(SentenceGetInfoByGroupQueryResultSet sentenceInfo, string fallbackSentenceCode, string fallbackSentenceType, IGrouping<string, SentenceGetInfoByGroupQueryResultSet> groupSentences, 
                                            PagedList<SentenceGetInfoByGroupQueryResultSet> sentences, List<string> missingFallBacks, string sentenceCode, string sentenceType)
        {
            Nullable<long> fallbackId = null;
            if (!string.IsNullOrEmpty(fallbackSentenceCode) && !string.IsNullOrEmpty(fallbackSentenceType))
            {
                // sentenceInfo is null for new sentences, so their fallback is always resolved.
                if (sentenceInfo == null || sentenceInfo.FallbackSentenceCode != fallbackSentenceCode
                    || sentenceInfo.FallbackSentenceType.ToString() != fallbackSentenceType)
                {
                    SentenceGetInfoByGroupQueryResultSet fallbackSentenceInfo =
                        groupSentences == null ? null : groupSentences.FirstOrDefault(item =>
                                                    item.SentenceCode == fallbackSentenceCode &&
                                                    item.SentenceType.ToString() == fallbackSentenceType);

                    if (fallbackSentenceInfo == null)
                    {
                        fallbackSentenceInfo = sentences.FirstOrDefault(item =>
                                                    item.SentenceCode.Equals(fallbackSentenceCode)
                                                    && item.SentenceType.ToString().Equals(fallbackSentenceType));

                        if (fallbackSentenceInfo == null)
                        {
                            // Example: sentence "Title" of type SmartPagesElement pointing to an
                            // unknown "Base" of the same type adds
                            // "Title|SmartPagesElement|Base|SmartPagesElement".
                            missingFallBacks.Add(string.Format("{0}|{1}|{2}|{3}", sentenceCode, sentenceType, fallbackSentenceCode, fallbackSentenceType));
                        }
                        else
                        {
                            fallbackId = fallbackSentenceInfo.SentenceId;
                        }
                    }
                    else
                    {
                        fallbackId = fallbackSentenceInfo.SentenceId;
                    }
                }
            }

            return fallbackId;
        }

        /// <summary>
        /// Appends a new value for the imported language (and scope) to the given sentence, or
        /// builds a new sentence when none is given. A new sentence is only built for
        /// ProcedureProfileElement and SmartPagesElement types; for any other type with no sentence
        /// given, nothing is built and null is returned. The value is always appended, never
        /// replacing an existing value in that language.
        /// </summary>
        private Sentence CreateOrUpdateSentenceWithValue(Sentence sentence, string primaryLangCode, Dictionary<string, long> languageDictionary,
                                                         string sentenceCode, string sentenceType, string sentenceValue, string sentenceValueScope, Nullable<long> fallbackSentenceId, Nullable<long> groupId)
        {
            Nullable<long> langMixId = GetLanguageId(primaryLangCode, sentenceValueScope, sentenceCode, languageDictionary);

            if (langMixId != null)
            {
                // Parsed again here because the type arrives as text; unknown names throw.
                SentenceTypeEnum type = (SentenceTypeEnum)Enum.Parse(typeof(SentenceTypeEnum), sentenceType);

                SentenceValue value = new SentenceValue()
                {
                    Value = sentenceValue,
                    LanguageId = langMixId.Value,
                    CreatedFromImport = true
                };

                if (sentence == null)
                {
                    if (type == SentenceTypeEnum.ProcedureProfileElement || type == SentenceTypeEnum.SmartPagesElement)
                    {
                        // New sentences start in the Translated state, with the resolved fallback
                        // id and the given group id, which is null for sentences carried by a new
                        // group.
                        sentence = new Sentence()
                        {
                            Code = sentenceCode,
                            SentenceType = type,
                            Description = null,
                            State = SentenceStateEnum.Translated,
                            FallBackSentenceId = fallbackSentenceId,
                            Values = new EntityList<SentenceValue>(),
                            CreatedFromImport = true,
                            GroupId = groupId
                        };
                    }
                }

                if (sentence != null)
                {
                    sentence.Values.Add(value);
                }
            }

            return sentence;
        }

        /// <summary>
        /// Finds the id of the language for the primary code plus scope, e.g. "en" + "Web" gives
        /// "enWeb". When it is not cached but a scope is given, the horizontal language and the
        /// scoped language are looked up or created and persisted immediately, outside the import
        /// batches, and the id is cached in languageDictionary. With no scope, a miss is only
        /// reported as an invalid language code.
        /// </summary>
        private Nullable<long> GetLanguageId(string primaryLangCode, string sentenceValueScope, string sentenceCode, Dictionary<string, long> languageDictionary)
        {
            string dictCode = primaryLangCode + (sentenceValueScope != null ? sentenceValueScope : string.Empty);
            long langMixId;

            if (languageDictionary.TryGetValue(dictCode, out langMixId))
            {
                // Language Mixed exists
                return langMixId;
            }

            // An empty scope is not null and takes this branch, giving dictCode equal to the
            // primary code.
            if (sentenceValueScope != null)
            {
                // Language Mixed does not exist, create it
                HorizontalLanguage hLang = HorizontalLanguageGenerated.Repository.GetByCode(sentenceValueScope);

                // The horizontal language gets the scope text as its code, name and description.
                if (hLang == null)
                {
                    hLang = new HorizontalLanguage()
                    {
                        Code = sentenceValueScope,
                        Name = sentenceValueScope,
                        Description = sentenceValueScope,
                        ActivationState = BaseStateEnum.Active,
                    };

                    hLang.Persist();
                }

                Language mixedLang = LanguageGenerated.Repository.GetByCode(dictCode);

                // A new scoped language falls back to the base language and copies its activation
                // state.
                if (mixedLang == null)
                {
                    Language baseLang = LanguageGenerated.Repository.GetByCode(primaryLangCode);
                    mixedLang = new Language()
                    {
                        Code = dictCode,
                        Name = baseLang.Name + "-" + hLang.Name,
                        Description = "Generated from language '" + baseLang.Name + "' for the scope of '" + hLang.Name + "'",
                        FallBackLanguageId = baseLang.Id,
                        ActivationState = baseLang.ActivationState,
                        IsHorizontal = true,
                        ParentLanguage = baseLang
                    };
                    mixedLang.Persist();

                    ++totalLanguageWithNewScopeCreated;
                    strLanguageWithNewScopeCreated.AppendLine(string.Format("Language Code: {0};", dictCode));
                    incidents++;
                    log.AppendFormat("Language/Scope not found;\tCode = {0}/{1}\n", dictCode, sentenceValueScope);
                }

                langMixId = mixedLang.Id;

                // Cached so later rows with the same scope hit the dictionary; Add cannot meet a
                // duplicate because the lookup above failed.
                languageDictionary.Add(dictCode, langMixId);

                return langMixId;
            }
            else
            {
                totalInvalidLanguageCode++;
                strInvalidLanguageCode.AppendLine(string.Format("Language Code: {0}; Sentence Code: {1}", dictCode, sentenceCode));
                incidents++;
                log.AppendFormat("Language not found;\tCode = {0}\n", dictCode);
            }

            return langMixId;
        }

        /// <summary>
        /// Tells whether path resolves inside baseFolder, ignoring case. An empty base means the
        /// current directory. A base ending in a separator is treated as a folder, so "D:\Repo\"
        /// accepts "D:\Repo\a.xlsx" but rejects "D:\Repo\..\x.txt", which resolves to "D:\x.txt".
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string path)
        {
            string root;
            if (string.IsNullOrEmpty(baseFolder))
            {
                root = Path.GetFullPath(".");
            }
            else
            {
                root = Path.GetFullPath(baseFolder);
                bool baseIsFolder = baseFolder.EndsWith(Path.DirectorySeparatorChar.ToString()) || baseFolder.EndsWith(Path.AltDirectorySeparatorChar.ToString());
                if (!baseIsFolder)
                {
                    // Without a trailing separator the configured value is a prefix that the URI is
                    // appended to, so the resolved path must start with that prefix.
                    return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
                }
            }

            // The trailing separator stops a root like "D:\Repo" from also matching
            // "D:\RepoOther\file".
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }

            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Writes the incident log to a new file in the current working directory, named with the
        /// language code, the incident count (e.g. "_12i_") and the UTC time; File.CreateText
        /// overwrites a file of the same name.
        /// </summary>
        private void WriteLogToFile(StringBuilder log, string languageCode, int incidents)
        {
            string filename = $"NexWayTranslator_ImportLog_{languageCode}_{incidents}i_{DateTime.UtcNow:yyyy-MM-dd_HHmmss}.txt";
            using (var file = File.CreateText("./" + filename))
            {
                file.Write(log);
            }
        }
    }
}
