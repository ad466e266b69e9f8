/*
 * Resolves a system object name in three ways: to a fully qualified class name, to one page of
 * record ids read from that object's repository, and, for the four translator objects only, to a
 * short sentence code. Each public lookup is a switch on the exact, case-sensitive name and throws
 * NotImplementedException for any name it does not list. GetSystemObjectIds passes the caller's
 * range straight to the matching repository, keeps only each row's Id, and hands the ids and the
 * repository's HasMoreEntities flag to TransformToCustomList. The methods share no state, so they
 * can be called in any order and from any thread.
 */
using System.Linq;

namespace Fenlalio.Translator.Entities.Helpers
{
    /// <summary>
    /// Class used to help generating the documents and the mapping for the given indexed objects
    /// </summary>
    public static class IndexHelper
    {
        /// <summary>
        /// Gets the class name for the given system object
        /// </summary>
        /// <returns>The class name for the system object</returns>
        public static string GetSystemObjectClassName(string systemObjectName)
        {
            // The string switch compares names ordinally and is case-sensitive, so "message" or "
            // Message" falls to the default branch. A null name matches no case and also reaches
            // the default. The method only returns text and never loads or checks that the named
            // type exists.
            switch (systemObjectName)
            {
                // For example, "Message" yields the CommonLibrary Messages class. The result is
                // not always under the Translator namespace: the Translator entries are
                // "HorizontalLanguage", "SentenceGroup", "Sentence" and "Language", and every
                // other name maps into CommonLibrary.
                case "Message": 
                    return "Fenlalio.CommonLibrary.Entities.Messages.Message"; 
                case "AlertGroup": 
                    return "Fenlalio.CommonLibrary.Entities.Alerts.AlertGroup"; 
                case "FileExtension": 
                    return "Fenlalio.CommonLibrary.Entities.Documents.FileExtension"; 
                case "File": 
                    return "Fenlalio.CommonLibrary.Entities.Documents.File"; 
                case "ContentItem": 
                    return "Fenlalio.CommonLibrary.Entities.Common.ContentItem"; 
                // The namespace segment after "Entities" differs per object ("Core", "Documents",
                // "AppProfiles" and so on), so a class name cannot be rebuilt from the object name
                // alone. Each entry has to be listed here by hand.
                case "HorizontalLanguage": 
                    return "Fenlalio.Translator.Entities.Core.HorizontalLanguage"; 
                case "SentenceGroup": 
                    return "Fenlalio.Translator.Entities.Core.SentenceGroup"; 
                case "CreditQueue": 
                    return "Fenlalio.CommonLibrary.Entities.AppProfiles.CreditQueue"; 
                case "BatchInputProcess": 
                    return "Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcess"; 
                case "MetaObjectContext": 
                    return "Fenlalio.CommonLibrary.Entities.Common.MetaObjectContext"; 
                case "Sentence": 
                    return "Fenlalio.Translator.Entities.Core.Sentence"; 
                case "CompanyPlatformResource": 
                    return "Fenlalio.CommonLibrary.Entities.AppProfiles.CompanyPlatformResource"; 
                case "FenlalioReceipt": 
                    return "Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceipt"; 
                case "HomePageAlert": 
                    return "Fenlalio.CommonLibrary.Entities.Alerts.HomePageAlert"; 
                case "Document": 
                    return "Fenlalio.CommonLibrary.Entities.Documents.Document"; 
                case "ImpExpConfig": 
                    return "Fenlalio.CommonLibrary.Entities.Importexport.ImpExpConfig"; 
                case "Signature": 
                    return "Fenlalio.CommonLibrary.Entities.Documents.Signature"; 
                case "MessageTemplate": 
                    return "Fenlalio.CommonLibrary.Entities.Messages.MessageTemplate"; 
                case "ApplicationUserProfile": 
                    return "Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfile"; 
                case "Language": 
                    return "Fenlalio.Translator.Entities.Core.Language"; 
                case "PlatformExternalItem": 
                    return "Fenlalio.CommonLibrary.Entities.Communications.PlatformExternalItem"; 
                case "JobReport": 
                    return "Fenlalio.CommonLibrary.Entities.Selfmonitoring.JobReport"; 
                case "BalancePoint": 
                    return "Fenlalio.CommonLibrary.Entities.AppProfiles.BalancePoint"; 
                // Any name missing from the list above throws NotImplementedException with no
                // message. This includes the empty string and null. Callers that probe unknown
                // names must catch it, because no null or fallback value is ever returned.
                default :
                    throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Gets the Ids for the given system object
        /// </summary>
        /// <returns>Ids for the system object</returns>
        public static Fenlalio.CommonLibrary.Collections.CustomList<long> GetSystemObjectIds(string systemObjectName, long StartIndex, long EndIndex)
        {
            // This switch lists the same 23 names as GetSystemObjectClassName. A name added to one
            // switch but not the other makes the two lookups disagree, and one of them throws.
            // Every case has the same three steps: query the repository, check the page, and
            // convert it or return an empty list.
            switch (systemObjectName)
            {
                case "Message": 
                
                    // StartIndex and EndIndex go to the repository unchanged. Nothing here checks
                    // that they are non-negative or that StartIndex does not exceed EndIndex, so
                    // how an odd range is handled depends on the repository.
                    Fenlalio.CommonLibrary.Entities.PagedList<Fenlalio.CommonLibrary.Entities.Messages.GetAllMessageIdsQueryResultSet> getAllMessageIdsQueryResult = Fenlalio.CommonLibrary.Entities.Messages.MessageGenerated.Repository.GetAllMessageIds(StartIndex, EndIndex);
                    
                    // A null page and a page with zero rows are treated the same way. In both
                    // cases the repository's HasMoreEntities flag is not copied to the result, so
                    // an empty result carries only the flag value a new CustomList starts with.
                    if (getAllMessageIdsQueryResult != null && getAllMessageIdsQueryResult.Count > 0)
                    {
                        // Select keeps each row's Id in the order the repository returned the
                        // rows, and duplicate ids are kept. For example, a page with rows whose
                        // Ids are 7 and 9 and whose HasMoreEntities is true becomes a CustomList
                        // holding 7 and 9 with the flag set to true.
                        return TransformToCustomList(getAllMessageIdsQueryResult.Select(list => list.Id).ToList(), getAllMessageIdsQueryResult.HasMoreEntities);
                    }
                    // A new list is built on every call, so callers never share a result instance
                    // between calls.
                    return new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                
                

                // The row type and the repository both come from the Alerts namespace. Only
                // PagedList is shared across all cases.
                case "AlertGroup": 
                
                    Fenlalio.CommonLibrary.Entities.PagedList<Fenlalio.CommonLibrary.Entities.Alerts.GetAllAlertGroupIdsQueryResultSet> getAllAlertGroupIdsQueryResult = Fenlalio.CommonLibrary.Entities.Alerts.AlertGroupGenerated.Repository.GetAllAlertGroupIds(StartIndex, EndIndex);
                    
                    if (getAllAlertGroupIdsQueryResult != null && getAllAlertGroupIdsQueryResult.Count > 0)
                    {
                        return TransformToCustomList(getAllAlertGroupIdsQueryResult.Select(list => list.Id).ToList(), getAllAlertGroupIdsQueryResult.HasMoreEntities);
                    }
                    return new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                
                

                case "FileExtension": 
                
                    Fenlalio.CommonLibrary.Entities.PagedList<Fenlalio.CommonLibrary.Entities.Documents.GetAllFileExtensionIdsQueryResultSet> getAllFileExtensionIdsQueryResult = Fenlalio.CommonLibrary.Entities.Documents.FileExtensionGenerated.Repository.GetAllFileExtensionIds(StartIndex, EndIndex);
                    
                    if (getAllFileExtensionIdsQueryResult != null && getAllFileExtensionIdsQueryResult.Count > 0)
                    {
                        return TransformToCustomList(getAllFileExtensionIdsQueryResult.Select(list => list.Id).ToList(), getAllFileExtensionIdsQueryResult.HasMoreEntities);
                    }
                    return new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                
                

                case "File": 
                
                    Fenlalio.CommonLibrary.Entities.PagedList<Fenlalio.CommonLibrary.Entities.Documents.GetAllFileIdsQueryResultSet> getAllFileIdsQueryResult = Fenlalio.CommonLibrary.Entities.Documents.FileGenerated.Repository.GetAllFileIds(StartIndex, EndIndex);
                    
                    if (getAllFileIdsQueryResult != null && getAllFileIdsQueryResult.Count > 0)
                    {
                        return TransformToCustomList(getAllFileIdsQueryResult.Select(list => list.Id).ToList(), getAllFileIdsQueryResult.HasMoreEntities);
                    }
                    return new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                
                

                case "ContentItem": 
                
                    Fenlalio.CommonLibrary.Entities.PagedList<Fenlalio.CommonLibrary.Entities.Common.GetAllContentItemIdsQueryResultSet> getAllContentItemIdsQueryResult = Fenlalio.CommonLibrary.Entities.Common.ContentItemGenerated.Repository.GetAllContentItemIds(StartIndex, EndIndex);
                    
                    if (getAllContentItemIdsQueryResult != null && getAllContentItemIdsQueryResult.Count > 0)
                    {
                        return TransformToCustomList(getAllContentItemIdsQueryResult.Select(list => list.Id).ToList(), getAllContentItemIdsQueryResult.HasMoreEntities);
                    }
                    return new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                
                

                case "HorizontalLanguage": 
                
                    // Here the result-set and repository types live in
                    // Fenlalio.Translator.Entities.Core, but the PagedList wrapper still comes
                    // from CommonLibrary. That is why Translator and CommonLibrary objects can go
                    // through the same null, count and transform steps.
                    Fenlalio.CommonLibrary.Entities.PagedList<Fenlalio.Translator.Entities.Core.GetAllHorizontalLanguageIdsQueryResultSet> getAllHorizontalLanguageIdsQueryResult = Fenlalio.Translator.Entities.Core.HorizontalLanguageGenerated.Repository.GetAllHorizontalLanguageIds(StartIndex, EndIndex);
                    
                    if (getAllHorizontalLanguageIdsQueryResult != null && getAllHorizontalLanguageIdsQueryResult.Count > 0)
                    {
                        return TransformToCustomList(getAllHorizontalLanguageIdsQueryResult.Select(list => list.Id).ToList(), getAllHorizontalLanguageIdsQueryResult.HasMoreEntities);
                    }
                    return new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                
                

                // As with the other Translator objects, the id query is made through the static
                // Repository of the matching Generated class.
                case "SentenceGroup": 
                
                    Fenlalio.CommonLibrary.Entities.PagedList<Fenlalio.Translator.Entities.Core.GetAllSentenceGroupIdsQueryResultSet> getAllSentenceGroupIdsQueryResult = Fenlalio.Translator.Entities.Core.SentenceGroupGenerated.Repository.GetAllSentenceGroupIds(StartIndex, EndIndex);
                    
                    if (getAllSentenceGroupIdsQueryResult != null && getAllSentenceGroupIdsQueryResult.Count > 0)
                    {
                        return TransformToCustomList(getAllSentenceGroupIdsQueryResult.Select(list => list.Id).ToList(), getAllSentenceGroupIdsQueryResult.HasMoreEntities);
                    }
                    return new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                
                

                case "CreditQueue": 
                
                    Fenlalio.CommonLibrary.Entities.PagedList<Fenlalio.CommonLibrary.Entities.AppProfiles.GetAllCreditQueueIdsQueryResultSet> getAllCreditQueueIdsQueryResult = Fenlalio.CommonLibrary.Entities.AppProfiles.CreditQueueGenerated.Repository.GetAllCreditQueueIds(StartIndex, EndIndex);
                    
                    if (getAllCreditQueueIdsQueryResult != null && getAllCreditQueueIdsQueryResult.Count > 0)
                    {
                        return TransformToCustomList(getAllCreditQueueIdsQueryResult.Select(list => list.Id).ToList(), getAllCreditQueueIdsQueryResult.HasMoreEntities);
                    }
                    return new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                
                

                case "BatchInputProcess": 
                
                    // The namespace segment is "Batchinput" with a lower-case "i". It must match
                    // the declared namespace exactly, or the case will not compile.
                    Fenlalio.CommonLibrary.Entities.PagedList<Fenlalio.CommonLibrary.Entities.Batchinput.GetAllBatchInputProcessIdsQueryResultSet> getAllBatchInputProcessIdsQueryResult = Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessGenerated.Repository.GetAllBatchInputProcessIds(StartIndex, EndIndex);
                    
                    if (getAllBatchInputProcessIdsQueryResult != null && getAllBatchInputProcessIdsQueryResult.Count > 0)
                    {
                        return TransformToCustomList(getAllBatchInputProcessIdsQueryResult.Select(list => list.Id).ToList(), getAllBatchInputProcessIdsQueryResult.HasMoreEntities);
                    }
                    return new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                
                

                case "MetaObjectContext": 
                
                    Fenlalio.CommonLibrary.Entities.PagedList<Fenlalio.CommonLibrary.Entities.Common.GetAllMetaObjectContextIdsQueryResultSet> getAllMetaObjectContextIdsQueryResult = Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextGenerated.Repository.GetAllMetaObjectContextIds(StartIndex, EndIndex);
                    
                    if (getAllMetaObjectContextIdsQueryResult != null && getAllMetaObjectContextIdsQueryResult.Count > 0)
                    {
                        return TransformToCustomList(getAllMetaObjectContextIdsQueryResult.Select(list => list.Id).ToList(), getAllMetaObjectContextIdsQueryResult.HasMoreEntities);
                    }
                    return new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                
                

                // The Sentence ids come from their own repository query and are not derived from
                // SentenceGroup ids, so paging through both needs one call per name.
                case "Sentence": 
                
                    Fenlalio.CommonLibrary.Entities.PagedList<Fenlalio.Translator.Entities.Core.GetAllSentenceIdsQueryResultSet> getAllSentenceIdsQueryResult = Fenlalio.Translator.Entities.Core.SentenceGenerated.Repository.GetAllSentenceIds(StartIndex, EndIndex);
                    
                    if (getAllSentenceIdsQueryResult != null && getAllSentenceIdsQueryResult.Count > 0)
                    {
                        return TransformToCustomList(getAllSentenceIdsQueryResult.Select(list => list.Id).ToList(), getAllSentenceIdsQueryResult.HasMoreEntities);
                    }
                    return new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                
                

                case "CompanyPlatformResource": 
                
                    Fenlalio.CommonLibrary.Entities.PagedList<Fenlalio.CommonLibrary.Entities.AppProfiles.GetAllCompanyPlatformResourceIdsQueryResultSet> getAllCompanyPlatformResourceIdsQueryResult = Fenlalio.CommonLibrary.Entities.AppProfiles.CompanyPlatformResourceGenerated.Repository.GetAllCompanyPlatformResourceIds(StartIndex, EndIndex);
                    
                    if (getAllCompanyPlatformResourceIdsQueryResult != null && getAllCompanyPlatformResourceIdsQueryResult.Count > 0)
                    {
                        return TransformToCustomList(getAllCompanyPlatformResourceIdsQueryResult.Select(list => list.Id).ToList(), getAllCompanyPlatformResourceIdsQueryResult.HasMoreEntities);
                    }
                    return new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                
                

                case "FenlalioReceipt": 
                
                    // The object name is "FenlalioReceipt", but its types sit under the
                    // "Vortalreceiver" namespace segment. Adding or renaming a case means copying
                    // the namespace as declared rather than building it from the name.
                    Fenlalio.CommonLibrary.Entities.PagedList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.GetAllFenlalioReceiptIdsQueryResultSet> getAllFenlalioReceiptIdsQueryResult = Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptGenerated.Repository.GetAllFenlalioReceiptIds(StartIndex, EndIndex);
                    
                    if (getAllFenlalioReceiptIdsQueryResult != null && getAllFenlalioReceiptIdsQueryResult.Count > 0)
                    {
                        return TransformToCustomList(getAllFenlalioReceiptIdsQueryResult.Select(list => list.Id).ToList(), getAllFenlalioReceiptIdsQueryResult.HasMoreEntities);
                    }
                    return new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                
                

                case "HomePageAlert": 
                
                    Fenlalio.CommonLibrary.Entities.PagedList<Fenlalio.CommonLibrary.Entities.Alerts.GetAllHomePageAlertIdsQueryResultSet> getAllHomePageAlertIdsQueryResult = Fenlalio.CommonLibrary.Entities.Alerts.HomePageAlertGenerated.Repository.GetAllHomePageAlertIds(StartIndex, EndIndex);
                    
                    if (getAllHomePageAlertIdsQueryResult != null && getAllHomePageAlertIdsQueryResult.Count > 0)
                    {
                        return TransformToCustomList(getAllHomePageAlertIdsQueryResult.Select(list => list.Id).ToList(), getAllHomePageAlertIdsQueryResult.HasMoreEntities);
                    }
                    return new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                
                

                case "Document": 
                
                    Fenlalio.CommonLibrary.Entities.PagedList<Fenlalio.CommonLibrary.Entities.Documents.GetAllDocumentIdsQueryResultSet> getAllDocumentIdsQueryResult = Fenlalio.CommonLibrary.Entities.Documents.DocumentGenerated.Repository.GetAllDocumentIds(StartIndex, EndIndex);
                    
                    if (getAllDocumentIdsQueryResult != null && getAllDocumentIdsQueryResult.Count > 0)
                    {
                        return TransformToCustomList(getAllDocumentIdsQueryResult.Select(list => list.Id).ToList(), getAllDocumentIdsQueryResult.HasMoreEntities);
                    }
                    return new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                
                

                case "ImpExpConfig": 
                
                    Fenlalio.CommonLibrary.Entities.PagedList<Fenlalio.CommonLibrary.Entities.Importexport.GetAllImpExpConfigIdsQueryResultSet> getAllImpExpConfigIdsQueryResult = Fenlalio.CommonLibrary.Entities.Importexport.ImpExpConfigGenerated.Repository.GetAllImpExpConfigIds(StartIndex, EndIndex);
                    
                    if (getAllImpExpConfigIdsQueryResult != null && getAllImpExpConfigIdsQueryResult.Count > 0)
                    {
                        return TransformToCustomList(getAllImpExpConfigIdsQueryResult.Select(list => list.Id).ToList(), getAllImpExpConfigIdsQueryResult.HasMoreEntities);
                    }
                    return new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                
                

                case "Signature": 
                
                    Fenlalio.CommonLibrary.Entities.PagedList<Fenlalio.CommonLibrary.Entities.Documents.GetAllSignatureIdsQueryResultSet> getAllSignatureIdsQueryResult = Fenlalio.CommonLibrary.Entities.Documents.SignatureGenerated.Repository.GetAllSignatureIds(StartIndex, EndIndex);
                    
                    if (getAllSignatureIdsQueryResult != null && getAllSignatureIdsQueryResult.Count > 0)
                    {
                        return TransformToCustomList(getAllSignatureIdsQueryResult.Select(list => list.Id).ToList(), getAllSignatureIdsQueryResult.HasMoreEntities);
                    }
                    return new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                
                

                case "MessageTemplate": 
                
                    Fenlalio.CommonLibrary.Entities.PagedList<Fenlalio.CommonLibrary.Entities.Messages.GetAllMessageTemplateIdsQueryResultSet> getAllMessageTemplateIdsQueryResult = Fenlalio.CommonLibrary.Entities.Messages.MessageTemplateGenerated.Repository.GetAllMessageTemplateIds(StartIndex, EndIndex);
                    
                    if (getAllMessageTemplateIdsQueryResult != null && getAllMessageTemplateIdsQueryResult.Count > 0)
                    {
                        return TransformToCustomList(getAllMessageTemplateIdsQueryResult.Select(list => list.Id).ToList(), getAllMessageTemplateIdsQueryResult.HasMoreEntities);
                    }
                    return new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                
                

                case "ApplicationUserProfile": 
                
                    // This case follows the same pattern: the range goes to the repository
                    // unchanged, and only the Id column of each row is kept.
                    Fenlalio.CommonLibrary.Entities.PagedList<Fenlalio.CommonLibrary.Entities.AppProfiles.GetAllApplicationUserProfileIdsQueryResultSet> getAllApplicationUserProfileIdsQueryResult = Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfileGenerated.Repository.GetAllApplicationUserProfileIds(StartIndex, EndIndex);
                    
                    if (getAllApplicationUserProfileIdsQueryResult != null && getAllApplicationUserProfileIdsQueryResult.Count > 0)
                    {
                        return TransformToCustomList(getAllApplicationUserProfileIdsQueryResult.Select(list => list.Id).ToList(), getAllApplicationUserProfileIdsQueryResult.HasMoreEntities);
                    }
                    return new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                
                

                case "Language": 
                
                    // "Language" and "HorizontalLanguage" are separate cases with separate
                    // repositories. A prefix match is never done, so each name returns only its
                    // own ids.
                    Fenlalio.CommonLibrary.Entities.PagedList<Fenlalio.Translator.Entities.Core.GetAllLanguageIdsQueryResultSet> getAllLanguageIdsQueryResult = Fenlalio.Translator.Entities.Core.LanguageGenerated.Repository.GetAllLanguageIds(StartIndex, EndIndex);
                    
                    if (getAllLanguageIdsQueryResult != null && getAllLanguageIdsQueryResult.Count > 0)
                    {
                        return TransformToCustomList(getAllLanguageIdsQueryResult.Select(list => list.Id).ToList(), getAllLanguageIdsQueryResult.HasMoreEntities);
                    }
                    return new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                
                

                case "PlatformExternalItem": 
                
                    Fenlalio.CommonLibrary.Entities.PagedList<Fenlalio.CommonLibrary.Entities.Communications.GetAllPlatformExternalItemIdsQueryResultSet> getAllPlatformExternalItemIdsQueryResult = Fenlalio.CommonLibrary.Entities.Communications.PlatformExternalItemGenerated.Repository.GetAllPlatformExternalItemIds(StartIndex, EndIndex);
                    
                    if (getAllPlatformExternalItemIdsQueryResult != null && getAllPlatformExternalItemIdsQueryResult.Count > 0)
                    {
                        return TransformToCustomList(getAllPlatformExternalItemIdsQueryResult.Select(list => list.Id).ToList(), getAllPlatformExternalItemIdsQueryResult.HasMoreEntities);
                    }
                    return new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                
                

                case "JobReport": 
                
                    Fenlalio.CommonLibrary.Entities.PagedList<Fenlalio.CommonLibrary.Entities.Selfmonitoring.GetAllJobReportIdsQueryResultSet> getAllJobReportIdsQueryResult = Fenlalio.CommonLibrary.Entities.Selfmonitoring.JobReportGenerated.Repository.GetAllJobReportIds(StartIndex, EndIndex);
                    
                    if (getAllJobReportIdsQueryResult != null && getAllJobReportIdsQueryResult.Count > 0)
                    {
                        return TransformToCustomList(getAllJobReportIdsQueryResult.Select(list => list.Id).ToList(), getAllJobReportIdsQueryResult.HasMoreEntities);
                    }
                    return new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                
                

                case "BalancePoint": 
                
                    // This is the last listed case. Adding another object here also needs matching
                    // entries in GetSystemObjectClassName, and in GetSystemObjectSentenceCode when
                    // a sentence code applies.
                    Fenlalio.CommonLibrary.Entities.PagedList<Fenlalio.CommonLibrary.Entities.AppProfiles.GetAllBalancePointIdsQueryResultSet> getAllBalancePointIdsQueryResult = Fenlalio.CommonLibrary.Entities.AppProfiles.BalancePointGenerated.Repository.GetAllBalancePointIds(StartIndex, EndIndex);
                    
                    if (getAllBalancePointIdsQueryResult != null && getAllBalancePointIdsQueryResult.Count > 0)
                    {
                        return TransformToCustomList(getAllBalancePointIdsQueryResult.Select(list => list.Id).ToList(), getAllBalancePointIdsQueryResult.HasMoreEntities);
                    }
                    return new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                
                
                // No repository is called for an unknown name. NotImplementedException is thrown
                // before any query runs, including when the name is null.
                default :
                    throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Copies the projected ids into a new CustomList in their original order and copies the
        /// paging flag onto it. An empty input gives an empty list that still carries
        /// hasMoreEntities. The list must not be null, because the foreach would throw. Every
        /// caller above passes the output of ToList, which is never null.
        /// </summary>
        private static Fenlalio.CommonLibrary.Collections.CustomList<long> TransformToCustomList(System.Collections.Generic.List<long> list, bool hasMoreEntities)
        {
            Fenlalio.CommonLibrary.Collections.CustomList<long> documentList = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // The flag is set before any element is added, so the list carries the repository's
            // flag whether or not there are ids to copy.
            documentList.HasMoreEntities = hasMoreEntities;
            // Each element is added one by one rather than handing the source list over. The
            // returned CustomList therefore does not share storage with the list built by ToList.
            foreach (long element in list)
            {
                documentList.Add(element);
            }
            return documentList;
        }
        
        /// <summary>
        /// Gets the Sentence Code for the given system object
        /// </summary>
        /// <returns>Sentence Code for the system object</returns>
        public static string GetSystemObjectSentenceCode(string systemObjectName)
        {
            // Only the four Translator Core objects have a sentence code. A name accepted by the
            // other two lookups, such as "Message" or "Document", reaches the throw below.
            switch (systemObjectName)
            {
                case "Language":
                    // Each code is the class name from GetSystemObjectClassName with the leading
                    // "Fenlalio." and ".Entities" parts removed. For example,
                    // "Fenlalio.Translator.Entities.Core.Language" becomes
                    // "Translator.Core.Language". Renaming one side without the other breaks that
                    // correspondence.
                    return "Translator.Core.Language";
                // "SentenceGroup" maps to "Translator.Core.SentenceGroup".
                case "SentenceGroup":
                    return "Translator.Core.SentenceGroup";
                // "HorizontalLanguage" keeps its full object name in the code and is not shortened
                // to "Language". This keeps its code distinct from the plain Language entry.
                case "HorizontalLanguage":
                    return "Translator.Core.HorizontalLanguage";
                // "Sentence" maps to "Translator.Core.Sentence", so it is distinct from
                // "SentenceGroup" even though the two names share a prefix.
                case "Sentence":
                    return "Translator.Core.Sentence";
            }

            // The switch has no default, so every unmatched name ends here, including null and the
            // empty string. NotImplementedException is thrown with no message, the same as in the
            // other two lookups.
            throw new System.NotImplementedException();
        }
    }
}
