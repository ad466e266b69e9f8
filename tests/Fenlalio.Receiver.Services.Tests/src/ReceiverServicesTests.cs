// The Receiver services (025) as the service host calls them: request messages, the service classes,
// their adapters and 001's business transactions; the recognized certificates through
// RecognizedCertificateRepository and the PostgreSQL functions of database/25_receiver.sql.
using System;
using System.Configuration;
using System.Data.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Services.Implementation.Certificatekb;
using NUnit.Framework;
using CoreService = Fenlalio.Receiver.Services.Implementation.Core.CoreService;

namespace Fenlalio.Receiver.Services.Tests
{
    [TestFixture]
    public class ReceiverServicesTests
    {
        [Test]
        public void CUDRecognizedCertificateStoresTheCertificate()
        {
            // A new reference each run, so the WHERE clause can only match the row created here.
            string reference = "RC-" + Guid.NewGuid();
            // EntitiesToCreate is set here so the Add below has a list; only creation is
            // requested.
            var request = new CUDRecognizedCertificateRequestMessage(Info()) { EntitiesToCreate = new CustomListDataContract<RecognizedCertificateCreateDataContract>() };
            request.EntitiesToCreate.Add(new RecognizedCertificateCreateDataContract { Reference = reference, Name = "Qualified CA", SignDocuments = true, ValidTo = new DateTime(2030, 1, 1) });

            // The single created entity's Id is used to find its row directly.
            long id = new CertificatekbService().CUDRecognizedCertificate(request).CreatedEntities[0].Id;

            // The query joins the name, the flag as "True" or "False" and ValidTo as YYYY-MM-DD
            // with pipes, so one scalar checks all three values. Id is written into the SQL as a
            // number, and the reference is passed as the @reference parameter.
            Assert.AreEqual("Qualified CA|True|2030-01-01", Scalar(
                "SELECT \"Name\" || '|' || CASE WHEN \"SignDocuments\" THEN 'True' ELSE 'False' END || '|' || to_char(\"ValidTo\", 'YYYY-MM-DD')"
                + " FROM dbo.RecognizedCertificate WHERE \"Id\" = " + id + " AND \"Reference\" = @reference", reference));
        }

        // The proposal checks run first (the Repository setting read on the way): an envelope without
        // a proposal reference gets no receipt.
        [Test]
        public void AnEnvelopeWithoutProposalReferenceGetsNoReceipt()
        {
            // The envelope has a procedure reference, user and company, but no proposal reference.
            var envelope = new FenlalioReceiverEnvelopeDataContract { ProcedureReference = "CN-" + Guid.NewGuid(), Username = "tester", CompanyCode = "ACME" };

            var response = new CoreService().SubmitFenlalioEnvelope(new SubmitFenlalioEnvelopeRequestMessage(Info()) { Entity = envelope });

            // The service returns a response with both receipt and hash left null rather than
            // throwing.
            Assert.IsNull(response.FenlalioReceiverReceipt);
            Assert.IsNull(response.HashData);
        }

        /// <summary>
        /// Shared request info for every request message in these tests.
        /// </summary>
        private static RequestMessageInfo Info()
        {
            return new RequestMessageInfo { UserCode = "tester", CompanyCode = "ACME", ApplicationName = ApplicationNamesEnum.FenlalioStore };
        }

        /// <summary>
        /// Opens its own connection from the named connection string, with the provider picked by
        /// DbProviderFactories from the configured ProviderName. No matching row gives null from
        /// ExecuteScalar, so the cast returns null and the equality check fails.
        /// </summary>
        private static string Scalar(string sql, string reference)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["FenlalioCommunity"];
            DbProviderFactory factory = DbProviderFactories.GetFactory(settings.ProviderName);
            using (DbConnection connection = factory.CreateConnection())
            using (DbCommand command = connection.CreateCommand())
            {
                connection.ConnectionString = settings.ConnectionString;
                connection.Open();
                command.CommandText = sql;
                DbParameter parameter = command.CreateParameter();
                // The parameter is named without a prefix while the SQL refers to @reference.
                parameter.ParameterName = "reference";
                parameter.Value = reference;
                command.Parameters.Add(parameter);
                return (string)command.ExecuteScalar();
            }
        }
    }
}
