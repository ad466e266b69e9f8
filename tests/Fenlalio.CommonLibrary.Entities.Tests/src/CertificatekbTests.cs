// Certificatekb module: GetByThumbprint, as the Certificatekb service calls it, finds a certificate
// stored through CUDBusinessCertificate, against the PostgreSQL database of database/setup.sh
// (procedures in database/09_certificatekb.sql).
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Certificatekb;
using Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessTransactions;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.Entities.Tests
{
    /// <summary>
    /// Creates one certificate with a unique thumbprint and looks it up by that thumbprint. It then
    /// checks that a thumbprint which was never stored finds nothing. The lookup returns a list
    /// rather than a single entity, so the test checks the count before reading the first element.
    /// Every call goes through Run, which builds the caller's application and session info and
    /// executes the transaction in a fresh repository context.
    /// </summary>
    [TestFixture]
    public class CertificatekbTests
    {
        [Test]
        public void GetByThumbprintFindsTheStoredCertificate()
        {
            // A Guid in "N" format is 32 hex digits with no hyphens. Upper-casing keeps it in one
            // letter case, and because it is new on each run, it matches only this test's
            // certificate.
            string thumbprint = Guid.NewGuid().ToString("N").ToUpperInvariant();
            var certificate = new BusinessCertificate
            {
                ThumbPrint = thumbprint, Subject = "CN=Ana Silva, O=ACME", Issuer = "CN=Test CA", FullName = "Ana Silva",
                ValidFrom = new DateTime(2024, 1, 1, 0, 0, 0, DateTimeKind.Utc), ValidTo = new DateTime(2026, 1, 1, 0, 0, 0, DateTimeKind.Utc),
                IsRecognized = true, CertificateQualificationType = CertificateQualificationTypeEnum.Qualified,
            };
            Run((a, s, p) => new CUDBusinessCertificateBusinessTransaction(a, s, p),
                bt => bt.Input = new CUDBusinessCertificateBusinessTransactionInput { EntitiesToCreate = new CustomList<BusinessCertificate>(new[] { certificate }) });
            // An id above zero shows that the create transaction wrote the generated key back onto
            // the instance passed in.
            Assert.That(certificate.Id, Is.GreaterThan(0));

            CustomList<BusinessCertificate> found = Run((a, s, p) => new GetByThumbprintBusinessTransaction(a, s, p),
                bt => bt.Input = new GetByThumbprintBusinessTransactionInput { Thumbprint = thumbprint, GetAuditFields = true }).Output.QueryResult;
            Assert.AreEqual(1, found.Count);
            BusinessCertificate stored = found[0];
            Assert.AreEqual(certificate.Id, stored.Id);
            Assert.AreEqual("CN=Ana Silva, O=ACME", stored.Subject);
            Assert.AreEqual("Ana Silva", stored.FullName);
            // DateTime equality compares ticks only and ignores Kind, so this expected value,
            // built without a Kind, still matches the Utc value that was stored.
            Assert.AreEqual(new DateTime(2026, 1, 1), stored.ValidTo);
            Assert.IsTrue(stored.IsRecognized);
            Assert.AreEqual(CertificateQualificationTypeEnum.Qualified, stored.CertificateQualificationType);
            // The audit author comes from the session's ResponsibleUser that Run sets, not from
            // the certificate.
            Assert.AreEqual("tester", stored.AuditFields.CreateAuthor);

            // Prefixing "NO" yields a thumbprint that differs from the stored one, so the lookup
            // must return an empty list. Reading Count also shows the result is a list and not
            // null.
            Assert.AreEqual(0, Run((a, s, p) => new GetByThumbprintBusinessTransaction(a, s, p),
                bt => bt.Input = new GetByThumbprintBusinessTransactionInput { Thumbprint = "NO" + thumbprint, GetAuditFields = true }).Output.QueryResult.Count);
        }

        // One service call: a repository context and the transaction, disposed before the result is read.
        private static T Run<T>(Func<ApplicationInfo, SessionInfo, ProcessInfo, T> create, Action<T> setInput) where T : BusinessTransaction
        {
            var application = new ApplicationInfo { ClientApplicationDateTime = DateTime.UtcNow, ClientApplicationName = ApplicationNamesEnum.FenlalioStore };
            var session = new SessionInfo { ResponsibleUser = "tester", LoggedCompanyCode = "ACME" };
            using (new RepositoryContext())
            using (T bt = create(application, session, new ProcessInfo()))
            {
                setInput(bt);
                bt.Execute();
                return bt;
            }
        }
    }
}
