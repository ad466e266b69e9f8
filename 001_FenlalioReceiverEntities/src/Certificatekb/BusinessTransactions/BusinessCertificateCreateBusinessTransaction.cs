/*
 * Turns an uploaded certificate into a BusinessCertificateReceiver result, either as a recognized
 * certificate matched against the configured RecognizedCertificate list or as an unrecognized one
 * with every capability flag turned on. ExecuteInternal loads the certificate into the shared
 * certificate field and selects the candidates whose issuer lists name the certificate's issuer.
 * GetBusinessCertificate then applies each candidate's regex rules and checks the signature
 * against that candidate's issuer certificates. The first candidate that passes both fills
 * businessCertificate; otherwise GetUnrecognizedBusinessCertificate builds it. Because
 * certificate, allRecognizedCert and businessCertificate are shared fields, certificate must be
 * set before any helper runs, and the lookup helpers need allRecognizedCert loaded first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Security.Cryptography.X509Certificates;

using Fenlalio.Receiver.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.Receiver.Entities.Helpers;

using Fenlalio.CommonLibrary.Helpers;
using System.Xml;
using static Fenlalio.CommonLibrary.Helpers.CertificateHelper;
namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
    /// <summary>
    /// Runs as a business transaction whose ExecuteInternal reads Input and writes Output.
    /// Instances hold per-run state in fields, so one instance should run one certificate at a
    /// time.
    /// </summary>
    public class BusinessCertificateCreateBusinessTransaction : BusinessCertificateCreateBusinessTransactionGenerated
    {        
        /// <summary>
        /// The certificate under evaluation. ExecuteInternal sets it before any other method runs,
        /// and every extractor and validity helper reads it rather than taking it as a parameter.
        /// </summary>
        X509Certificate2 certificate;
        /// <summary>
        /// Snapshot of every configured recognized certificate, loaded by
        /// GetRecognizedCertificateList. The lookup helpers in the region at the end walk this list
        /// and need it loaded first.
        /// </summary>
        List<RecognizedCertificate> allRecognizedCert;
        /// <summary>
        /// Receives the out value of CertificateHelper.ValidateChain on each validity check; it is
        /// overwritten on every call.
        /// </summary>
        string validationXML = "";
        /// <summary>
        /// Working result object. It is replaced with a fresh instance for each candidate and again
        /// on the unrecognized path, so its final value is whatever the last successful builder
        /// left.
        /// </summary>
        BusinessCertificateReceiver businessCertificate;        

        /// <summary>
        /// Each constructor ends with SetEventInfo, so all three entry points leave the transaction
        /// set up the same way.
        /// </summary>
        public BusinessCertificateCreateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes its application, session and process context from the parent transaction, so the
        /// child runs in the parent's context.
        /// </summary>
        public BusinessCertificateCreateBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Variant that passes an explicit transaction name and a billable flag through to the base
        /// class.
        /// </summary>
        public BusinessCertificateCreateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// This method implements the code responsible for executing the business transaction.
        /// </summary>        
        protected override void ExecuteInternal()
        {
            // Stays false unless a recognized candidate passes every check; it is the only thing
            // that decides whether the unrecognized fallback runs.
            bool isRecognized = false;
            Output = new BusinessCertificateCreateBusinessTransactionOuput();
            // Input.CertificateData is parsed here; bytes that are not a readable certificate make
            // the constructor throw, ending the transaction with no Output.Certificate set.
            certificate = new X509Certificate2(Input.CertificateData);
            CertificateInfo certInfo = new CertificateInfo();
            certInfo.Issuer = certificate.Issuer;
            certInfo.Subject = certificate.Subject;
           
            // Candidate matching uses only the issuer name; the subject in certInfo is carried
            // along but not consulted by GetRecognizedCertificateList.
            RecognizedCertificate[] rcArray = GetRecognizedCertificateList(certInfo); 
            if (rcArray != null && rcArray.Length > 0)
            {                 
                // A false return leaves businessCertificate holding a partly filled object from
                // the last candidate tried; the unrecognized path below replaces it entirely.
                if (GetBusinessCertificate(rcArray, certInfo, certificate))
                {
                    isRecognized = true;
                    // Device data is applied only on the recognized path, and after
                    // GetBusinessCertificate, so its values overwrite fields the validation rules
                    // had filled. Input that is not valid Base64 raises a FormatException here.
                    if (!string.IsNullOrEmpty(Input.DeviceData) && Input.DeviceData.Length > 0)
                    {
                        this.GetDeviceData(Encoding.UTF8.GetString(Convert.FromBase64String(Input.DeviceData)));
                    }
                    
                    Output.Certificate =  businessCertificate;
                }
            }
            if (!isRecognized)
            {
                // GetUnrecognizedBusinessCertificate always returns true, so every certificate
                // that loads ends with some Output.Certificate.
                if (GetUnrecognizedBusinessCertificate())
                {
                    Output.Certificate = businessCertificate;                    
                }
            }
        }

        private RecognizedCertificate[] GetRecognizedCertificateList(CertificateInfo certInfo)
        {
            // Loads the full list into the shared field before
            // GetRecognizedCertificateIssuersByIssuer is called, because that helper scans
            // allRecognizedCert.
            allRecognizedCert = FileFactory.GetAllRecognizedCertificates();
            List<RecognizedCertificate> recognized = new List<RecognizedCertificate>();
            List<string> rcidList = new List<string>() { };            
            // Matching is an exact, case-sensitive string comparison on the issuer distinguished
            // name as the certificate reports it; any difference in spacing or attribute order
            // yields no candidates.
            PagedList<RecognizedCertificateIssuers> rciArray = GetRecognizedCertificateIssuersByIssuer(certInfo.Issuer);
            if(rciArray.Count > 0)
            {
                foreach(RecognizedCertificateIssuers entity in rciArray)
                {
                    // Every collected entry already equals certInfo.Issuer, so rcidList ends with
                    // at most one string. For example, two configured certificates both listing
                    // issuer "CN=X" give rcidList = ["CN=X"], not two entries.
                    if (!rcidList.Contains(entity.Issuer))
                        rcidList.Add(entity.Issuer);                   
                }
            }
            foreach (string item in rcidList)
            {
                // Keeps allRecognizedCert order, so GetBusinessCertificate tries candidates in
                // configuration order and the first one that passes wins. With one issuer string
                // each candidate is added once; an empty rcidList returns an empty array.
                recognized.AddRange(allRecognizedCert.Where(rcItem => CertificateIssuersContainsIssuer(rcItem.CertificateIssuers, item)));
            }
            return recognized.ToArray();
        }

        /// <summary>
        /// Fallback builder for a certificate no candidate accepted: grants every capability and
        /// fills the remaining fields straight from the certificate. No issuer XML is set here, so
        /// the validity check below builds its chain without configured issuers.
        /// </summary>
        private bool GetUnrecognizedBusinessCertificate()
        {
            bool toReturn = false;
            // Unrecognized
            businessCertificate = new BusinessCertificateReceiver();
            businessCertificate.IsRecognized = false;
            businessCertificate.AuthenticateUser = true;
            businessCertificate.DataEncryption = true;
            businessCertificate.RegisterCompany = true;
            businessCertificate.RegisterUser = true;
            businessCertificate.SignDocuments = true;
            businessCertificate.SignDocumentsWithRepresentation = true;
            businessCertificate.BinaryData = certificate.GetRawCertData();
            businessCertificate.OCSPLocation = CertificateHelper.GetOCSP(certificate);
            businessCertificate.PELDAVELAddress = CertificateHelper.GetPELDAVEL(certificate);
            // On this path no rule has set a profile, so the qualification comes only from
            // CertificateHelper.IsQualified: Qualified or Normal.
            if (businessCertificate.CertificateQualificationType == CertificateQualificationTypeEnum.None)
                businessCertificate.CertificateQualificationType = GetCertificateQualification();
            // Each pair of branches writes the certificate's value when the field is null or
            // non-empty; the only value left untouched is an empty string.
            if (businessCertificate.CertificateSerialNumber == null)
                businessCertificate.CertificateSerialNumber = certificate.SerialNumber;
            else if (businessCertificate.CertificateSerialNumber.Length > 0)
                businessCertificate.CertificateSerialNumber = certificate.SerialNumber;
            if (businessCertificate.Issuer == null)
                businessCertificate.Issuer = certificate.Issuer;
            else if (businessCertificate.Issuer.Length > 0)
                businessCertificate.Issuer = certificate.Issuer;
            if (businessCertificate.Subject == null)
                businessCertificate.Subject = certificate.Subject;
            else if (businessCertificate.Subject.Length > 0)
                businessCertificate.Subject = certificate.Subject;
            if (businessCertificate.ThumbPrint == null)
                businessCertificate.ThumbPrint = certificate.Thumbprint;
            else if (businessCertificate.ThumbPrint.Length > 0)
                businessCertificate.ThumbPrint = certificate.Thumbprint;
            // DateTime.MinValue marks an unset date, so a date set earlier is kept.
            if (businessCertificate.ValidFrom == DateTime.MinValue)
                businessCertificate.ValidFrom = certificate.NotBefore;
            if (businessCertificate.ValidTo == DateTime.MinValue)
                businessCertificate.ValidTo = certificate.NotAfter;
            // Runs chain and OCSP validation; any failure in there propagates as the wrapped
            // exception from GetCertificateValidity and aborts the whole transaction.
            if (businessCertificate.Validity == ValidityEnum.None)
                businessCertificate.Validity = GetCertificateValidity();
            if (businessCertificate.KeyUsage == null)
                businessCertificate.KeyUsage = CertificateHelper.GetKeyUsageToString(certificate);
            else if (businessCertificate.KeyUsage.Length > 0)
                businessCertificate.KeyUsage = CertificateHelper.GetKeyUsageToString(certificate);
            toReturn = true;
            return toReturn;
        }

        /// <summary>
        /// Tries candidates in order. A candidate passes only if all of its regex validation rules
        /// match and the certificate's signature verifies with the public key of one of its issuer
        /// certificates. Values captured by the rules are saved into businessCertificate as they
        /// are read, then the remaining fields are filled from the candidate and the certificate.
        /// </summary>
        private bool GetBusinessCertificate(RecognizedCertificate[] rcArray, CertificateInfo certInfo, X509Certificate2 certificate)
        {
            bool toReturn = false;
            bool isRecognized = false;
            // Initialized before the loop, so businessCertificate is never null even if rcArray
            // were empty.
            businessCertificate = new BusinessCertificateReceiver();
            foreach (RecognizedCertificate rc in rcArray)
            {
                // Reset for each candidate, so a failure on one candidate does not carry over to
                // the next.
                isRecognized = true;
                // Fresh object per candidate, so values saved by a rejected candidate's rules
                // never leak into the accepted one.
                businessCertificate = new BusinessCertificateReceiver(); 
                foreach (CertificateValidationRules item in rc.CertificateValidationRules)
                {
                    // A rule with a validation pattern is a required check: the extracted value
                    // must match or the candidate is rejected. A rule with only an extraction
                    // pattern just copies a value and cannot reject.
                    if (item.ExpressionValidate.Length > 0)
                    {
                        // Only the first match is saved, not the whole extracted value. For
                        // example, an extracted "CN=ACME SA, O=ACME" with a validation pattern
                        // "ACME [A-Z]+" saves "ACME SA".
                        MatchCollection matches = Regex.Matches(GetExpressionValue(item.ExpressionRule, item.ExpressionRuleToGet), item.ExpressionValidate);
                        if (matches.Count > 0)
                            SaveExpressionValue(item.ExpressionRule, matches[0].Value);
                        else
                        {
                            isRecognized = false;
                            // Stops the remaining rules for this candidate, but the signature
                            // check below still runs; isRecognized is already false, so the
                            // outcome cannot change.
                            break;
                        }
                    }
                    else if (item.ExpressionRuleToGet.Length > 0)
                    {
                        // Here ExpressionRuleToGet is non-empty, so GetExpressionValue always
                        // takes its regex branch and ignores the subject attribute mapping.
                        SaveExpressionValue(item.ExpressionRule, GetExpressionValue(item.ExpressionRule, item.ExpressionRuleToGet));
                    }
                }               
                try
                {
                    // One parser is reused for the subject certificate and each issuer certificate
                    // of this candidate.
                    Org.BouncyCastle.X509.X509CertificateParser parser = new Org.BouncyCastle.X509.X509CertificateParser();
                    Org.BouncyCastle.X509.X509Certificate bouncyCastleCert = parser.ReadCertificate(certificate.GetRawCertData());
                    bool verified = false;
                    // The loop condition stops at the first issuer whose key verifies the
                    // signature, so later issuer certificates are never parsed.
                    for (int i = 0; i < rc.CertificateIssuers.Count && !verified; i++)
                    {
                        try
                        {
                            Org.BouncyCastle.X509.X509Certificate issuerCerts = parser.ReadCertificate(rc.CertificateIssuers[i].IssuerCertificate);
                            // Verify throws when the signature does not match this key; the empty
                            // catch treats that, or any parse failure of the issuer bytes, as "try
                            // the next issuer".
                            bouncyCastleCert.Verify(issuerCerts.GetPublicKey());
                            verified = true;
                        }
                        catch
                        {
                        }
                    }
                    // A candidate with no issuer certificates, or none that verify, is rejected
                    // even when all of its rules matched.
                    if (!verified)
                        isRecognized = false;
                }
                catch
                {
                    // Reached when the subject certificate itself cannot be parsed by
                    // BouncyCastle; the candidate is rejected rather than the transaction failing.
                    isRecognized = false;
                }               
                if (isRecognized)
                {
                    businessCertificate.IsRecognized = true;
                    businessCertificate.IssuersXML = GetIssuersXML(rc.CertificateIssuers);                   
                    businessCertificate.AuthenticateUser = rc.AuthenticateUser;
                    businessCertificate.DataEncryption = rc.DataEncryption;
                    businessCertificate.RegisterCompany = rc.RegisterCompany;
                    businessCertificate.RegisterUser = rc.RegisterUser;
                    businessCertificate.SignDocuments = rc.SignDocuments;
                    businessCertificate.SignDocumentsWithRepresentation = rc.SignDocumentsWithRepresentation;
                    businessCertificate.BinaryData = certificate.GetRawCertData();
                    businessCertificate.OCSPLocation = rc.OCSPLocation;
                    businessCertificate.PELDAVELAddress = rc.PELDAVELAddress;
                                        
                    // A rule on QualifiedCertificateStatements or Policies may already have set
                    // the qualification through SaveExpressionValue; only when none did is it
                    // derived here, with CertificateProfile from the rules able to force
                    // Representative.
                    if (businessCertificate.CertificateQualificationType == CertificateQualificationTypeEnum.None)
                        businessCertificate.CertificateQualificationType = GetCertificateQualification();

                    // Same fill rule as the unrecognized path: the certificate's value replaces
                    // any null or non-empty value a rule saved, so rule-captured Issuer, Subject
                    // or KeyUsage survive only when they are empty strings.
                    if (businessCertificate.CertificateSerialNumber == null)
                        businessCertificate.CertificateSerialNumber = certificate.SerialNumber;
                    else if (businessCertificate.CertificateSerialNumber.Length > 0)
                        businessCertificate.CertificateSerialNumber = certificate.SerialNumber;

                    if (businessCertificate.Issuer == null)
                        businessCertificate.Issuer = certificate.Issuer;
                    else if (businessCertificate.Issuer.Length > 0)
                        businessCertificate.Issuer = certificate.Issuer;

                    if (businessCertificate.Subject == null)
                        businessCertificate.Subject = certificate.Subject;
                    else if (businessCertificate.Subject.Length > 0)
                        businessCertificate.Subject = certificate.Subject;

                    if (businessCertificate.ThumbPrint == null)
                        businessCertificate.ThumbPrint = certificate.Thumbprint;
                    else if (businessCertificate.ThumbPrint.Length > 0)
                        businessCertificate.ThumbPrint = certificate.Thumbprint;

                    if (businessCertificate.ValidFrom == DateTime.MinValue)
                        businessCertificate.ValidFrom = certificate.NotBefore;

                    if (businessCertificate.ValidTo == DateTime.MinValue)
                        businessCertificate.ValidTo = certificate.NotAfter;

                    if (businessCertificate.Validity == ValidityEnum.None)
                        businessCertificate.Validity = GetCertificateValidity();

                    if (businessCertificate.KeyUsage == null)
                        businessCertificate.KeyUsage = CertificateHelper.GetKeyUsageToString(certificate);
                    else if (businessCertificate.KeyUsage.Length > 0)
                        businessCertificate.KeyUsage = CertificateHelper.GetKeyUsageToString(certificate);

                    toReturn = true;
                    // First passing candidate wins; later candidates are never evaluated.
                    break;
                }
            }
            return toReturn;
        }

        private ValidityEnum GetCertificateValidity()
        {
            // Default check with no extra message; other is false and otherMessage is null.
            return GetCertificateValidity(false, null);
        }

        /// <summary>
        /// Builds the chain from the certificate plus the issuer XML, then validates it with the
        /// caller's OCSP request data and the OCSP location already stored on businessCertificate.
        /// </summary>
        private ValidityEnum GetCertificateValidity(bool other, string otherMessage)
        {
            CertificateHelper.Validation validation = CertificateHelper.Validation.NoCertificate;
            int step = 0;

            try
            {
                step = 1;
                validation = CertificateHelper.ValidateChain(CertificateHelper.GetChain(certificate, businessCertificate.IssuersXML), Input.OCSPRequestData, businessCertificate.OCSPLocation, other, otherMessage, out validationXML);
            }
            catch(Exception ex)
            {
                // Every failure is rethrown wrapped, with the validation state and step attached
                // in Data. Because validation is assigned only when ValidateChain returns, a
                // thrown exception always carries NoCertificate and step 1.
                Exception exceptionToThrow = new Exception("Certificate Validation Error", ex);
                exceptionToThrow.Data.Add("validation", validation.ToString());
                exceptionToThrow.Data.Add("step", step);
                throw exceptionToThrow;                
            }
            // Maps by name from CertificateHelper.Validation to ValidityEnum, so every Validation
            // member needs a ValidityEnum member of the same name, or Enum.Parse throws
            // ArgumentException.
            return (ValidityEnum)Enum.Parse(typeof(ValidityEnum), validation.ToString());
        }

        /// <summary>
        /// Priority is Representative over Qualified over Normal. For example, a qualified
        /// certificate whose saved CertificateProfile is "Legal Representative" returns
        /// Representative. The Contains test is ordinal and case-sensitive, so "representative"
        /// would not match.
        /// </summary>
        private CertificateQualificationTypeEnum GetCertificateQualification()
        {
            CertificateQualificationTypeEnum toReturn = CertificateQualificationTypeEnum.Normal;
            if (CertificateHelper.IsQualified(certificate))
            {
                toReturn = CertificateQualificationTypeEnum.Qualified;
            }
            if (businessCertificate.CertificateProfile != null && businessCertificate.CertificateProfile.Contains("Representative"))
                toReturn = CertificateQualificationTypeEnum.Representative;
            return toReturn;
        }

        /// <summary>
        /// Extracts a string from the certificate for one rule. With a non-empty pattern it reads a
        /// whole source value and returns its first regex match. With an empty pattern it returns a
        /// single subject attribute chosen by the rule.
        /// </summary>
        private string GetExpressionValue(ExpressionRuleEnum expressionRule, string pattern)
        {            
            string toReturn = "";            
            MatchCollection matches;
            string returnWithPattern = "";
            // A null pattern throws NullReferenceException here, so rule definitions must supply
            // an empty string rather than null.
            if (pattern.Length > 0)
            {               
                // In the pattern branch only Issuer, Policies, QualifiedCertificateStatements and
                // Version have their own source; every other rule, including ones like
                // CompanyName, searches the full Subject string.
                if (expressionRule == ExpressionRuleEnum.Issuer)
                    returnWithPattern = certificate.Issuer;
                else if (expressionRule == ExpressionRuleEnum.Policies)
                    returnWithPattern = CertificateHelper.GetCertificatePolicy(certificate);
                else if (expressionRule == ExpressionRuleEnum.QualifiedCertificateStatements)
                    returnWithPattern = CertificateHelper.GetQualifiedCertificateStatements(certificate);
                else if (expressionRule == ExpressionRuleEnum.Version)
                    returnWithPattern = certificate.Version.ToString();
                else
                    returnWithPattern = certificate.Subject;
                // Returns the first match. When nothing matches, the whole source string is
                // returned unchanged, so callers cannot tell a miss from a match of the entire
                // value.
                matches = Regex.Matches(returnWithPattern, pattern);
                if (matches.Count > 0)
                    returnWithPattern = matches[0].Value;
            }
            else if (expressionRule == ExpressionRuleEnum.CompanyAddress)
                returnWithPattern = CertificateHelper.GetSubjectDN(certificate, CertificateHelper.DomainNames.STREET);
            else if (expressionRule == ExpressionRuleEnum.CompanyCity)
                returnWithPattern = CertificateHelper.GetSubjectDN(certificate, CertificateHelper.DomainNames.L);
            else if (expressionRule == ExpressionRuleEnum.CompanyCountry)
                returnWithPattern = CertificateHelper.GetSubjectDN(certificate, CertificateHelper.DomainNames.C);
            else if (expressionRule == ExpressionRuleEnum.CompanyEmail)
            {
                // Tries the EMAILADDRESS attribute first and falls back to E only when that gives
                // an empty string.
                returnWithPattern = CertificateHelper.GetSubjectDN(certificate, CertificateHelper.DomainNames.EMAILADDRESS);
                if (returnWithPattern.Length == 0)
                    returnWithPattern = CertificateHelper.GetSubjectDN(certificate, CertificateHelper.DomainNames.E);
            }
            else if (expressionRule == ExpressionRuleEnum.CompanyLocation)
                returnWithPattern = CertificateHelper.GetSubjectDN(certificate, CertificateHelper.DomainNames.L);
            else if (expressionRule == ExpressionRuleEnum.CompanyName)
                returnWithPattern = CertificateHelper.GetSubjectDN(certificate, CertificateHelper.DomainNames.O);
            else if (expressionRule == ExpressionRuleEnum.CompanyState)
                returnWithPattern = CertificateHelper.GetSubjectDN(certificate, CertificateHelper.DomainNames.ST);
            else if (expressionRule == ExpressionRuleEnum.Department)
                returnWithPattern = CertificateHelper.GetSubjectDN(certificate, CertificateHelper.DomainNames.OU);
            else if (expressionRule == ExpressionRuleEnum.DistinguishedNameQualifier)
            {
                // DNQUALIFIER takes precedence, with DNQ as the fallback.
                returnWithPattern = CertificateHelper.GetSubjectDN(certificate, CertificateHelper.DomainNames.DNQUALIFIER);
                if (returnWithPattern.Length == 0)
                    returnWithPattern = CertificateHelper.GetSubjectDN(certificate, CertificateHelper.DomainNames.DNQ);
            }
            else if (expressionRule == ExpressionRuleEnum.DomainComponent)
                returnWithPattern = CertificateHelper.GetSubjectDN(certificate, CertificateHelper.DomainNames.DC);
            else if (expressionRule == ExpressionRuleEnum.FullName)
                returnWithPattern = CertificateHelper.GetSubjectDN(certificate, CertificateHelper.DomainNames.CN);
            else if (expressionRule == ExpressionRuleEnum.Generation)
                returnWithPattern = CertificateHelper.GetSubjectDN(certificate, CertificateHelper.DomainNames.GENERATION);
            else if (expressionRule == ExpressionRuleEnum.GivenName)
                returnWithPattern = CertificateHelper.GetSubjectDN(certificate, CertificateHelper.DomainNames.GIVENNAME);
            else if (expressionRule == ExpressionRuleEnum.Initials)
                returnWithPattern = CertificateHelper.GetSubjectDN(certificate, CertificateHelper.DomainNames.INITIALS);
            else if (expressionRule == ExpressionRuleEnum.Issuer)
                returnWithPattern = certificate.Issuer;
            else if (expressionRule == ExpressionRuleEnum.SerialNumber)
                returnWithPattern = CertificateHelper.GetSubjectDN(certificate, CertificateHelper.DomainNames.SERIALNUMBER);
            else if (expressionRule == ExpressionRuleEnum.Subject)
                returnWithPattern = certificate.Subject;
            else if (expressionRule == ExpressionRuleEnum.SurName)
                returnWithPattern = CertificateHelper.GetSubjectDN(certificate, CertificateHelper.DomainNames.SURNAME);
            else if (expressionRule == ExpressionRuleEnum.Title)
            {
                // T is read first and TITLE only when T is empty; the order is the reverse of the
                // email and DN qualifier fallbacks above.
                returnWithPattern = CertificateHelper.GetSubjectDN(certificate, CertificateHelper.DomainNames.T);
                if (returnWithPattern.Length == 0)
                    returnWithPattern = CertificateHelper.GetSubjectDN(certificate, CertificateHelper.DomainNames.TITLE);
            }
            else if (expressionRule == ExpressionRuleEnum.UID)
                returnWithPattern = CertificateHelper.GetSubjectDN(certificate, CertificateHelper.DomainNames.UID);
            else if (expressionRule == ExpressionRuleEnum.UserAddress)
                returnWithPattern = CertificateHelper.GetSubjectDN(certificate, CertificateHelper.DomainNames.STREET);
            else if (expressionRule == ExpressionRuleEnum.UserCity)
                returnWithPattern = CertificateHelper.GetSubjectDN(certificate, CertificateHelper.DomainNames.L);
            else if (expressionRule == ExpressionRuleEnum.UserCountry)
                returnWithPattern = CertificateHelper.GetSubjectDN(certificate, CertificateHelper.DomainNames.C);
            else if (expressionRule == ExpressionRuleEnum.UserEmail)
            {
                returnWithPattern = CertificateHelper.GetSubjectDN(certificate, CertificateHelper.DomainNames.EMAILADDRESS);
                if (returnWithPattern.Length == 0)
                    returnWithPattern = CertificateHelper.GetSubjectDN(certificate, CertificateHelper.DomainNames.E);
            }

            else if (expressionRule == ExpressionRuleEnum.UserFiscalId)
                returnWithPattern = CertificateHelper.GetSubjectDN(certificate, CertificateHelper.DomainNames.SERIALNUMBER);
            else if (expressionRule == ExpressionRuleEnum.UserId)
                returnWithPattern = CertificateHelper.GetSubjectDN(certificate, CertificateHelper.DomainNames.SERIALNUMBER);
            else if (expressionRule == ExpressionRuleEnum.UserLocation)
                returnWithPattern = CertificateHelper.GetSubjectDN(certificate, CertificateHelper.DomainNames.L);
            else if (expressionRule == ExpressionRuleEnum.UserState)
                returnWithPattern = CertificateHelper.GetSubjectDN(certificate, CertificateHelper.DomainNames.ST);
            // Rules with no branch, such as CertificateProfile, CompanyFiscalId or the postal
            // codes, return an empty string when no pattern is given.
            toReturn = returnWithPattern;
            return toReturn;
        }

        /// <summary>
        /// Writes one extracted value into the matching businessCertificate property, converting it
        /// with ToString. Rules without a branch here, such as Version, are discarded silently.
        /// </summary>
        private void SaveExpressionValue(ExpressionRuleEnum expressionRule, Object value)
        {
            if (expressionRule == ExpressionRuleEnum.CertificateProfile)
                businessCertificate.CertificateProfile = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.CompanyAddress)
                businessCertificate.CompanyAddress = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.CompanyCity)
                businessCertificate.CompanyCity = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.CompanyCountry)
                businessCertificate.CompanyCountry = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.CompanyEmail)
                businessCertificate.CompanyEmail = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.CompanyFiscalId)
                businessCertificate.CompanyFiscalId = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.CompanyLocation)
                businessCertificate.CompanyLocation = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.CompanyName)
                businessCertificate.CompanyName = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.CompanyPostalCode)
                businessCertificate.CompanyPostalCode = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.CompanyState)
                businessCertificate.CompanyState = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.Department)
                businessCertificate.Department = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.DistinguishedNameQualifier)
                businessCertificate.DistinguishedNameQualifier = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.DomainComponent)
                businessCertificate.DomainComponent = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.Entitlement)
                businessCertificate.Entitlement = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.FullName)
                businessCertificate.FullName = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.Generation)
                businessCertificate.Generation = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.GivenName)
                businessCertificate.GivenName = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.Initials)
                businessCertificate.Initials = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.Issuer)
                businessCertificate.Issuer = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.RepresentativeEmail)
                businessCertificate.RepresentativeEmail = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.RepresentativeId)
                businessCertificate.RepresentativeId = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.RepresentativeName)
                businessCertificate.RepresentativeName = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.SerialNumber)
                businessCertificate.SerialNumber = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.Subject)
                businessCertificate.Subject = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.SurName)
                businessCertificate.SurName = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.TermsOfUse)
                businessCertificate.TermsOfUse = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.Title)
                businessCertificate.Title = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.UID)
                businessCertificate.UID = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.UserAddress)
                businessCertificate.UserAddress = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.UserCity)
                businessCertificate.UserCity = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.UserCountry)
                businessCertificate.UserCountry = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.UserEmail)
                businessCertificate.UserEmail = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.UserFiscalId)
                businessCertificate.UserFiscalId = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.UserId)
                businessCertificate.UserId = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.UserLocation)
                businessCertificate.UserLocation = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.UserPostalCode)
                businessCertificate.UserPostalCode = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.UserState)
                businessCertificate.UserState = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.KeyUsage)
                businessCertificate.KeyUsage = value.ToString();
            else if (expressionRule == ExpressionRuleEnum.QualifiedCertificateStatements || expressionRule == ExpressionRuleEnum.Policies)
            {
                CertificateQualificationTypeEnum qualification;
                // Parsing ignores case, and IsDefined rejects numeric strings that TryParse would
                // otherwise accept. For example, "qualified" sets Qualified, while "7" is ignored
                // unless 7 is a defined value. Text that names no member leaves the qualification
                // unchanged.
                if (Enum.TryParse(value.ToString(), true, out qualification) && Enum.IsDefined(typeof(CertificateQualificationTypeEnum), qualification))
                    businessCertificate.CertificateQualificationType = qualification;
            }
        }

        /// <summary>
        /// Overwrites personal and address fields from a device XML document. Input with no Data
        /// element changes nothing. Once Data is present, FirstName, SurName, Identification,
        /// FiscalIdentification and Device must exist, and with Address present all of its parts
        /// must exist, or indexing an empty node list yields null and InnerText throws.
        /// </summary>
        public void GetDeviceData(string deviceData)
        {
            XmlDocument xmlDoc = new XmlDocument();                        
            // With no resolver, external DTDs and entities in the device XML are not fetched
            // during load.
            xmlDoc.XmlResolver = null;
            // Malformed XML throws an XmlException from LoadXml, ending the transaction.
            xmlDoc.LoadXml(deviceData);            
            if(xmlDoc.GetElementsByTagName("Data").Count > 0)
            {
                businessCertificate.GivenName = xmlDoc.GetElementsByTagName("FirstName")[0].InnerText;
                businessCertificate.SurName = xmlDoc.GetElementsByTagName("SurName")[0].InnerText;
                // Replaces any FullName a rule extracted with the device's given name and surname
                // joined by one space.
                businessCertificate.FullName = businessCertificate.GivenName + " " + businessCertificate.SurName;
                if (xmlDoc.GetElementsByTagName("Address").Count > 0)
                {
                    // The address is built as StreetType, Street, Door, floor and Side joined by
                    // single spaces. Tag lookups are case-sensitive, so the document must use the
                    // lower-case floor tag.
                    businessCertificate.UserAddress = xmlDoc.GetElementsByTagName("StreetType")[0].InnerText;
                    businessCertificate.UserAddress = businessCertificate.UserAddress + " " + xmlDoc.GetElementsByTagName("Street")[0].InnerText;
                    businessCertificate.UserAddress = businessCertificate.UserAddress + " " + xmlDoc.GetElementsByTagName("Door")[0].InnerText;
                    businessCertificate.UserAddress = businessCertificate.UserAddress + " " + xmlDoc.GetElementsByTagName("floor")[0].InnerText;
                    businessCertificate.UserAddress = businessCertificate.UserAddress + " " + xmlDoc.GetElementsByTagName("Side")[0].InnerText;
                    businessCertificate.UserLocation = xmlDoc.GetElementsByTagName("Locality")[0].InnerText;
                    businessCertificate.UserState = xmlDoc.GetElementsByTagName("Municipality")[0].InnerText;
                    // Device Municipality goes to UserState and District goes to UserCity, which
                    // is a different mapping from the certificate extractors.
                    businessCertificate.UserCity = xmlDoc.GetElementsByTagName("District")[0].InnerText;
                    businessCertificate.UserPostalCode = xmlDoc.GetElementsByTagName("PostalCode")[0].InnerText;
                    businessCertificate.UserCountry = xmlDoc.GetElementsByTagName("Country")[0].InnerText;
                }
                // Identification, FiscalIdentification and Device are read whether or not an
                // Address element was present.
                businessCertificate.UserId = xmlDoc.GetElementsByTagName("Identification")[0].InnerText;
                businessCertificate.UserFiscalId = xmlDoc.GetElementsByTagName("FiscalIdentification")[0].InnerText;
                businessCertificate.UID = xmlDoc.GetElementsByTagName("Device")[0].InnerText;               
            }
        }
       
        /// <summary>
        /// Serializes the candidate's issuer certificates as Base64 text nodes under a root element
        /// named certifcates, one certificate element per issuer, in list order. For example, two
        /// issuers give one root holding two certificate children. The result becomes IssuersXML,
        /// which GetCertificateValidity passes to CertificateHelper.GetChain.
        /// </summary>
        public string GetIssuersXML(EntityList<RecognizedCertificateIssuers> issuers )
        {
            string toReturn = "";
            XmlDocument xmlDoc = new XmlDocument();
            XmlElement xmlParent = xmlDoc.CreateElement("certifcates");
            XmlElement xmlChild;
            foreach (RecognizedCertificateIssuers issuer in issuers)
            {                
                xmlChild = xmlDoc.CreateElement("certificate");
                // Holds the raw issuer bytes as Base64; a null IssuerCertificate makes
                // Convert.ToBase64String throw.
                xmlChild.AppendChild(xmlDoc.CreateTextNode(Convert.ToBase64String(issuer.IssuerCertificate)));
                xmlParent.AppendChild(xmlChild);
            }
            // The root is attached only after all children, so an empty issuer list still produces
            // a document with just the empty root element.
            xmlDoc.AppendChild(xmlParent);
            toReturn = xmlDoc.OuterXml;
            return toReturn;
        }

        #region Expression rules methods

        /// <summary>
        /// Collects every issuer entry, across all recognized certificates, whose Issuer equals the
        /// given name with an ordinal comparison. The same issuer name listed under several
        /// certificates appears once per listing.
        /// </summary>
        private PagedList<RecognizedCertificateIssuers> GetRecognizedCertificateIssuersByIssuer(string item)
        {
            PagedList<RecognizedCertificateIssuers> toReturn = new PagedList<RecognizedCertificateIssuers>();
            for (int i = 0; i < allRecognizedCert.Count; i++)
            {
                for (int c = 0; c < allRecognizedCert[i].CertificateIssuers.Count; c++)
                {
                    if (allRecognizedCert[i].CertificateIssuers[c].Issuer == item)
                    {
                        toReturn.Add(allRecognizedCert[i].CertificateIssuers[c]);
                    }
                }
            }           
            return toReturn;
        }
     
        /// <summary>
        /// Linear search returning the first certificate with the given Id, or null when none has
        /// it.
        /// </summary>
        private RecognizedCertificate GetRecognizedCertificateById(long certId)
        {
            for (int i = 0; i < allRecognizedCert.Count; i++)
            {
                if(allRecognizedCert[i].Id == certId)
                {
                    return allRecognizedCert[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Uses String.CompareTo, a culture-sensitive comparison, while
        /// GetRecognizedCertificateIssuersByIssuer matches with ordinal ==. A null Issuer in the
        /// list throws NullReferenceException here.
        /// </summary>
        private bool CertificateIssuersContainsIssuer(EntityList<RecognizedCertificateIssuers> list, string issuer)
        {
            for(int i = 0;i< list.Count;i++)
            {
                if (list[i].Issuer.CompareTo(issuer) == 0)
                    return true;
            }
            return false;
        }
        #endregion
    }
}
