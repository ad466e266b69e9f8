// CoreService's category types, currencies and reference-data search end to end, as the service host
// calls them: request messages, CoreServiceAdapter, 022's business transactions and repositories, the
// T-SQL text of their RefreshResources and LoadResources (bracket-quoted names and table hints, read by the
// Enterprise Library Data replacement) and the PostgreSQL functions of database/12_referencedata_services.sql.
using System;
using System.Configuration;
using System.Data.Common;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Services.Implementation.Core;
using NUnit.Framework;

namespace Fenlalio.ReferenceData.Services.Tests
{
    /// <summary>
    /// Codes are made unique with part of a GUID, so the tests need no cleanup between runs and
    /// can't collide with one another.
    /// </summary>
    [TestFixture]
    public class ReferenceDataCategoriesTests
    {
        [Test]
        public void ACategoryTypeIsSavedWithItsNameInEachLanguage()
        {
            // "CT" plus the first 12 hex digits of a GUID gives a 14-character code.
            string code = "CT" + Guid.NewGuid().ToString("N").Substring(0, 12);
            // EntitiesToCreate must be set to a new list before Add is called on it.
            var request = new CUDCategoryTypeRefDataRequestMessage(Info()) { EntitiesToCreate = new CustomListDataContract<CategoryTypeRefDataCreateDataContract>() };
            // Name and Scope each hold two languages. Only Name is read back.
            request.EntitiesToCreate.Add(new CategoryTypeRefDataCreateDataContract { Code = code, DefaultLanguage = "en-US", IsActive = true,
                Name = Texts("en-US", "Works", "pt-PT", "Obras"), Scope = Texts("en-US", "Public", "pt-PT", "Publico") });

            new CoreService().CUDCategoryTypeRefData(request);

            // Each Name text is stored as one resource row per language, keyed by InstanceCode and
            // ColumnName. string_agg ordered by language gives one stable text,
            // "en-US=Works;pt-PT=Obras".
            Assert.AreEqual("en-US=Works;pt-PT=Obras", Scalar(
                "SELECT string_agg(\"ColumnLanguage\" || '=' || \"ColumnValue\", ';' ORDER BY \"ColumnLanguage\") FROM dbo.\"CategoryTypeRefData_Resources\""
                + " WHERE \"InstanceCode\" = @code AND \"ColumnName\" = 'Name'", code));
            // Read back through the repository's LoadResources (T-SQL text with a WITH(NOLOCK) table hint).
            var read = new CoreService().CategoryTypeRefDataGetById(new CategoryTypeRefDataGetByIdRequestMessage(Info()) { Code = code }).QueryResult;
            // Sorting by Language makes the joined text independent of the order in which
            // LoadResources returns the texts.
            Assert.AreEqual("en-US=Works;pt-PT=Obras", string.Join(";", read.Name.OrderBy(n => n.Language).Select(n => n.Language + "=" + n.Value)));
            // The new code must also appear among all codes, so it is visible to the listing as
            // well as to the lookup by id.
            var codes = new CoreService().CategoryTypeRefDataGetAllCodes(new CategoryTypeRefDataGetAllCodesRequestMessage(Info())).QueryResult.Items;
            Assert.IsTrue(codes.Any(c => c.Code == code));
        }

        // Texts with no language yet leave nothing to keep among the stored resources.
        [Test]
        public void ACategoryTypeWhoseTextsHaveNoLanguagesYetIsSaved()
        {
            string code = "CT" + Guid.NewGuid().ToString("N").Substring(0, 12);
            var request = new CUDCategoryTypeRefDataRequestMessage(Info()) { EntitiesToCreate = new CustomListDataContract<CategoryTypeRefDataCreateDataContract>() };
            // Texts() with no pairs gives empty collections for both Name and Scope.
            request.EntitiesToCreate.Add(new CategoryTypeRefDataCreateDataContract { Code = code, DefaultLanguage = "en-US", IsActive = true,
                Name = Texts(), Scope = Texts() });

            new CoreService().CUDCategoryTypeRefData(request);

            // Only the base row is checked. With no row, ExecuteScalar returns null and the
            // assertion fails.
            Assert.AreEqual(code, Scalar("SELECT \"Code\" FROM dbo.CategoryTypeRefData WHERE \"Code\" = @code", code));
        }

        // The search answers the kinds of reference data holding a match; Type keeps one kind.
        [TestCase(null, true)]
        [TestCase(ReferenceDataTypeDataContract.TimeZoneRefData, false)]
        public void TheSearchFindsTheKindOfASavedCurrency(ReferenceDataTypeDataContract? type, bool found)
        {
            // "Q" plus 12 hex digits serves as both the currency code and the search words, so the
            // match comes from this test's currency.
            string code = "Q" + Guid.NewGuid().ToString("N").Substring(0, 12);
            var request = new CUDCurrencyRefDataRequestMessage(Info()) { EntitiesToCreate = new CustomListDataContract<CurrencyRefDataCreateDataContract>() };
            request.EntitiesToCreate.Add(new CurrencyRefDataCreateDataContract { Code = code, NumericCode = "999", IsActive = true });
            new CoreService().CUDCurrencyRefData(request);

            // A null Type searches every kind. TimeZoneRefData limits the search to a kind that
            // the currency doesn't belong to.
            var kinds = new CoreService().ReferenceDataSearch(new ReferenceDataSearchRequestMessage(Info())
                { QueryParameters = new ReferenceDataSearchQueryParametersDataContract { AllWords2Search = code, Type = type } }).QueryResult;

            // A null QueryResult counts as no kinds, so the filtered case passes whether the
            // service answers null or an empty list.
            Assert.AreEqual(found ? new[] { ReferenceDataTypeDataContract.CurrencyRefData } : new ReferenceDataTypeDataContract[0],
                kinds == null ? new ReferenceDataTypeDataContract[0] : kinds.Items.Select(k => k.Type).ToArray());
        }

        /// <summary>
        /// Arguments are read two at a time, as language then value. An odd count makes pairs[i +
        /// 1] run past the end and throw.
        /// </summary>
        private static MultiLanguageDataContractValueCollection<string> Texts(params string[] pairs)
        {
            var texts = new MultiLanguageDataContractValueCollection<string>();
            for (int i = 0; i < pairs.Length; i += 2)
            {
                texts.Add(new MultiLanguageDataContractValue<string> { Language = pairs[i], Value = pairs[i + 1] });
            }
            return texts;
        }

        private static RequestMessageInfo Info()
        {
            return new RequestMessageInfo { UserCode = "tester", CompanyCode = "ACME", ApplicationName = ApplicationNamesEnum.FenlalioStore };
        }

        /// <summary>
        /// Runs a query with a single parameter named code and returns the first column of the
        /// first row. With no row the result is null, and a DBNull would fail the string cast.
        /// </summary>
        private static string Scalar(string sql, string code)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["FenlalioReferenceData"];
            DbProviderFactory factory = DbProviderFactories.GetFactory(settings.ProviderName);
            using (DbConnection connection = factory.CreateConnection())
            using (DbCommand command = connection.CreateCommand())
            {
                connection.ConnectionString = settings.ConnectionString;
                connection.Open();
                command.CommandText = sql;
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = "code";
                parameter.Value = code;
                command.Parameters.Add(parameter);
                return (string)command.ExecuteScalar();
            }
        }
    }
}
