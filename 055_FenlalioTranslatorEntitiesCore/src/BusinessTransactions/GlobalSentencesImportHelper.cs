using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.Translator.Entities.Core;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Imports one XML group of global sentences into the master language, creating the sentence
    /// group, its sentences and their values when absent.
    /// </summary>
    public class GlobalSentencesImportHelper
    {
        #region Static Properties

        public static string PREFIX_GLOBAL_SENTENCE_CODE = "Global";
        public static string MASTER_LANGUAGE_CODE = "en-us";


        public static SentenceGroupTypeEnum GROUP_TYPE = SentenceGroupTypeEnum.Global;
        public static SentenceTypeEnum SENTENCE_TYPE = SentenceTypeEnum.GlobalText;

        #region Private Auxiliar Methods

        /// <summary>
        /// Reads the Group Code from the XML File
        /// </summary>
        /// <param name="globalSentenceGroupXML">The XML Document File</param>
        /// <returns>The Group Code</returns>
        public static string ReadGroupCodeFromXML(XmlDocument globalSentenceGroupXML)
        {
            string groupCode = "";

            // Throws when the root element has no Code attribute; the prefix is added below, so a
            // root Code of "Buttons" becomes the group code "Global.Buttons".
            groupCode = globalSentenceGroupXML.DocumentElement.Attributes["Code"].Value;

            return PREFIX_GLOBAL_SENTENCE_CODE + "." + groupCode;
        }

        /// <summary>
        /// Reads the Global Sentences from the XML as a Dictionary:
        /// Code --> Value
        /// </summary>
        /// <param name="globalSentenceGroupXML">The XML Document File</param>
        /// <returns>The MAsterValues in a Dictionary</returns>
        public static Dictionary<string, string> ReadGlobalSentencesFromXML(XmlDocument globalSentenceGroupXML)
        {
            Dictionary<string, string> globalSentences = new Dictionary<string, string>();

            // Only direct children of the root are read, so GlobalSentence elements nested deeper
            // are ignored.
            XmlNodeList nodeList = globalSentenceGroupXML.DocumentElement.ChildNodes;

            string key;
            string value;
            foreach (XmlNode node in nodeList)
            {
                // The element name must match exactly and is case-sensitive; comments, text and
                // other elements are skipped.
                if (node.Name.CompareTo("GlobalSentence") == 0)
                {
                    key = node.Attributes["Code"].Value;
                    value = node.Attributes["Value"].Value;
                    // Dictionary.Add throws on a repeated Code, so a file with duplicate sentence
                    // codes fails before anything is looked up or persisted.
                    globalSentences.Add(key, value);
                }
            }

            return globalSentences;
        }

        /// <summary>
        /// Creates a SentenceValue
        /// </summary>
        /// <param name="language">The Language</param>
        /// <param name="value">The Value</param>
        /// <returns>The created SentenceValue</returns>
        static SentenceValue CreateSentenceValue(Language language, string value)
        {
            SentenceValue sValue = new SentenceValue
            {
                Value = value,
                Language = language
            };

            return sValue;
        }

        /// <summary>
        /// Creates a Sentence
        /// </summary>
        /// <param name="sentenceGroup">The SentenceGroup</param>
        /// <param name="sentenceCode">The Sentence Key</param>
        /// <returns>The new Sentence</returns>
        static Sentence CreateSentence(SentenceGroup sentenceGroup, string sentenceCode)
        {
            Sentence sentence = new Sentence
            {
                Code = string.Format("{0}.{1}", sentenceGroup.Code, sentenceCode),
                Description = "Global Sentence inserted by Global Sentences Import Helper",
                SentenceType = SENTENCE_TYPE,
                Values = new EntityList<SentenceValue>()
            };

            return sentence;
        }

        /// <summary>
        /// Creates a SentenceGroup
        /// </summary>
        /// <param name="sentenceGroupCode">The Code of the Global SentenceGroup</param>
        /// <returns>The new SentenceGroup</returns>
        static SentenceGroup CreateSentenceGroup(string sentenceGroupCode)
        {
            SentenceGroup sg = new SentenceGroup
            {
                Code = sentenceGroupCode,
                Description = "Global Sentence Group inserted by Global Sentences Import Helper",
                GroupType = GROUP_TYPE,
                Sentences = new EntityList<Sentence>()
            };

            return sg;
        }

        #endregion

        #endregion

        /// <summary>
        /// Imports all the Global Sentences from a .xml File
        /// To be used carefully: The Sentences will be inserted, OR updated (i.e. a PersistManager will follow) in the Base 
        /// </summary>
        /// <param name="filepath">The Input File Path</param>
        public static void ImportGlobalSentencesFromFile(string filepath)
        {
            // File.ReadAllText detects the encoding from a byte order mark and otherwise reads
            // UTF-8.
            string rawxml = File.ReadAllText(filepath);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(rawxml);

            ImportGlobalSentencesFromXml(doc);
        }

        /// <summary>
        /// Imports all the Global Sentences from an XML document
        /// To be used carefully: The Sentences will be inserted, OR updated (i.e. a PersistManager will follow) in the Base 
        /// </summary>
        /// <param name="globalSentenceGroupXML">The Input XML</param>
        public static void ImportGlobalSentencesFromXml(XmlDocument globalSentenceGroupXML)
        {
            string fullSentenceGroupCode = ReadGroupCodeFromXML(globalSentenceGroupXML);
            var globalSentences = ReadGlobalSentencesFromXML(globalSentenceGroupXML);

            #region Retrieve Necessary Entities: SG, SG_Type, Languages, etc

            EntityList<SentenceGroup> sentenceGroupList = SentenceGroup.Repository.SentenceGroupGetByCode(new SentenceGroupGetByCodeQueryParameters { Code = fullSentenceGroupCode });
            // Several groups can share a code, so only the one whose type is Global is taken;
            // groups with the same code and another type are left alone.
            SentenceGroup sentenceGroup = sentenceGroupList == null ? null : sentenceGroupList.FirstOrDefault(g => g.GroupType == GROUP_TYPE);
            // Every imported value is written in this language; if no language has this code, the
            // null reaches CreateOrUpdateSentences and fails there on language.Id.
            Language masterLanguage = Language.Repository.GetByCode(MASTER_LANGUAGE_CODE);

            #region Check If SG (or SG.G) already exists, and create if not

            if (sentenceGroup == null)
            {
                sentenceGroup = CreateSentenceGroup(fullSentenceGroupCode);
            }

            #endregion

            #endregion

            // Changes are made only in memory here; nothing is stored until the Persist call
            // below.
            CreateOrUpdateSentences(globalSentences, sentenceGroup, masterLanguage);

            sentenceGroup.Persist(); // Persist Changes in the SG
        }


        /// <summary>
        /// Adds or updates one value per dictionary entry in the given language, matching sentences
        /// by full code and the GlobalText type; sentences absent from the dictionary are never
        /// removed.
        /// </summary>
        public static void CreateOrUpdateSentences(Dictionary<string, string> globalSentences, SentenceGroup sentenceGroup, Language language)
        {
            // Ensure initialization
            if (sentenceGroup.Sentences == null)
            {
                sentenceGroup.Sentences = new EntityList<Sentence>();
            }

            foreach (var pair in globalSentences)
            {
                #region 1. Get or Create the Sentence

                // tries to find the corresponding Sentence with that Code, in order to update it, if necessary
                // otherwise it creates a new Sentence
                Sentence sentence = sentenceGroup.Sentences.FirstOrDefault(s => s.Code.Equals(string.Format("{0}.{1}", sentenceGroup.Code, pair.Key)) && s.SentenceType == SENTENCE_TYPE);

                if (sentence == null)
                {
                    sentence = CreateSentence(sentenceGroup, pair.Key);
                    sentenceGroup.Sentences.Add(sentence);
                }

                #endregion

                #region 2. Get or Create the SentenceValue (i.e. within 'sentence')

                // i) Ensure initialization
                if (sentence.Values == null)
                {
                    sentence.Values = new EntityList<SentenceValue>();
                }

                // Matches by LanguageId, which for a value created in this run is never set,
                // because CreateSentenceValue sets only the Language reference.
                var oldSentenceValue = sentence.Values.FirstOrDefault(sv => sv.LanguageId == language.Id);
                if (oldSentenceValue == null)
                {
                    // i) Create new SentenceValue
                    oldSentenceValue = CreateSentenceValue(language, pair.Value);

                    sentence.Values.Add(oldSentenceValue);
                }
                else
                {
                    // ii) Update SentenceValue

                    if (oldSentenceValue.Value != null && oldSentenceValue.Value.Equals(pair.Value))
                    {
                        // This only skips the rest of the current entry; the loop goes on with the
                        // next sentence.
                        continue;
                    }
                    else
                    {
                        oldSentenceValue.Value = pair.Value;
                    }
                }

                #endregion
            }
        }
    }
}
