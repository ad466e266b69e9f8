/*
 * Produces RFC 3161 timestamps for either a base64 digest or a raw string, choosing a configured
 * provider and falling back to up to two backup providers. GenerateRFC3161TimeStamp reads the
 * provider list from app settings and picks a provider. It then calls the Internal or External
 * retry wrapper, and each wrapper repeats a single attempt up to NumberOfTries times. Single
 * attempts turn the input into a SHA-1 digest and catch and log every exception, so a failure
 * reaches the caller as null. Internal attempts sign a token locally with a PKCS#12 certificate
 * and key. External attempts POST a timestamp query over HTTP.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Cmp;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Tsp;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Store;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Receiver.Entities.Tsaproxy;

namespace Fenlalio.Receiver.Entities.Helpers
{
	public class TSAHelper
	{
		/// <summary>
		/// Resolves a provider and tries it, then BackupProviderName1, then BackupProviderName2,
		/// stopping at the first non-null result. usedProviderName reports the provider last
		/// attempted.
		/// </summary>
		public static RFC3161TSA GenerateRFC3161TimeStamp(string data, TsaDataTypeEnum dataType, string providerName, out string usedProviderName)
		{
			TSAProvider tsaProviderInfo = null;
			EntityList<TSAProvider> activeTsaProviderList;

			usedProviderName = providerName;

			// The Providers setting holds XML that is deserialized into the full provider list,
			// including inactive entries.
			string providersXml = ConfigurationManager.AppSettings["Providers"];
			activeTsaProviderList =
			 (EntityList<TSAProvider>) DeserializeObjects.GetDeserializeObjects(new EntityList<TSAProvider>(), providersXml);

			tsaProviderInfo = GetTSAProvider(providerName, activeTsaProviderList);

			// An unknown or inactive requested name falls back to the provider named by the
			// Provider setting, which must also be active.
			if (tsaProviderInfo == null)
				tsaProviderInfo = GetTSAProvider(ConfigurationManager.AppSettings["Provider"], activeTsaProviderList);

			RFC3161TSA result = null;

			try
			{
				// A mode that is neither Internal nor External leaves result null, which sends
				// control on to the first backup.
				if (tsaProviderInfo.TimeStampMode == TimeStampModesEnum.Internal)
					result = GenerateRFC3161TimeStampInternal(tsaProviderInfo, data, dataType, tsaProviderInfo.NumberOfTries);

				else if (tsaProviderInfo.TimeStampMode == TimeStampModesEnum.External) //if  tsaProviderInfo.TimeStampMode == TimeStampModesEnum.External
					result = GenerateRFC3161TimeStampExternal(tsaProviderInfo, data, dataType, tsaProviderInfo.NumberOfTries);

				if (result == null)
				{
					// Backup lookup scans the whole list without checking ActivationState. If no
					// entry matches, tsaProviderInfo keeps its current value and that provider is
					// tried again.
					foreach (TSAProvider tempProvider in activeTsaProviderList)
						if (tempProvider.ProviderName.Equals(tsaProviderInfo.BackupProviderName1))
						{
							tsaProviderInfo = tempProvider;
							break;
						}

					if (tsaProviderInfo == null)
						return null;

					// This is set before the attempt, so it names the backup even when the backup
					// also fails.
					usedProviderName = tsaProviderInfo.ProviderName;

					if (tsaProviderInfo.TimeStampMode == TimeStampModesEnum.Internal)
						result = GenerateRFC3161TimeStampInternal(tsaProviderInfo, data, dataType,
																  tsaProviderInfo.NumberOfTries);

					else if (tsaProviderInfo.TimeStampMode == TimeStampModesEnum.External) //if TimeStampMode == TimeStampModesEnum.External
						result = GenerateRFC3161TimeStampExternal(tsaProviderInfo, data, dataType,
																  tsaProviderInfo.NumberOfTries);
				}

				if (result == null)
				{
					// BackupProviderName2 is read from the current provider, which is the first
					// backup if one was found, not from the originally requested provider.
					foreach (TSAProvider tempProvider in activeTsaProviderList)
						if (tempProvider.ProviderName.Equals(tsaProviderInfo.BackupProviderName2))
						{
							tsaProviderInfo = tempProvider;
							break;
						}

					if (tsaProviderInfo == null)
						return null;

					usedProviderName = tsaProviderInfo.ProviderName;

					if (tsaProviderInfo.TimeStampMode == TimeStampModesEnum.Internal)
						result = GenerateRFC3161TimeStampInternal(tsaProviderInfo, data, dataType,
																  tsaProviderInfo.NumberOfTries);

					else if (tsaProviderInfo.TimeStampMode == TimeStampModesEnum.External) //if TimeStampMode == TimeStampModesEnum.External
						result = GenerateRFC3161TimeStampExternal(tsaProviderInfo, data, dataType,
																  tsaProviderInfo.NumberOfTries);
				}
			}

			catch (Exception ex)
			{
				// Exceptions raised outside the per-attempt handlers land here and are logged, and
				// the method returns whatever result held at that point.
				LogHelper.Instance.Error(ex);
			}
			return result;
		}

		/// <summary>
		/// Returns the first entry whose name matches exactly (case-sensitive) and whose
		/// ActivationState is 1, otherwise null.
		/// </summary>
		private static TSAProvider GetTSAProvider(string providerName, EntityList<TSAProvider> list)
		{
			foreach (TSAProvider tempProvider in list)
			{
				if(tempProvider.ProviderName.Equals(providerName) && tempProvider.ActivationState == 1)
					return tempProvider;
			}

			return null;
		}

		private static RFC3161TSA GenerateRFC3161TimeStampInternal(TSAProvider tsaProviderInfo, string data, TsaDataTypeEnum dataType, int numberOfTries)
		{
			RFC3161TSA result = null;

			// For example, with NumberOfTries 3 and the first two attempts returning null, the
			// third attempt's result is returned. With zero or fewer tries there is no attempt and
			// the method returns null.
			for (int count = 0; count < numberOfTries; count++)
			{
				result = GenerateRFC3161TimeStampInternal(tsaProviderInfo, data, dataType);

				if (result != null)
					break;
			}

			return result;
		}

		private static RFC3161TSA GenerateRFC3161TimeStampInternal(TSAProvider tsaProviderInfo, string data, TsaDataTypeEnum dataType)
		{
			RFC3161TSA result = null;

			// Any failure while hashing or signing is logged and turned into null, so the retry
			// loop simply moves on to its next try.
			try
			{
				byte[] hash = null;

				string csbCertFilePath = tsaProviderInfo.CertFilePath;
				string csbCertPassword = tsaProviderInfo.CertPassword;
				string csbCertAlias = tsaProviderInfo.CertAlias;
				string keyCertAlias = tsaProviderInfo.KeyCertAlias;

				// Hash expects the caller's digest in base64 and uses it unchanged. Data hashes
				// the string's bytes in the system default encoding into a 20-byte SHA-1 digest,
				// so the digest of non-ASCII text depends on that encoding.
				switch (dataType)
				{
					case TsaDataTypeEnum.Hash:
						hash = Convert.FromBase64String(data);
						break;
					case TsaDataTypeEnum.Data:
						SHA1 sha = SHA1.Create();
						hash = sha.ComputeHash(Encoding.Default.GetBytes(data));
						break;
					default:
						throw new Exception("Undefined DataType.");
				}

				// The request policy is applied only when the provider defines a non-empty one.
				bool hasTimestampRequestPolicy = !string.IsNullOrEmpty(tsaProviderInfo.TimestampRequestPolicy);
				result = GetInternalTimeStamp(hash, csbCertFilePath, csbCertPassword, csbCertAlias, keyCertAlias,
											  hasTimestampRequestPolicy, tsaProviderInfo.TimestampRequestPolicy);
			}

			catch (Exception ex)
			{
				LogHelper.Instance.Error(ex);
			}

			return result;
		}

		/// <summary>
		/// Performs the internal timestamp process by creating and signing a timestamped response that will be sent to the client.
		/// </summary>
		private static RFC3161TSA GetInternalTimeStamp(byte[] hash, string certificatePath, string certificatePassword, string certificateAlias, string keyAlias, bool hasTimestampRequestPolicy, string timestampRequestPolicy)
		{
			// Builds a request from the digest and answers it itself, acting as both client and
			// TSA. The token is signed with the key stored under keyAlias.
			RFC3161TSA result = new RFC3161TSA();

			// Loading certificate from PFX file
			var csbRootStore = new Pkcs12Store();
			var csbFileStream = new FileStream(certificatePath, FileMode.Open, FileAccess.Read, FileShare.Read);
			// The PKCS#12 password comes from the provider entry and is passed as a char array, as
			// Pkcs12Store.Load requires.
			csbRootStore.Load(csbFileStream, certificatePassword.ToCharArray());
			csbFileStream.Close();

			// With an empty store the method returns a non-null RFC3161TSA that has no fields set.
			// The retry loop counts that as success.
			if (csbRootStore.Count > 0)
			{
				// Get CSB Core Root Certificate
				var csbRootCert = csbRootStore.GetCertificate(certificateAlias).Certificate;

				// Create new certificate
				var certGen = new X509V3CertificateGenerator();

				// Every extension of the stored certificate is copied into the new certificate.
				var oids = TbsCertificateStructure.GetInstance(Asn1Object.FromByteArray(csbRootCert.GetTbsCertificate())).Extensions;
				foreach (DerObjectIdentifier oid in oids.ExtensionOids)
				{
					// Extended key usage is always marked critical in the new certificate, while
					// every other extension keeps the criticality it had in the source.
					if (oid.Id.Equals(X509Extensions.ExtendedKeyUsage.Id))
					{
						certGen.CopyAndAddExtension(oid.Id, true, csbRootCert);
					}
					else
					{
						certGen.CopyAndAddExtension(oid.Id, oids.GetExtension(oid).IsCritical, csbRootCert);
					}
				}

				// Insert values read from existing certificate
				certGen.SetIssuerDN(csbRootCert.IssuerDN);
				// Validity, public key, serial and both names are copied, so the new certificate
				// matches the stored one except for extension criticality and its signature.
				certGen.SetNotAfter(csbRootCert.NotAfter);
				certGen.SetNotBefore(csbRootCert.NotBefore);
				certGen.SetPublicKey(csbRootCert.GetPublicKey());
				certGen.SetSerialNumber(csbRootCert.SerialNumber);
				// The new certificate is always signed with SHA-1 and RSA, whatever algorithm
				// signed the source.
				certGen.SetSignatureAlgorithm("SHA1WITHRSA");
				certGen.SetSubjectDN(csbRootCert.SubjectDN);

				// Get key from csb root store
				var csbRootPrivKey = csbRootStore.GetKey(keyAlias).Key;
				// Signing with the key under keyAlias only produces a usable certificate if that
				// key pairs with the public key copied above.
				var createdCertificate = certGen.Generate(csbRootPrivKey);

				// Create TimeStampRequestGenerator to handle timestamp query.
				var csbTimestampReqGen = new TimeStampRequestGenerator();
				if (hasTimestampRequestPolicy)
					csbTimestampReqGen.SetReqPolicy(timestampRequestPolicy);
				csbTimestampReqGen.SetCertReq(true); // RFC3161 compliance
				// Generate request from hash, choosen algorithm and serial
				var csbTimestampReq = csbTimestampReqGen.Generate(TspAlgorithms.Sha1, hash, BigInteger.ValueOf(100));

				// Create TimeStampTokenGenerator to prepare timestamp reply.
				var csbTimestampTokenGenerator = new TimeStampTokenGenerator(csbRootPrivKey, createdCertificate, TspAlgorithms.Sha1, "1.2");
				// Only the regenerated certificate is embedded in the token, because the request
				// asks for certificates.
				var csbCertCollection = new Org.BouncyCastle.X509.X509Certificate[] { createdCertificate };
				var csbCertCollectionParams = new X509CollectionStoreParameters(csbCertCollection);
				var csbCertStore = X509StoreFactory.Create("CERTIFICATE/COLLECTION", csbCertCollectionParams);
				csbTimestampTokenGenerator.SetCertificates(csbCertStore);

				// Create timestamp response generator
				var csbTimestampReponseGen = new TimeStampResponseGenerator(csbTimestampTokenGenerator,
					TspAlgorithms.Allowed);

				// Generate the timestamp response.
				var csbTimestampResponse = csbTimestampReponseGen.Generate(csbTimestampReq, csbRootCert.SerialNumber,
					DateTime.UtcNow.ToUniversalTime());

                result.GeneratedTimeField = csbTimestampResponse.TimeStampToken.TimeStampInfo.GenTime;
                // Only the encoded token is stored, not the full response wrapper that carries the
                // status.
                result.TimeStampResponseField = Convert.ToBase64String(csbTimestampResponse.TimeStampToken.GetEncoded());
				CertificatesField certificateField = new CertificatesField();
				// The certificate returned to the caller is the one loaded from the file, not the
				// regenerated one embedded in the token.
				certificateField.Value = Convert.ToBase64String(csbRootCert.GetEncoded());
				result.Fields = new EntityList<CertificatesField>();
                result.Fields.Add(certificateField);
			}

			return result;
		}

		/// <summary>
		/// Generate RFC3161 Timestamp
		/// </summary>
		/// <returns>
		/// On success returns RFC3161 Timestamp Response structure defined in tsaservice.xsd file with an embedded valid DER encoded TimeStampResponse. In case of any exception it return NULL.
		/// </returns>
		private static RFC3161TSA GenerateRFC3161TimeStampExternal(TSAProvider tsaProviderInfo, string data, TsaDataTypeEnum dataType, int numberOfTries)
		{
			RFC3161TSA result = null;

			// Same retry loop as the internal path: a null attempt, whether from an exception or a
			// missing result, consumes one try.
			for (int count = 0; count < numberOfTries; count++)
			{
				result = GenerateRFC3161TimeStampExternal(tsaProviderInfo, data, dataType);

				if (result != null)
					break;
			}

			return result;
		}

		private static RFC3161TSA GenerateRFC3161TimeStampExternal(TSAProvider tsaProviderInfo, string data, TsaDataTypeEnum dataType)
		{
			RFC3161TSA result = null;

			try
			{
				byte[] hash = null;

				string externalTsaAddress = tsaProviderInfo.ServerURL;
				bool isSSL = tsaProviderInfo.HasCertAuthentication;
				X509Certificate2 sslCert = null;

				WebProxy proxyDefinition = null;
				bool hasProxy = false;

				// A proxy is used whenever proxyAddress is present. If proxyPort is missing,
				// Convert.ToInt32 of null yields port 0.
				if (ConfigurationManager.AppSettings["proxyAddress"] != null)

					hasProxy = true;

				if (hasProxy)

				{
					proxyDefinition = new WebProxy(ConfigurationManager.AppSettings["proxyAddress"],
					Convert.ToInt32(ConfigurationManager.AppSettings["proxyPort"]));

					proxyDefinition.Credentials = new NetworkCredential
					(ConfigurationManager.AppSettings["proxyUsername"],
					ConfigurationManager.AppSettings["proxyPassword"],
					ConfigurationManager.AppSettings["proxyDomain"]);
				}

				// HasCertAuthentication loads a client certificate from the provider's PKCS#12
				// file and password for mutual TLS.
				if (isSSL)

					sslCert = new X509Certificate2(tsaProviderInfo.CertFilePath, tsaProviderInfo.CertPassword);

				switch (dataType)
				{
					case TsaDataTypeEnum.Hash:
						hash = Convert.FromBase64String(data);
						break;
					case TsaDataTypeEnum.Data:
						SHA1 sha = SHA1.Create();
						hash = sha.ComputeHash(Encoding.Default.GetBytes(data));
						break;
					default:
						throw new Exception("Undefined DataType.");
				}

				bool hasTimestampRequestPolicy = !string.IsNullOrEmpty(tsaProviderInfo.TimestampRequestPolicy);
				// Every exception thrown by GetExternalTimeStamp, including TSA failure codes and
				// validation errors, is caught by the handler below.
				result  = GetExternalTimeStamp(hash, externalTsaAddress, isSSL,
						tsaProviderInfo.HasUserAuthentication, tsaProviderInfo.UserName, tsaProviderInfo.UserPassword,
						sslCert, hasProxy, proxyDefinition, hasTimestampRequestPolicy, tsaProviderInfo.TimestampRequestPolicy);
			}

			catch (Exception ex)
			{
				LogHelper.Instance.Error(ex);
			}

			return result;
		}
		/// <summary>
		/// Sends a time stamp request to the external TSA and collects the time stamp and the associated certificates (if any)
		/// </summary>
		private static RFC3161TSA GetExternalTimeStamp(byte[] hash, string externalTsaAddress, bool isSSL,
		bool hasUserAuthentication, string username, string password,
		X509Certificate2 sslCert, bool hasProxy, WebProxy proxyDefinition, bool hasTimestampRequestPolicy, string timestampRequestPolicy)
		{
			RFC3161TSA rfc3161Tsr = new RFC3161TSA();
			string encodedTimeStampToken = null;
			DateTime genTimeStamp = default(DateTime);
			string[] certificates = null;

			//Configure Proxy
			if (hasProxy)

			{
				// DefaultWebProxy is process-wide, so the proxy also applies to later WebRequest
				// calls elsewhere in the process.
				WebRequest.DefaultWebProxy = proxyDefinition;
			}

			//Start generate the request

			TimeStampRequestGenerator timeStampReqGenerator = new TimeStampRequestGenerator();
			if (hasTimestampRequestPolicy)
				timeStampReqGenerator.SetReqPolicy(timestampRequestPolicy);
			timeStampReqGenerator.SetCertReq(true); // RFC3161 compliance
			// The request carries a SHA-1 imprint, certReq set to true and a fixed nonce of 100.
			// Validate later checks the response against these values.
			TimeStampRequest timeStampReq =
			timeStampReqGenerator.Generate(TspAlgorithms.Sha1, hash,
			BigInteger.ValueOf(100));

			//Create the http request
			byte[] data = timeStampReq.GetEncoded();

			HttpWebRequest tsaRequest =
			(HttpWebRequest)WebRequest.Create(externalTsaAddress);
			// The content type is the timestamp-query media type that RFC 3161 HTTP transport
			// uses.
			tsaRequest.Method = "POST";
			tsaRequest.ContentType = "application/timestamp-query";

			//Configuring SSL if required
			if (isSSL)

			{

				tsaRequest.ClientCertificates.Add(sslCert);

			}

			//Configure User/Password if Required

			if (hasUserAuthentication)

			{

				// Basic authentication sends base64 of "user:password" encoded as ASCII.
				tsaRequest.Headers.Add("Authorization",

				"Basic " + System.Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(username + ":" + password)));

			}

			else

			{

				// Without user authentication, an Authorization header built from fixed
				// credentials is still sent.
				tsaRequest.Headers.Add("Authorization",

				"Basic " + System.Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes("TSA_USER_PLACEHOLDER" + ":" + "TSA_PASSWORD_PLACEHOLDER")));

			}
			// ContentLength must be set before GetRequestStream is called, because HttpWebRequest
			// rejects changes after the stream is opened.
			tsaRequest.ContentLength = data.Length;

			//Send the Request

			Stream stream = tsaRequest.GetRequestStream();

			stream.Write(data, 0, data.Length);

			stream.Close();

			// Get TSA response.
			HttpWebResponse tsaResponse =

			(HttpWebResponse)tsaRequest.GetResponse();

			if (tsaResponse != null)

			{

				// TimeStampResponse parses the whole DER structure in its constructor, so the
				// stream can be closed right after.
				Stream rstream = new BufferedStream(tsaResponse.GetResponseStream());

				TimeStampResponse timeStampResponse = new TimeStampResponse(rstream);

				rstream.Close();

				// Validate throws if the response does not match the request, for example a
				// different imprint or nonce.
				timeStampResponse.Validate(timeStampReq);

				PkiFailureInfo failure = timeStampResponse.GetFailInfo();

				if (failure != null)

				{

					// A reported PKI failure becomes an exception, so this attempt returns null.
					throw new Exception("Fail Code : " + failure.ToString());

				}

				// Check to see if we have a valid reply
				TimeStampToken timeStampToken = timeStampResponse.TimeStampToken;

				if (timeStampToken != null)

				{

					genTimeStamp = timeStampToken.TimeStampInfo.GenTime;

					encodedTimeStampToken = Convert.ToBase64String(timeStampResponse.TimeStampToken.GetEncoded());

					// Every certificate the TSA embedded in the token is returned to the caller as
					// base64 DER. GetMatches(null) matches all of them.
					IX509Store x509Certs = timeStampToken.GetCertificates("Collection");

					if (x509Certs.GetMatches(null).Count > 0)

					{

						certificates = new string[x509Certs.GetMatches(null).Count];

						int counter = 0;

						foreach (Org.BouncyCastle.X509.X509Certificate cert in x509Certs.GetMatches(null))

						{
                            certificates[counter] = Convert.ToBase64String(cert.GetEncoded());

							counter += 1;

						}
					}
				}

			}
			// If the response has no token, the time stays default(DateTime) and the token field
			// stays null.
			rfc3161Tsr.GeneratedTimeField = genTimeStamp;

			rfc3161Tsr.TimeStampResponseField = encodedTimeStampToken;

            EntityList<CertificatesField> fields = new EntityList<CertificatesField>();

			// Each base64 certificate becomes its own CertificatesField, in the order the store
			// enumerated them.
			for(int i=0; i < certificates.Length; i++)
			{
				CertificatesField certificateField = new CertificatesField();

				certificateField.Value = certificates[i];

				fields.Add(certificateField);
			}

			rfc3161Tsr.Fields = fields;

			return rfc3161Tsr;
		}
	}
}
