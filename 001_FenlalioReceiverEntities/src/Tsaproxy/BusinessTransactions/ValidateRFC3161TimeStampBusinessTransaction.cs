/*
 * Checks an RFC 3161 time-stamp response against text or a precomputed digest using BouncyCastle.
 * ExecuteInternal passes Input to ValidateRFC3161TimeStamp, which derives the digest and hands it
 * to ValidateTimeStamp. That method rebuilds a matching request, validates the response and
 * verifies the token with the signer's certificate, then compares message imprints. Any exception
 * along the way ends as false in Output.Result.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using System.Text;
using CommLib = Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.Receiver.Entities;
using System.Transactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common.Logging;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Security.Cryptography;
using Org.BouncyCastle.Tsp;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.X509.Store;
using Org.BouncyCastle.X509;
using System.Collections;

namespace Fenlalio.Receiver.Entities.Tsaproxy.BusinessTransactions
{
    public class ValidateRFC3161TimeStampBusinessTransaction : ValidateRFC3161TimeStampBusinessTransactionGenerated
    {
        public ValidateRFC3161TimeStampBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo) 
        {
            this.SetEventInfo();
        }

        public ValidateRFC3161TimeStampBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) 
        {
            this.SetEventInfo();
        }

        public ValidateRFC3161TimeStampBusinessTransaction(string btName,
            ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Input must be set before running, because it is dereferenced outside any try. A fresh
        /// Output is created on every run, so no result carries over.
        /// </summary>
        protected override void ExecuteInternal()
        {
            this.Output = new ValidateRFC3161TimeStampBusinessTransactionOuput();
            this.Output.Result = ValidateRFC3161TimeStamp(Input.TimeStampObject, Input.Data, Input.DataType);
        }

        /// <summary>
        /// Any exception is caught and yields false, including bad Base64, null input or an unknown
        /// data type.
        /// </summary>
        private bool ValidateRFC3161TimeStamp(String timeStamp, string data, TsaDataTypeEnum tsaDataType)
        {
            bool result = false;
            try
            {
                byte[] hash = null;

                switch (tsaDataType)
                {
                    case TsaDataTypeEnum.Hash:
                            // Hash mode expects the digest already Base64-encoded. For example, a
                            // 28-character string decodes to the 20 bytes of a SHA-1 digest.
                            hash = Convert.FromBase64String(data); 
                        break;
                    case TsaDataTypeEnum.Data:
                            // Data mode hashes the text's bytes in the platform default encoding
                            // with SHA-1. The stamped digest must come from those same bytes.
                            SHA1 sha1 = SHA1.Create(); 
                            hash = sha1.ComputeHash(Encoding.Default.GetBytes(data));
                        break;
                    default:
                        throw new Exception("Undefined TsaDataType.");
                }

                result = this.ValidateTimeStamp(timeStamp, hash);
            }
            catch (Exception)
            {
            }
            return result;
        }

        private bool ValidateTimeStamp(String tsr, byte[] hash)
        {
            bool result = false;

            TimeStampRequestGenerator requestGenerator = new TimeStampRequestGenerator();
            // Builds a request mirroring what was stamped, with SHA-1 as the imprint algorithm and
            // certificates requested, so that Validate can check the response against it.
            requestGenerator.SetCertReq(true);

            TimeStampRequest request = requestGenerator.Generate(TspAlgorithms.Sha1, hash, BigInteger.ValueOf(100));
            TimeStampResponse response = new TimeStampResponse(Convert.FromBase64String(tsr));

            // Throws if the response does not match the request, and the caller turns that into
            // false.
            response.Validate(request);

            TimeStampToken token = response.TimeStampToken;

            IX509Store x509Certs = token.GetCertificates("Collection");

            ICollection certificates = x509Certs.GetMatches(null);
            bool signerValidated = false;
            if (certificates.Count > 0)
            {
                foreach (X509Certificate cert in certificates)
                {
                    // Only certificates whose serial equals the signer ID's are used.
                    // token.Validate throws on a failed check, so signerValidated becomes true
                    // only after a successful verification.
                    if (cert.SerialNumber.Equals(((X509CertStoreSelector)token.SignerID).SerialNumber))
                    {
                        token.Validate(cert);
                        signerValidated = true;
                    }
                }
            }

            // If no certificate matched, including when the store is empty, the method returns
            // false without comparing imprints.
            if (!signerValidated)
            {
                return result;
            }

            TimeStampTokenInfo tspInfo;
            tspInfo = token.TimeStampInfo;
            {
                byte[] imprintedHash;
                imprintedHash = tspInfo.GetMessageImprintDigest();
                // Comparing the Base64 strings amounts to byte-for-byte equality of the expected
                // digest and the token's imprint.
                if (Convert.ToBase64String(hash) == Convert.ToBase64String(imprintedHash))
                {
                    result = true;
                }

            }

            return result;
        }
    }
}
