// CoreService.GetReferenceDataVersion end to end, as the service host calls it: the request
// message, CoreServiceAdapter, GetReferenceDataVersionBusinessTransaction (022), the
// ReferenceDataVersion repository and the PostgreSQL functions of
// database/12_referencedata_services.sql over dbo.ReferenceDataVersion (22_referencedata_loader.sql),
// back to the response message. The versions are rows as the loader (047) leaves them, written here
// with plain SQL.
using System;
using System.Configuration;
using System.Data.Common;
using System.Linq;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Services.Implementation.Core;
using NUnit.Framework;

namespace Fenlalio.ReferenceData.Services.Tests
{
    /// <summary>
    /// Each test writes rows under a name made unique with a GUID, so runs sharing the database
    /// can't see each other's versions, and nothing has to be deleted afterwards.
    /// </summary>
    [TestFixture]
    public class GetReferenceDataVersionTests
    {
        [Test]
        public void ReturnsTheVersionsOfTheNamedReferenceSet()
        {
            string name = "LocationRefData-" + Guid.NewGuid();
            // The Id comes back through RETURNING. The assertion expects the items in insertion
            // order, first before second.
            long first = InsertVersion(name, "1", "VRT-GEO", null);
            long second = InsertVersion(name, "2", "CPV", "CPV");
            // This row has a different name and must be left out of the response, which shows the
            // service filters by the exact name.
            InsertVersion("Other-" + Guid.NewGuid(), "1", "VRT-GEO", null);

            // The whole service path runs in process, from CoreService down to the database, with
            // the header built by Info.
            GetReferenceDataVersionResponseMessage response = new CoreService().GetReferenceDataVersion(
                new GetReferenceDataVersionRequestMessage(Info("tester")) { ReferenceDataName = name });

            var versions = response.QueryResult.Items;
            Assert.AreEqual(new[] { first, second }, versions.Select(v => v.Id).ToArray());
            Assert.IsTrue(versions.All(v => v.ReferenceDataName == name));
            Assert.AreEqual(new[] { "1", "2" }, versions.Select(v => v.Version).ToArray());
            Assert.AreEqual(new[] { "VRT-GEO", "CPV" }, versions.Select(v => v.Norm).ToArray());
            // The category written as DBNull for the first row comes back as a null string, not an
            // empty one.
            Assert.AreEqual(new[] { null, "CPV" }, versions.Select(v => v.CategoryTypeCode).ToArray());
            // InsertVersion always writes VersionNumber 1.
            Assert.AreEqual(1, versions[0].VersionNumber);
        }

        // GetAuditFields of the request picks the procedure with the audit fields.
        [TestCase(true, "loader")]
        [TestCase(false, null)]
        public void AuditFieldsAreReturnedOnlyWhenAsked(bool getAuditFields, string expectedAuthor)
        {
            string name = "CurrencyRefData-" + Guid.NewGuid();
            InsertVersion(name, "1", "ISO4217", null);

            // Single() fails the test unless exactly one row matches the fresh name.
            var version = new CoreService().GetReferenceDataVersion(
                new GetReferenceDataVersionRequestMessage(Info("tester")) { ReferenceDataName = name, GetAuditFields = getAuditFields }).QueryResult.Items.Single();

            // When GetAuditFields is false, AuditFields must be null. When it is true,
            // CreateAuthor must be the literal 'loader' that InsertVersion stores.
            Assert.AreEqual(expectedAuthor, version.AuditFields == null ? null : version.AuditFields.CreateAuthor);
        }

        [Test]
        public void ARequestWithoutAUserIsAnsweredWithAFault()
        {
            // A null UserCode must make the call throw FaultException<string>, and the fault's
            // Detail must name SessionInfo.ResponsibleUser.
            var fault = Assert.Throws<FaultException<string>>(() => new CoreService().GetReferenceDataVersion(
                new GetReferenceDataVersionRequestMessage(Info(null)) { ReferenceDataName = "LocationRefData" }));
            StringAssert.Contains("SessionInfo.ResponsibleUser", fault.Detail);
        }

        /// <summary>
        /// The header shared by every request here. Only the user varies, and the fault test passes
        /// null.
        /// </summary>
        private static RequestMessageInfo Info(string user)
        {
            return new RequestMessageInfo { UserCode = user, CompanyCode = "ACME", ApplicationName = ApplicationNamesEnum.FenlalioStore };
        }

        /// <summary>
        /// Inserts one version row and returns its Id. The unboxing cast to long requires the Id
        /// column to come back as a 64-bit integer. CreateAuthor is fixed to 'loader' and
        /// CreateDate to now().
        /// </summary>
        private static long InsertVersion(string name, string version, string norm, string categoryTypeCode)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["FenlalioReferenceData"];
            DbProviderFactory factory = DbProviderFactories.GetFactory(settings.ProviderName);
            using (DbConnection connection = factory.CreateConnection())
            using (DbCommand command = connection.CreateCommand())
            {
                connection.ConnectionString = settings.ConnectionString;
                connection.Open();
                command.CommandText = "INSERT INTO dbo.ReferenceDataVersion (\"VersionNumber\", \"ReferenceDataName\", \"Version\", \"Norm\", \"CategoryTypeCode\", \"CreateAuthor\", \"CreateDate\")"
                    + " VALUES (1, @name, @version, @norm, @category, 'loader', now()) RETURNING \"Id\"";
                AddParameter(command, "name", name);
                AddParameter(command, "version", version);
                AddParameter(command, "norm", norm);
                AddParameter(command, "category", categoryTypeCode);
                return (long)command.ExecuteScalar();
            }
        }

        /// <summary>
        /// Every parameter is typed String. A null value is sent as DBNull.Value, so the column is
        /// stored as SQL NULL.
        /// </summary>
        private static void AddParameter(DbCommand command, string name, string value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.DbType = System.Data.DbType.String;
            parameter.Value = (object)value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }
    }
}
