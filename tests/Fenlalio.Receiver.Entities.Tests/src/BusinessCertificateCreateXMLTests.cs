// BusinessCertificateCreateXMLBusinessTransaction as CertificatekbService.BusinessCertificateCreateXML
// runs it: a certificate of a recognized issuer (FileFactory's RecognizedCertificates folder) with
// the device's data, returned as the stored certificate's XML.
using System;
using System.Text;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.Receiver.Entities.Certificatekb;
using Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions;
using Fenlalio.Receiver.Entities.Helpers;
using NUnit.Framework;

namespace Fenlalio.Receiver.Entities.Tests
{
    /// <summary>
    /// The test saves a recognized-certificate configuration through FileFactory and deletes it in
    /// finally, so the issuer is recognized only while this test runs.
    /// </summary>
    [TestFixture]
    public class BusinessCertificateCreateXMLTests
    {
        // "CN=Test CA", self-signed, and "CN=Ana Silva", issued by it (DER, base64).
        private const string IssuerCertificate = "MIICAjCCAWugAwIBAgIUfUDW/o2C+G5eO6An42TAvGJ4bZ0wDQYJKoZIhvcNAQELBQAwEjEQMA4GA1UEAwwHVGVzdCBDQTAgFw0yNjEyMTYyMTI0MjFaGA8yMTI2MTEyMjIxMjQyMVowEjEQMA4GA1UEAwwHVGVzdCBDQTCBnzANBgkqhkiG9w0BAQEFAAOBjQAwgYkCgYEA1ESwEFVnnO9YUpDIJJk6urkDi3u+74RgkVe/C9l3FZel/CFwVpuFPszjRGhGKhF4hAB54wLcNUdLyi/5XD1QNU/h6w16T4y3VEnRbBL2jXtD4fjc3tRMbVuh7oJV0E5vnFZ8SqJSuCjhPwvxBlHWLDcgl21ve0YgkUkJGycD2kcCAwEAAaNTMFEwHQYDVR0OBBYEFHkEvCDyIVHEKYkvDd509wmUvncVMB8GA1UdIwQYMBaAFHkEvCDyIVHEKYkvDd509wmUvncVMA8GA1UdEwEB/wQFMAMBAf8wDQYJKoZIhvcNAQELBQADgYEAma+5HKMZAGa2lF66i1gOwnWr6/tdBGruz37YfovzJXXUE2QSdT1+Qdhaea25HbS5a4AAihWVYgy9KRg02pWWmJUM431WEpnXv+o1QxV2cxHva1oYtaMlMFpUxHeXEKEUPjpJbkJE4JuvSx8OUdqiLsiCtirxDowyukaRsZCgSIA=";
        /// <summary>
        /// These bytes go in as CertificateData, while the issuer's bytes go into the recognized
        /// configuration, letting the transaction find this certificate's issuer.
        /// </summary>
        private const string UserCertificate = "MIIBlzCCAQACAQcwDQYJKoZIhvcNAQELBQAwEjEQMA4GA1UEAwwHVGVzdCBDQTAgFw0yNjEyMTYyMTI0MjFaGA8yMTI2MTEyMjIxMjQyMVowFDESMBAGA1UEAwwJQW5hIFNpbHZhMIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQCojEO5rg49iqqDCAjLxU3yMh4c22hZuwC/abrTmlhNwdkqQsYVDDy3JraE2xmUIH7aNuhW6LUdx++kNrUJhRcsNTVK1DfUUp70ilN3HABTP4euuBnUz38jU8PnVMFmJztHvB3s7Bar3rXx/SopyIgn53qeY2m6IBx51gcPwtig7wIDAQABMA0GCSqGSIb3DQEBCwUAA4GBAKGAk3olRPvI4z/MmXpEAzCSiyyDdtjUaHwjsCsj0rfQPCs3FkPu52ybz1O2Io/2mZtxJHuQM1GcXx7TIgRJGwu+UMMBCzYD6PO6vbCBpMj/E2LmiBh0gBRMA5hPnJNwFdnR1c36O8UhWXeofETQtsRZC3BAkLLy+mK67RVw8/ox";

        [Test]
        public void DeviceDataReachesTheCertificate()
        {
            // A GUID in the reference keeps this configuration apart from any other saved one and
            // lets finally delete exactly it.
            string reference = "TEST-CA-" + Guid.NewGuid();
            var recognized = new RecognizedCertificate { Reference = reference, Name = "Test CA", SignDocuments = true };
            // Issuer holds the same name the constant comment gives the issuing certificate, and
            // IssuerCertificate holds that certificate's DER bytes.
            recognized.CertificateIssuers.Add(new RecognizedCertificateIssuers { Code = "1", Issuer = "CN=Test CA", IssuerCertificate = Convert.FromBase64String(IssuerCertificate) });
            // This must be saved before Execute, because the transaction reads recognized issuers
            // from FileFactory's folder.
            FileFactory.SaveRecognizedCertificateConfiguration(recognized);
            try
            {
                // Device's value is the one the assertion later expects to find in the UID
                // element.
                string device = "<Data><FirstName>Ana</FirstName><SurName>Silva</SurName><Identification>12345678</Identification>"
                    + "<FiscalIdentification>123456789</FiscalIdentification><Device>CARD-1</Device></Data>";
                var application = new ApplicationInfo { ClientApplicationDateTime = DateTime.UtcNow, ClientApplicationName = ApplicationNamesEnum.FenlalioStore };
                // The transaction is disposed before the RepositoryContext, following the order of
                // the nested using statements.
                using (new RepositoryContext())
                using (var bt = new BusinessCertificateCreateXMLBusinessTransaction(application, new SessionInfo { ResponsibleUser = "tester", LoggedCompanyCode = "ACME" }, new ProcessInfo()))
                {
                    bt.Input = new BusinessCertificateCreateXMLBusinessTransactionInput
                    {
                        CertificateData = Convert.FromBase64String(UserCertificate),
                        DeviceData = Convert.ToBase64String(Encoding.UTF8.GetBytes(device)),
                    };
                    bt.Execute();
                    // Only the UID is checked: CARD-1, taken from the device data, must appear in
                    // the returned certificate XML.
                    StringAssert.Contains("<UID>CARD-1</UID>", bt.Output.CertificateXML);
                }
            }
            finally
            {
                // Delete takes a list of references; passing only this one leaves every other
                // saved configuration in place.
                FileFactory.DeleteRecognizedCertificateConfiguration(new CustomList<string> { reference });
            }
        }
    }
}
