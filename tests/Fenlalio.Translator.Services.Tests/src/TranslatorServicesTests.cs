// The Translator services (068) end to end, as the service host calls them: request messages,
// CoreService / GlobalsearchService, their adapters, 055's business transactions and repositories and
// the PostgreSQL functions of database/55_translator.sql, back to the response messages. Codes carry
// a Guid so that runs on the same database do not meet.
using System;
using System.Configuration;
using System.Data.Common;
using System.Linq;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Globalsearch;
using Fenlalio.Translator.Services.Implementation.Core;
using Fenlalio.Translator.Services.Implementation.Globalsearch;
using NUnit.Framework;

namespace Fenlalio.Translator.Services.Tests
{
    [TestFixture]
    public class TranslatorServicesTests
    {
        /// <summary>
        /// Ten hex digits of a new Guid, set before each test; every code and name a test creates
        /// contains it, and the searches filter on it so rows of earlier runs do not match.
        /// </summary>
        private string run;

        [SetUp]
        public void NewCodes()
        {
            run = Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        [Test]
        public void LanguagesAreCreatedReadByCodeAndFoundBySearch()
        {
            CreateLanguages("en-" + run, "pt-" + run);

            // CreateLanguages names each language "Language " plus its code, which is what the
            // read must return.
            var read = new CoreService().GetLanguageByCode(new GetLanguageByCodeRequestMessage(Info()) { Code = "pt-" + run }).QueryResult;
            Assert.AreEqual("Language pt-" + run, read.Name);

            // Name = run matches both languages since both names contain it; AreEquivalent ignores
            // the order they come in.
            var found = new CoreService().LanguageSearch(new LanguageSearchRequestMessage(Info())
                { QueryParameters = new LanguageSearchQueryParametersDataContract { Name = run } }).QueryResult.Items;
            CollectionAssert.AreEquivalent(new[] { "en-" + run, "pt-" + run }, found.Select(l => l.Code).ToArray());
        }

        // The indexed search orders and pages by its OrderParam: the language edited last comes first
        // under VersionDateDESC (never-edited ones after it), and page 2 of NameASC goes on where page 1 ends.
        [Test]
        public void TheLanguageSearchOrdersAndPagesByItsOrderParam()
        {
            // The ids follow the order of the codes, so ids[2] is the "b-" language, the one
            // updated next.
            long[] ids = CreateLanguages("c-" + run, "a-" + run, "b-" + run);
            var update = new CUDLanguageRequestMessage(Info()) { EntitiesToUpdate = new CustomListDataContract<LanguageUpdateDataContract>() };
            // Only b is edited, with VersionNumber 1; the expected VersionDateDESC order puts b
            // first and the never-edited c and a after it, in the order they were created.
            update.EntitiesToUpdate.Add(new LanguageUpdateDataContract { Id = ids[2], Code = "b-" + run, Name = "Language b-" + run, VersionNumber = 1 });
            new CoreService().CUDLanguage(update);

            Assert.AreEqual(new[] { "b-" + run, "c-" + run, "a-" + run }, SearchLanguages(LanguageIndexedSearchOrderParamDataContract.VersionDateDESC, 1, 10));
            // NameASC sorts "Language a-", "Language b-", "Language c-"; indices 1 to 2 give a and
            // b, so indices are 1-based and inclusive.
            Assert.AreEqual(new[] { "a-" + run, "b-" + run }, SearchLanguages(LanguageIndexedSearchOrderParamDataContract.NameASC, 1, 2));
            // Indices 3 to 4 reach past the three languages and give only c, the third by name.
            Assert.AreEqual(new[] { "c-" + run }, SearchLanguages(LanguageIndexedSearchOrderParamDataContract.NameASC, 3, 4));
        }

        /// <summary>
        /// Returns the codes in the order the service gives them, so the callers' AreEqual checks
        /// order as well as content.
        /// </summary>
        private string[] SearchLanguages(LanguageIndexedSearchOrderParamDataContract order, long start, long end)
        {
            var request = new LanguageIndexedSearchRequestMessage(Info()) { QueryParameters = new LanguageIndexedSearchQueryParametersDataContract
                { Name = run, OrderParam = order, StartIdx = start, EndIdx = end } };
            return new CoreService().LanguageIndexedSearch(request).QueryResult.Items.Select(l => l.Code).ToArray();
        }

        // The language management model's ActiveLanguages and InactiveLanguages perspectives list only
        // the languages in that state.
        [Test]
        public void TheActiveAndInactiveLanguagesPerspectivesListOnlyTheLanguagesInThatState()
        {
            // One active and one inactive language in a single request, so each perspective has
            // exactly one candidate among this run's rows.
            var request = new CUDLanguageRequestMessage(Info()) { EntitiesToCreate = new CustomListDataContract<LanguageCreateDataContract>() };
            request.EntitiesToCreate.Add(new LanguageCreateDataContract { Code = "on-" + run, Name = "Language on-" + run, ActivationState = BaseStateDataContract.Active });
            request.EntitiesToCreate.Add(new LanguageCreateDataContract { Code = "off-" + run, Name = "Language off-" + run, ActivationState = BaseStateDataContract.Inactive });
            new CoreService().CUDLanguage(request);

            Assert.AreEqual(new[] { "on-" + run }, LanguagesOfPerspective("ActiveLanguages"));
            Assert.AreEqual(new[] { "off-" + run }, LanguagesOfPerspective("InactiveLanguages"));
        }

        private string[] LanguagesOfPerspective(string perspective)
        {
            // The perspective is chosen by name, and its initial search is limited to this run's
            // languages and the first ten rows; the list is read from MatchingResult.
            var request = new InitLanguageManagementModelRequestMessage(Info()) { PerpectiveName = perspective,
                InitialSearchParameters = new LanguageIndexedSearchQueryParametersDataContract { Name = run, StartIdx = 1, EndIdx = 10 } };
            return new CoreService().InitLanguageManagementModel(request).MatchingResult.Items.Select(l => l.Code).ToArray();
        }

        // The Code column refuses an empty code, as the language's own validation checks only for none.
        [Test]
        public void ALanguageWithAnEmptyCodeIsRefusedByTheDatabase()
        {
            // CreateLanguages("") sends one language with an empty code; the failure comes back as
            // a FaultException whose string Detail carries the database's error, checked only for
            // the code it reports.
            var fault = Assert.Throws<FaultException<string>>(() => CreateLanguages(""));
            StringAssert.Contains("23514", fault.Detail);
        }

        [Test]
        public void SentenceValuesAreReadByLanguageAndCountedByTheStatistics()
        {
            long[] languages = CreateLanguages("en-" + run, "pt-" + run);
            // Group, sentence and values are made in this order because each needs the id created
            // by the step before it, taken from CreatedEntities[0].
            var groupRequest = new CUDSentenceGroupRequestMessage(Info()) { EntitiesToCreate = new CustomListDataContract<SentenceGroupCreateDataContract>() };
            groupRequest.EntitiesToCreate.Add(new SentenceGroupCreateDataContract { Code = "G" + run });
            long group = new CoreService().CUDSentenceGroup(groupRequest).CreatedEntities[0].Id;
            var sentenceRequest = new CUDSentenceRequestMessage(Info()) { EntitiesToCreate = new CustomListDataContract<SentenceCreateDataContract>() };
            sentenceRequest.EntitiesToCreate.Add(new SentenceCreateDataContract { Code = "S" + run, GroupId = group });
            long sentence = new CoreService().CUDSentence(sentenceRequest).CreatedEntities[0].Id;
            var valueRequest = new CUDSentenceValueRequestMessage(Info()) { EntitiesToCreate = new CustomListDataContract<SentenceValueCreateDataContract>() };
            // One value per language, so each language ends with exactly one translation.
            valueRequest.EntitiesToCreate.Add(new SentenceValueCreateDataContract { SentenceId = sentence, LanguageId = languages[0], Value = "Hello" });
            valueRequest.EntitiesToCreate.Add(new SentenceValueCreateDataContract { SentenceId = sentence, LanguageId = languages[1], Value = "Ola" });
            new CoreService().CUDSentenceValue(valueRequest);

            // Read by sentence code and language code rather than by ids, so the lookup by codes
            // is tested too.
            var value = new CoreService().GetSentenceValue(new GetSentenceValueRequestMessage(Info()) { Code = "S" + run, LanguageCode = "pt-" + run }).Value;
            Assert.AreEqual("Ola", value.Value);
            var found = new CoreService().SentenceSearch(new SentenceSearchRequestMessage(Info())
                { QueryParameters = new SentenceSearchQueryParametersDataContract { Code = run } }).QueryResult.Items;
            // Searching Code = run finds exactly the one sentence this test made.
            Assert.AreEqual(new[] { sentence }, found.Select(s => s.Id).ToArray());

            // Empty query parameters count all languages, so each language is picked out by its
            // code among the results.
            var counts = new CoreService().CountTranslations(new CountTranslationsRequestMessage(Info())
                { QueryParameters = new CountTranslationsQueryParametersDataContract() }).QueryResult.Items;
            Assert.AreEqual(1, counts.Single(c => c.LanguageCode == "en-" + run).CountTranslations);
            Assert.AreEqual(1, counts.Single(c => c.LanguageCode == "pt-" + run).CountTranslations);
        }

        // The free text comes to the database in the full-text form ("T..-nn1*"); its digits still find the codes.
        [Test]
        public void TheQuickSearchWithADigitFindsTheSentencesOfThatCode()
        {
            var groupRequest = new CUDSentenceGroupRequestMessage(Info()) { EntitiesToCreate = new CustomListDataContract<SentenceGroupCreateDataContract>() };
            groupRequest.EntitiesToCreate.Add(new SentenceGroupCreateDataContract { Code = "G" + run });
            long group = new CoreService().CUDSentenceGroup(groupRequest).CreatedEntities[0].Id;
            var sentenceRequest = new CUDSentenceRequestMessage(Info()) { EntitiesToCreate = new CustomListDataContract<SentenceCreateDataContract>() };
            // Two codes share the "T<run>-1" start; the third, "-2-S1", must not match the search
            // below.
            foreach (string code in new[] { "T" + run + "-1-S1", "T" + run + "-1-S2", "T" + run + "-2-S1" })
            {
                sentenceRequest.EntitiesToCreate.Add(new SentenceCreateDataContract { Code = code, GroupId = group });
            }
            // All three sentences go in one request into the one group.
            new CoreService().CUDSentence(sentenceRequest);

            var found = new CoreService().SentenceSearch(new SentenceSearchRequestMessage(Info())
                { QueryParameters = new SentenceSearchQueryParametersDataContract { AllWords2Search = "T" + run + "-1" } }).QueryResult.Items;

            CollectionAssert.AreEquivalent(new[] { "T" + run + "-1-S1", "T" + run + "-1-S2" }, found.Select(s => s.Code).ToArray());
        }

        // With RunTranslator on, InsertSentence makes the group, the sentence and its value.
        [Test]
        public void InsertSentenceStoresItsValue()
        {
            CreateLanguages("pt-" + run);

            // Only the language exists beforehand; the group code is new to this run.
            var saved = new CoreService().InsertSentence(new InsertSentenceRequestMessage(Info())
                { SentenceCode = "I" + run, SentenceValue = "Obrigado", LanguageCode = "pt-" + run, SentenceGroupCode = "G" + run });

            // ValueSaved echoes what was stored, and the read through GetSentenceValue below shows
            // it is found by codes.
            Assert.AreEqual("Obrigado", saved.ValueSaved);
            var value = new CoreService().GetSentenceValue(new GetSentenceValueRequestMessage(Info()) { Code = "I" + run, LanguageCode = "pt-" + run }).Value;
            Assert.AreEqual("Obrigado", value.Value);
        }

        // A folder is listed to the user who owns it, not to another user.
        [Test]
        public void TheGlobalSearchModelListsTheFoldersOfTheUser()
        {
            // Folders are written straight to the database; the name goes in as the @name
            // parameter and the new Id comes back through RETURNING.
            long folder = Scalar("INSERT INTO dbo.Folder (\"Name\", \"ScreenCode\") VALUES (@name, 'GS') RETURNING \"Id\"", "Folder " + run);
            // The folder id is put into the SQL text as a number, since Scalar binds only @name,
            // here the owner's user code.
            Scalar("INSERT INTO dbo.FolderOwner (\"FolderId\", \"OwnerCode\", \"OwnerType\") VALUES (" + folder + ", @name, 0) RETURNING \"Id\"", "user" + run);

            // The same model is asked for by two users, varied only through the user code in Info.
            var mine = new GlobalsearchService().InitGlobalSearchModel(new InitGlobalSearchModelRequestMessage(Info("user" + run))).ExtraFolders.Items;
            var others = new GlobalsearchService().InitGlobalSearchModel(new InitGlobalSearchModelRequestMessage(Info("other" + run))).ExtraFolders;

            Assert.AreEqual(new[] { "Folder " + run }, mine.Select(f => f.Name).ToArray());
            // For a user owning no folder the list may be null or empty, and either is accepted.
            Assert.IsTrue(others == null || others.Count == 0);
        }

        /// <summary>
        /// Creates every language in one request, then reads each back by code to get its id, so
        /// the ids follow the order of the codes; a create that fails throws before any read.
        /// </summary>
        private static long[] CreateLanguages(params string[] codes)
        {
            var request = new CUDLanguageRequestMessage(Info()) { EntitiesToCreate = new CustomListDataContract<LanguageCreateDataContract>() };
            foreach (string code in codes)
            {
                request.EntitiesToCreate.Add(new LanguageCreateDataContract { Code = code, Name = "Language " + code });
            }
            new CoreService().CUDLanguage(request);
            // One GetLanguageByCode call per code, each through a new service object.
            return codes.Select(c => new CoreService().GetLanguageByCode(new GetLanguageByCodeRequestMessage(Info()) { Code = c }).QueryResult.Id).ToArray();
        }

        private static RequestMessageInfo Info(string user = "tester")
        {
            // Every request is from company ACME and the same application; only the user code
            // varies between calls.
            return new RequestMessageInfo { UserCode = user, CompanyCode = "ACME", ApplicationName = ApplicationNamesEnum.FenlalioStore };
        }

        private static long Scalar(string sql, string name)
        {
            // Takes the connection string named "FenlalioTranslator" from the configuration, and
            // the provider factory from its ProviderName, so the test names no driver type.
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["FenlalioTranslator"];
            DbProviderFactory factory = DbProviderFactories.GetFactory(settings.ProviderName);
            using (DbConnection connection = factory.CreateConnection())
            using (DbCommand command = connection.CreateCommand())
            {
                // The connection string is set before Open, as DbConnection needs.
                connection.ConnectionString = settings.ConnectionString;
                connection.Open();
                command.CommandText = sql;
                DbParameter parameter = command.CreateParameter();
                // Only one parameter is bound, so any other value must already be in the SQL text.
                parameter.ParameterName = "name";
                parameter.Value = name;
                command.Parameters.Add(parameter);
                // ExecuteScalar returns the first column of the first row, the RETURNING Id;
                // unboxing it to long throws InvalidCastException unless the column comes back as
                // a 64-bit integer.
                return (long)command.ExecuteScalar();
            }
        }
    }
}
