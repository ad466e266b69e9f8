/*
 * Builds translatable sentences from a named resource definition and stores them in bulk.
 * ExecuteInternal picks the master language and loads the resource. It preloads every existing
 * ResourceItem sentence and finds or creates the "Resource" sentence group. The Process* methods
 * then walk menu areas, quick-access links, three fixed buttons and credit queues. Each builds a
 * code and passes it to ProcessSentence, which reuses an existing sentence or creates a new one
 * plus its master-language value, in two shared in-memory lists. Finally the group, sentences and
 * values are saved, the two lists in batches of at most 1000.
 */
using System;
using System.Configuration;
using System.Linq;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.ResourceConfiguration;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using AlneDex.Archive.Client;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Generated base that fixes the transaction name "Translator.Core.ResourceSentencesImport" and
    /// holds Input, Output and credit handling; the work itself is in the concrete subclass's
    /// ExecuteInternal.
    /// </summary>
    public abstract class ResourceSentencesImportBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors
        public ResourceSentencesImportBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.ResourceSentencesImport", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public ResourceSentencesImportBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #endregion

        public ResourceSentencesImportBusinessTransactionInput Input { get; set; }

        public ResourceSentencesImportBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement()
        {
            // When no credit detail was supplied, the transaction's UniqueId is used so the credit
            // event still carries an identifier; the event name is the transaction name plus
            // "Event".
            string creditDetail = string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail;
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, creditDetail);
        }
    }

    public class ResourceSentencesImportBusinessTransaction : ResourceSentencesImportBusinessTransactionGenerated
    {
        #region Constructors
        public ResourceSentencesImportBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Child-transaction constructor: takes only the parent's application, session and process
        /// context.
        /// </summary>
        public ResourceSentencesImportBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public ResourceSentencesImportBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion

        
        #region ExecuteInternal
        protected override void ExecuteInternal()
        {
            // Output is created before any work; its type carries no data.
            Output = new ResourceSentencesImportBusinessTransactionOuput();

            // Falls back to "en" when the MasterLanguageCode setting is absent, empty or
            // whitespace.
            string masterLanguageCode = "en";
            if (!string.IsNullOrWhiteSpace(ConfigurationManager.AppSettings["MasterLanguageCode"]))
            {
                masterLanguageCode = ConfigurationManager.AppSettings["MasterLanguageCode"];
            }

            // Every new SentenceValue is written in this language; it is passed to each Process*
            // method as enUs whatever code was configured.
            var masterLanguage = LanguageGenerated.Repository.GetByCode(masterLanguageCode);

            //Init Sentences
            var resourceLoaded = Fenlalio.CommonLibrary.MetaModels.Helpers.ResourceHelper.GetResource(Input.ResourceName);
            var sentenceGroups = new EntityList<SentenceGroup>();
            // Receives one master-language value per newly created sentence; saved last.
            var sentenceValues = new EntityList<SentenceValue>();
            
            // Preloading all ResourceItem sentences lets ProcessSentence find existing ones in
            // memory by code instead of querying per item. Every sentence in this list, touched or
            // not, is saved again at the end.
            var sentences = SentenceGenerated.Repository.SentenceGetByType(SentenceTypeEnum.ResourceItem);

            //GROUP
            string groupCode = "Resource";

            // Reuses the first group with code "Resource" if one exists; otherwise a new
            // Resource-type group is built in memory and saved after processing.
            var group = SentenceGroupGenerated.Repository.SentenceGroupGetByCode(new SentenceGroupGetByCodeQueryParameters { Code = groupCode }).FirstOrDefault();
            if (group == null)
            {
                group = ProcessGroup(groupCode, "Resource definitions", SentenceGroupTypeEnum.Resource, sentenceGroups);
            }

            // All steps append to the same sentences and values lists. A code produced twice, by
            // two steps or twice within one, yields one sentence and one value, with the first
            // call's texts kept.
            ProcessMenuAreas(masterLanguage, resourceLoaded, sentenceValues, sentences, groupCode, group);
            ProcessQuickAccessLinks(masterLanguage, resourceLoaded, sentenceValues, sentences, group);
            ProcessAdditionalButtons(masterLanguage, resourceLoaded, sentenceValues, sentences, groupCode, group);
            ProcessCreditQueues(masterLanguage, resourceLoaded, sentenceValues, sentences, groupCode, group);
            //Save
            SaveSentenceGroup(group);
            // Saved after the group and before the values, following the references: sentences
            // point at the group, values at their sentence.
            SaveSentences(sentences);
            SaveSentenceValues(sentenceValues);
        }

        /// <summary>
        /// Adds three fixed entries, e.g. "Resource.Fixed.Home", whose description and
        /// master-language text are the same literal; resourceLoaded is not read here.
        /// </summary>
        private void ProcessAdditionalButtons(Language enUs, Resource resourceLoaded, EntityList<SentenceValue> values, EntityList<Sentence> sentences, string groupCode, SentenceGroup group)
        {
            ProcessSentence(string.Format("{0}.Fixed.Home", groupCode), "Home", SentenceTypeEnum.ResourceItem, "Home", sentences, values, enUs, group);
            ProcessSentence(string.Format("{0}.Fixed.MoreOptions", groupCode), "Options", SentenceTypeEnum.ResourceItem, "Options", sentences, values, enUs, group);
            ProcessSentence(string.Format("{0}.Fixed.StaticConfiguration", groupCode), "Configuration", SentenceTypeEnum.ResourceItem, "Configuration", sentences, values, enUs, group);
        }

        private void ProcessQuickAccessLinks(Language enUs, Resource resourceLoaded, EntityList<SentenceValue> values, EntityList<Sentence> sentences, SentenceGroup group)
        {
            // Runs only when the resource's QuickAcessAreas collection is non-null and non-empty;
            // the loop then iterates QuickAcessLinks.
            if (resourceLoaded.ResourceItems.QuickAcessAreas != null && resourceLoaded.ResourceItems.QuickAcessAreas.Count > 0)
            {
                string sentenceCodeName;
                foreach (QuickAccessLinkElement quickAccessLink in resourceLoaded.ResourceItems.QuickAcessLinks)
                {
                    // The prefix is the literal "Resource." rather than groupCode; e.g. a link
                    // named Reports gives code "Resource.QuickAccessLinks.Reports" with
                    // description "Reports Quick Access Link".
                    sentenceCodeName = string.Format("Resource.QuickAccessLinks.{0}", quickAccessLink.Name);
                    ProcessSentence(sentenceCodeName, string.Format("{0} Quick Access Link", quickAccessLink.Name), SentenceTypeEnum.ResourceItem, quickAccessLink.FallbackLabel, sentences, values, enUs, group);
                }
            }
        }

        /// <summary>
        /// Walks the menu tree three levels deep: one sentence per area, two per menu group and one
        /// per item, each using FallbackLabel as the master-language text except the group
        /// "_Description" entries.
        /// </summary>
        private void ProcessMenuAreas(Language enUs, Resource resourceLoaded, EntityList<SentenceValue> values, EntityList<Sentence> sentences, string groupCode, SentenceGroup group)
        {
            //LEVEL 1 - Need translation
            //Cada descrição
            //Cada FallbackLabel
            foreach (MenuAreaElement menuArea in resourceLoaded.ResourceItems.MenuAreas)
            {
                // Area code is "<groupCode>.<area>", e.g. "Resource.Sales".
                ProcessSentence(string.Format("{0}.{1}", groupCode, menuArea.Name), menuArea.Description, SentenceTypeEnum.ResourceItem, menuArea.FallbackLabel, sentences, values, enUs, group);

                //LEVEL 2 - Need translation
                //Cada descrição
                //Cada FallbackLabel
                foreach (MenuElement menuGroup in menuArea.MenuGroups)
                {
                    // Static-configuration groups use the fixed segment "StaticConfigurationTop"
                    // instead of the area name. The same group name under different areas
                    // therefore maps to one code, and only its first occurrence creates a
                    // sentence.
                    if (menuGroup.IsStaticConfigurationMenuGroup)
                    {
                        ProcessSentence(string.Format("{0}.{1}.{2}", groupCode, "StaticConfigurationTop", menuGroup.Name), menuGroup.Description, SentenceTypeEnum.ResourceItem, menuGroup.FallbackLabel, sentences, values, enUs, group);
                        // Companion "_Description" sentence: its master text is the group's
                        // Description, or FallbackLabel when Description is null; an empty
                        // Description is kept as is.
                        ProcessSentence(string.Format("{0}.{1}.{2}_Description", groupCode, "StaticConfigurationTop", menuGroup.Name), menuGroup.Description, SentenceTypeEnum.ResourceItem, menuGroup.Description == null ? menuGroup.FallbackLabel : menuGroup.Description, sentences, values, enUs, group);
                    }
                    else
                    {
                        ProcessSentence(string.Format("{0}.{1}.{2}", groupCode, menuArea.Name, menuGroup.Name), menuGroup.Description, SentenceTypeEnum.ResourceItem, menuGroup.FallbackLabel, sentences, values, enUs, group);
                        ProcessSentence(string.Format("{0}.{1}.{2}_Description", groupCode, menuArea.Name, menuGroup.Name), menuGroup.Description, SentenceTypeEnum.ResourceItem, menuGroup.Description == null ? menuGroup.FallbackLabel : menuGroup.Description, sentences, values, enUs, group);
                    }

                    //LEVEL 3 - Need translation
                    //Cada description
                    //Cada FallbackLabel
                    foreach (ItemElement menuItem in menuGroup.Items)
                    {
                        // Items follow their group's naming, e.g. area Sales, group Orders, item
                        // New gives "Resource.Sales.Orders.New"; the empty description is stored
                        // as null.
                        if (menuGroup.IsStaticConfigurationMenuGroup)
                        {
                            ProcessSentence(string.Format("{0}.{1}.{2}.{3}", groupCode, "StaticConfigurationTop", menuGroup.Name, menuItem.Name), string.Empty, SentenceTypeEnum.ResourceItem, menuItem.FallbackLabel, sentences, values, enUs, group);
                        }
                        else
                        {
                            ProcessSentence(string.Format("{0}.{1}.{2}.{3}", groupCode, menuArea.Name, menuGroup.Name, menuItem.Name), string.Empty, SentenceTypeEnum.ResourceItem, menuItem.FallbackLabel, sentences, values, enUs, group);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The guard checks the loaded resource's own CreditQueues, but the queues iterated come
        /// from GetSystemResourceCreditQueues for the resource name.
        /// </summary>
        private void ProcessCreditQueues(Language enUs, Resource resourceLoaded, EntityList<SentenceValue> values, EntityList<Sentence> sentences, string groupCode, SentenceGroup group)
        {
            if (resourceLoaded.CreditQueues != null && resourceLoaded.CreditQueues.Count > 0)
            {
                var creditQueus = Fenlalio.CommonLibrary.MetaModels.Helpers.ResourceHelper.GetSystemResourceCreditQueues(resourceLoaded.Name);
                string sentenceCodeName;
                foreach (CreditQueueElement creditQueue in creditQueus)
                {
                    // E.g. a queue named Priority gives "CreditQueueSentence_Priority", used as
                    // both code and description.
                    sentenceCodeName = string.Format("{0}{1}", "CreditQueueSentence_", creditQueue.Name);
                    // LovItemLabel is not ResourceItem, so ProcessSentence also checks the
                    // repository for an existing sentence of this type before creating one.
                    ProcessSentence(sentenceCodeName, sentenceCodeName, SentenceTypeEnum.LovItemLabel, creditQueue.Name, sentences, values, enUs, group);
                }
            }
        }

        /// <summary>
        /// Save Sentence Group
        /// </summary>
        /// <param name="group"></param>
        private void SaveSentenceGroup(SentenceGroup group)
        {
            SentenceGroupGenerated.Repository.Save(group);
        }

        /// <summary>
        /// Save Sentences (with 1000 records limit)
        /// </summary>
        /// <param name="sentences"></param>
        private void SaveSentences(EntityList<Sentence> sentences)
        {
            // Up to 1000 items are saved in a single call; larger lists go in consecutive chunks
            // of 1000.
            if (sentences.Count > 1000)
            {
                // Number of chunks, rounded up: 2500 items give 2, plus 1 for the remainder of
                // 500, so 3.
                int factor = sentences.Count / 1000;
                if (sentences.Count % 1000 > 0)
                {
                    factor++;
                }

                for (int i = 0; i < factor; i++)
                {
                    int _start = i * 1000 - 0;
                    int _end = (i + 1) * 1000 - 0;
                    
                    int _quantity = 1000;

                    // Only the last chunk can overrun. For 2500 items, chunk 2 has _end 3000, so
                    // _quantity becomes 1000 - 500 = 500 and GetRange(2000, 500) stays inside the
                    // list.
                    if (_end > sentences.Count)
                    {
                        _quantity -= (_end - sentences.Count);
                    }

                    // Each chunk is wrapped in a new EntityList and saved by its own repository
                    // call.
                    var range = new EntityList<Sentence>(sentences.GetRange(_start, _quantity));

                    SentenceGenerated.Repository.Save(range);
                }
            }
            else
            {
                SentenceGenerated.Repository.Save(sentences);
            }
        }

        /// <summary>
        /// Save Sentence Values (with 1000 records limit)
        /// </summary>
        /// <param name="values"></param>
        private void SaveSentenceValues(EntityList<SentenceValue> values)
        {
            // Same chunking as SaveSentences, at most 1000 values per repository call: 1001 values
            // give factor 2, saved as 1000 and then GetRange(1000, 1).
            if (values.Count > 1000)
            {
                int factor = values.Count / 1000;
                if (values.Count % 1000 > 0)
                {
                    factor++;
                }

                for (int i = 0; i < factor; i++)
                {
                    int _start = i * 1000 - 0;
                    int _end = (i + 1) * 1000 - 0;

                    int _quantity = 1000;

                    if (_end > values.Count)
                    {
                        _quantity -= (_end - values.Count);
                    }

                    var range = new EntityList<SentenceValue>(values.GetRange(_start, _quantity));

                    SentenceValueGenerated.Repository.Save(range);
                }
            }
            else
            {
                SentenceValueGenerated.Repository.Save(values);
            }
        }

        
        /// <summary>
        /// Builds a group in memory only and registers it in groups; a null or empty description
        /// becomes a single space.
        /// </summary>
        private SentenceGroup ProcessGroup(string code, string description, SentenceGroupTypeEnum groupType, EntityList<SentenceGroup> groups)
        {
            SentenceGroup group = new SentenceGroup
            {
                Code = code,
                Description = string.IsNullOrEmpty(description) ? " " : description,
                GroupType = groupType
            };
            groups.Add(group);
            return group;
        }

        /// <summary>
        /// Finds or creates the sentence for code. The in-memory list is searched first, by code
        /// alone. For types other than ResourceItem, the repository is then queried by code and
        /// type, since the preloaded list holds only ResourceItem sentences.
        /// </summary>
        private void ProcessSentence(string code, string description, SentenceTypeEnum sentenceType, string masterLanguageValue, EntityList<Sentence> sents, EntityList<SentenceValue> values, Language masterLanguage, SentenceGroup group = null)
        {
            Sentence sentence = sents.FirstOrDefault(inList => inList.Code == code);
            if (sentence == null)
            {
                if (sentenceType != SentenceTypeEnum.ResourceItem)
                {
                    sentence = SentenceGenerated.Repository.GetByCode(code, sentenceType);

                }
                // Not found anywhere: create it as NeedTranslation in the given group, plus one
                // SentenceValue in the master language holding masterLanguageValue.
                if (sentence == null)
                {
                    // The literal text "NULL" as master value leaves MvcValue null, while the
                    // SentenceValue below still receives the text unchanged; an empty description
                    // becomes null.
                    sentence = new Sentence
                    {
                        Code = code,
                        Description = string.IsNullOrEmpty(description) ? null : description,
                        SentenceType = sentenceType,
                        State = SentenceStateEnum.NeedTranslation,
                        Group = group,
                        MvcValue = masterLanguageValue != "NULL" ? masterLanguageValue : null
                    };
                    sents.Add(sentence);

                    values.Add(new SentenceValue
                    {
                        Sentence = sentence,
                        Value = masterLanguageValue,
                        Language = masterLanguage
                    });
                }
                else
                {
                    // A sentence found in the repository is added to the list so later calls with
                    // the same code find it in memory and it is saved with the rest; no new value
                    // is created for it.
                    sents.Add(sentence);
                }
            }            

            // Every sentence reached here, found or created, gets the current package version, so
            // a repeated code is stamped again but not duplicated.
            if (sentence != null)
            {
                sentence.DeployPackageVersion = CommonSettings.CurrentPackageVersion;
            }            
        }
        #endregion
    }

    public class ResourceSentencesImportBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Name passed to ResourceHelper.GetResource to load the definition to import.
        /// </summary>
        public string ResourceName { get; set; }

        public ResourceSentencesImportBusinessTransactionInputGenerated()
        {
        }
    }

    public class ResourceSentencesImportBusinessTransactionInput : ResourceSentencesImportBusinessTransactionInputGenerated
    {
        public ResourceSentencesImportBusinessTransactionInput()
        {
        }
    }

    /// <summary>
    /// Adds nothing to the base output; the import's effect is the saved data.
    /// </summary>
    public class ResourceSentencesImportBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public ResourceSentencesImportBusinessTransactionOuputGenerated()
        {
        }
    }

    public class ResourceSentencesImportBusinessTransactionOuput : ResourceSentencesImportBusinessTransactionOuputGenerated
    {
        public ResourceSentencesImportBusinessTransactionOuput()
        {
        }
    }
}
