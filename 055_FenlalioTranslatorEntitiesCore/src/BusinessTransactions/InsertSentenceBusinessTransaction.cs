/*
 * Inserts a translatable sentence together with its first value. When the translator setting is
 * on, ExecuteInternal resolves a language and a sentence group, persists a new Sentence in that
 * group, then persists a SentenceValue linking the sentence and language, and returns the stored
 * text. The order matters, because each insert needs the Id produced by the lookup or insert
 * before it. Language lookups fall back to the MasterLanguageCode setting or en-us. Group lookups
 * fall back to a Dynamic group, which is created on demand.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    using System.Linq;
    using System.Configuration;

    using Fenlalio.CommonLibrary.EntitiesBase;
    using CommonLibrary.Common;
    using CommonLibrary.Entities.Events;
    using CommonLibrary.Entities;
    using CommonLibrary.Helpers;

    public class InsertSentenceBusinessTransaction : InsertSentenceBusinessTransactionGenerated
	{
		public InsertSentenceBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
						:base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

        public InsertSentenceBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public InsertSentenceBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
						:base(btName, applicationInfo,  sessionInfo,  processInfo, isBillable)
		{
			SetEventInfo();
		}


		protected override void ExecuteInternal()
		{
            // Output is created before the setting check, so a disabled translator still returns
            // an Output, with ValueSaved null.
            Output = new InsertSentenceBusinessTransactionOuput();

            // When RunTranslator is false, nothing is validated or stored.
            if (CommonSettings.RunTranslator)
            {
                // Code and value must be non-null, while null or empty language and group codes
                // trigger the fallbacks. The language is resolved before the group, so a missing
                // language throws before any Dynamic group can be created.
                if (Input != null && Input.SentenceCode != null && Input.SentenceValue != null)
                {
                    // Search language
                    var language = GetLanguage(this.Input.LanguageCode);

                    // Search group
                    var group = GetSentenceGroup(this.Input.SentenceGroupCode);

                    // Insert into Sentence
                    var sentence = InsertSentence(this.Input.SentenceCode, this.Input.SentenceType, group.Id);

                    // Insert into Sentence Value
                    var savedValue = InsertSentenceValue(this.Input.SentenceValue, sentence.Id, language.Id);

                    // Returns the value as held by the persisted entity.
                    Output.ValueSaved = savedValue.Value;
                }
                else
                {
                    // Thrown when Input itself, its code or its value is null; no parameter name
                    // is given.
                    throw new ArgumentNullException();
                }
            }
		}

	    /// <summary>
	    /// Gets Language by codes.
	    /// </summary>
	    /// <param name="languageCode">Language Code</param>
	    /// <returns>Language</returns>
	    public static Language GetLanguage(string languageCode)
	    {
	        // Looks up the given code first, then the configured master code, and throws only if
	        // both fail; for example, an unknown code with no MasterLanguageCode setting retries
	        // with en-us.
	        Language language = null;

	        // A null or empty code skips the first lookup and goes straight to the fallback.
	        if (!string.IsNullOrEmpty(languageCode))
	        {
	            // Get by Code
                language = LanguageGenerated.Repository.GetByCode(languageCode);
	        }

	        if (language == null)
            {
                // Only a missing MasterLanguageCode setting falls back to en-us; any value that is
                // present is used as given.
                string defLang = ConfigurationManager.AppSettings["MasterLanguageCode"] == null ? "en-us" : ConfigurationManager.AppSettings["MasterLanguageCode"];
                language = LanguageGenerated.Repository.GetByCode(defLang);
	        }

	        if (language != null)
	        {
	            return language;
	        }

	        // This NullReferenceException signals that neither the requested nor the fallback code
	        // exists.
	        throw new NullReferenceException("Language not found in Database.");
	    }

	    /// <summary>
	    /// Gets Sentence Group.
	    /// </summary>
	    /// <param name="groupCode">Group Code</param>
	    /// <returns>Sentence Group</returns>
	    public static SentenceGroup GetSentenceGroup(string groupCode)
	    {
	        // Follows the same pattern as GetLanguage: it tries the requested code, then the
	        // Dynamic group, and creates that group when it is absent.
	        SentenceGroup group = null;

	        if (!string.IsNullOrEmpty(groupCode))
	        {
	            var qp = new SentenceGroupGetByCodeQueryParameters()
	            {
	                Code = groupCode
	            };

	            // The code query can return several rows; only the first is used.
	            var gList = SentenceGroupGenerated.Repository.SentenceGroupGetByCode(qp);

	            if (gList != null)
	            {
	                // FirstOrDefault leaves group null when the list is empty, which sends control
	                // to the fallback.
	                group = gList.FirstOrDefault();
	            }
	        }

	        if (group == null)
	        {
	            // These are the fallback group code and the Global type used if the group has to
	            // be created.
	            const string groupDefCode = "Dynamic";
	            const SentenceGroupTypeEnum groupDefType = SentenceGroupTypeEnum.Global;

                var qp = new SentenceGroupGetByCodeQueryParameters()
                {
                    Code = groupDefCode
                };

                var gList = SentenceGroupGenerated.Repository.SentenceGroupGetByCode(qp);

                // An existing Dynamic group is reused; only a null or empty result leads to an
                // insert.
                if (gList != null && gList.Count > 0)
	            {
	                group = gList.FirstOrDefault();
	            }
                else
	            {
                    // Returns the newly persisted group, whose Id the caller then uses for the
                    // sentence.
                    group = InsertDynamicSentenceGroup(groupDefCode, groupDefType);
	            }
	        }

	        if (group != null)
	        {
	            return group;
	        }

	        throw new NullReferenceException("Sentence Group not found. Code '" + groupCode + "'");
	    }

	    /// <summary>
	    /// Inserts a SentenceGroup.
	    /// </summary>
	    /// <param name="code">Code of the SentenceGroup</param>
	    /// <param name="type">Type of the SentenceGroup</param>
	    /// <returns>Inserted SentenceGroup</returns>
	    public static SentenceGroup InsertDynamicSentenceGroup(string code, SentenceGroupTypeEnum type)
	    {
            var sentenceGroup = new SentenceGroup();

            sentenceGroup.Code = code;
            sentenceGroup.GroupType = type;
	        // Every group created here gets this fixed description.
	        sentenceGroup.Description = "Inserted by runtime request for translation";

            // Persist runs before returning, because the caller reads the group's Id next.
            sentenceGroup.Persist();

	        return sentenceGroup;
	    }

        /// <summary>
        /// Inserts a Sentence.
        /// </summary>
        /// <param name="code">Code of the Sentence</param>
        /// <param name="sentenceType">Type of the Sentence</param>
        /// <param name="sentenceGroupId">SentenceGroup PrimaryKey</param>
        /// <returns>Inserted Sentence</returns>
	    public static Sentence InsertSentence(string code, SentenceTypeEnum sentenceType, long sentenceGroupId)
	    {
	        // Builds the sentence with a fixed description and the resolved group's Id.
	        var sentence = new Sentence();

	        sentence.Code = code;
	        sentence.SentenceType = sentenceType;
	        sentence.Description = "Inserted by runtime request to translation";
	        sentence.GroupId = sentenceGroupId;

            // Persisted before returning, so its Id can key the value insert that follows.
            sentence.Persist();

	        return sentence;
	    }

	    /// <summary>
	    /// Inserts a SentenceValue.
	    /// </summary>
	    /// <param name="value">Value of the SentenceValue</param>
	    /// <param name="sentenceId">Sentence PrimaryKey</param>
	    /// <param name="languageId">Language PrimaryKey</param>
	    /// <returns>Inserted SentenceValue</returns>
	    public static SentenceValue InsertSentenceValue(string value, long sentenceId, long languageId)
	    {
	        var sentenceValue = new SentenceValue();

	        // The value row ties the text to both the new sentence and the resolved language by
	        // Id.
	        sentenceValue.Value = value;
	        sentenceValue.SentenceId = sentenceId;
	        sentenceValue.LanguageId = languageId;

            // Persisted last, after the sentence exists, because it refers to the sentence's Id.
            sentenceValue.Persist();

	        return sentenceValue;
	    }






	}
}
