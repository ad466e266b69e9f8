/*
 * Classifies an X.509 certificate supplied as raw bytes and builds a BusinessCertificateReceiver
 * that describes it for the transaction output. ExecuteInternal parses the bytes and asks
 * GetRecognizedCertificateList for the configured recognized certificates whose issuer list names
 * this certificate's issuer. It passes them to GetBusinessCertificate, which applies each
 * candidate's regex rules and checks the signature against that candidate's issuer certificate.
 * The first candidate that passes supplies the permissions and extracted fields. If none passes,
 * GetUnrecognizedBusinessCertificate builds an unrecognized entry with every permission enabled.
 * The helpers share the certificate, businessCertificate and allRecognizedCert fields, so the
 * certificate must be parsed and allRecognizedCert loaded before any lookup runs.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;

using System.Security.Cryptography.X509Certificates;
using Fenlalio.Receiver.Entities.Helpers;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
  /// <summary>
  /// Per-run state lives in the fields below, so two runs on the same instance at once would
  /// overwrite each other's certificate and result.
  /// </summary>
  public class PreValidateCertificateBusinessTransaction : PreValidateCertificateBusinessTransactionGenerated
  {
    /// <summary>
    /// The parsed input certificate. Every extraction helper reads from it, so ExecuteInternal sets
    /// it before anything else.
    /// </summary>
    X509Certificate2 certificate;
    /// <summary>
    /// The result under construction. GetBusinessCertificate replaces it for each candidate, and
    /// SaveExpressionValue writes extracted values into whichever object is current.
    /// </summary>
    BusinessCertificateReceiver businessCertificate;
    /// <summary>
    /// Every recognized certificate from FileFactory. GetRecognizedCertificateList loads it, and
    /// the lookup helpers below scan it.
    /// </summary>
    List<RecognizedCertificate> allRecognizedCert;

    /// <summary>
    /// Each constructor forwards its context to the base transaction and then calls SetEventInfo.
    /// </summary>
    public PreValidateCertificateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
      : base(applicationInfo, sessionInfo, processInfo)
    {
      this.SetEventInfo();
    }

    public PreValidateCertificateBusinessTransaction(BusinessTransaction parent)
      : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
    {
      this.SetEventInfo();
    }

    public PreValidateCertificateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo,
                                                     bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
      this.SetEventInfo();
    }

    protected override void ExecuteInternal()
    {
      bool valid = false;

      // Output is created before the certificate is parsed, so it exists even if a later step
      // throws.
      this.Output = new PreValidateCertificateBusinessTransactionOuput();

      // Constructing X509Certificate2 from bytes throws when CertificateData is not a readable
      // certificate, which ends the transaction before any lookup.
      this.certificate = new X509Certificate2(this.Input.CertificateData);

      CertificateInfo certInfo = new CertificateInfo();
      certInfo.Issuer = this.certificate.Issuer;
      certInfo.Subject = this.certificate.Subject;

      // A null or empty result skips the recognized path and falls through to the unrecognized
      // entry.
      RecognizedCertificate[] recognizedCertArray = GetRecognizedCertificateList(certInfo);
      if (recognizedCertArray != null && recognizedCertArray.Length > 0)
      {
        if (GetBusinessCertificate(recognizedCertArray, certInfo, certificate))
        {
          valid = true;
          this.Output.Certificate = businessCertificate;
        }
      }

      // GetUnrecognizedBusinessCertificate always returns true, so every run that reaches this
      // point sets Output.Certificate.
      if (!valid)
      {
        if (GetUnrecognizedBusinessCertificate())
          this.Output.Certificate = businessCertificate;
      }
    }

    /// <summary>
    /// Returns the recognized certificates whose issuer list contains an entry equal to the
    /// certificate's issuer. For issuer "CN=CA1", if certificates A and C list "CN=CA1" and B does
    /// not, validIssuers holds only "CN=CA1" and the result is [A, C] in load order.
    /// </summary>
    private RecognizedCertificate[] GetRecognizedCertificateList(CertificateInfo certInfo)
    {
      // This must run before GetRecognizedCertificateIssuersByIssuer, which scans this field.
      this.allRecognizedCert = FileFactory.GetAllRecognizedCertificates();

      List<RecognizedCertificate> ret = new List<RecognizedCertificate>(); 

      // Every entry found compares equal to certInfo.Issuer, so after de-duplication this list
      // holds at most that one string. The outer loop below therefore runs at most once and never
      // adds a certificate twice.
      List<string> validIssuers = new List<string>();
      PagedList<RecognizedCertificateIssuers> pagedListIssuers = GetRecognizedCertificateIssuersByIssuer(certInfo.Issuer);
      if(pagedListIssuers.Count > 0)
      {
        foreach(RecognizedCertificateIssuers rci in pagedListIssuers)
        {
          if(!validIssuers.Contains(rci.Issuer))
            validIssuers.Add(rci.Issuer);
        }
      }

      foreach (string item in validIssuers)
      {
        foreach (RecognizedCertificate recognizedCert in this.allRecognizedCert)
        {
          // This match uses String.CompareTo, which is culture-sensitive, while the first lookup
          // uses ordinal ==.
          if (this.CertificateIssuersContainsIssuer(recognizedCert.CertificateIssuers, item))
            ret.Add(recognizedCert);
        }
      }

      return ret.ToArray();
    }

    /// <summary>
    /// Builds the fallback entry: it is marked unrecognized, every permission flag is set, and the
    /// OCSP and PELDAVEL values are read from the certificate itself rather than from
    /// configuration. It always returns true.
    /// </summary>
    private bool GetUnrecognizedBusinessCertificate()
    {
      bool ret = false;

      this.businessCertificate = new BusinessCertificateReceiver();

      this.businessCertificate.IsRecognized = false;
      this.businessCertificate.AuthenticateUser = true;
      this.businessCertificate.DataEncryption = true;
      this.businessCertificate.RegisterCompany = true;
      this.businessCertificate.RegisterUser = true;
      this.businessCertificate.SignDocuments = true;
      this.businessCertificate.SignDocumentsWithRepresentation = true;
      this.businessCertificate.BinaryData = this.certificate.GetRawCertData();
      this.businessCertificate.OCSPLocation = CertificateHelper.GetOCSP(this.certificate);
      this.businessCertificate.PELDAVELAddress = CertificateHelper.GetPELDAVEL(this.certificate);

      // The qualification is filled only while it is still Unknown. GetCertificateQualification
      // reads businessCertificate.CertificateProfile, so it must run after businessCertificate
      // exists.
      if (businessCertificate.CertificateQualificationType == CertificateQualificationTypeEnum.Unknown)
      {
        this.businessCertificate.CertificateQualificationType = GetCertificateQualification();
      }

      // Each string field below is replaced with the certificate's value when it is null or
      // non-empty. Only an empty string is left as it is.
      if (businessCertificate.CertificateSerialNumber == null)
        businessCertificate.CertificateSerialNumber = this.certificate.SerialNumber;
      else if (businessCertificate.CertificateSerialNumber.Length > 0)
        businessCertificate.CertificateSerialNumber = this.certificate.SerialNumber;

      if (businessCertificate.Issuer == null)
        businessCertificate.Issuer = this.certificate.Issuer;
      else if (businessCertificate.Issuer.Length > 0)
        businessCertificate.Issuer = this.certificate.Issuer;

      if (businessCertificate.Subject == null)
        businessCertificate.Subject = this.certificate.Subject;
      else if (businessCertificate.Subject.Length > 0)
        businessCertificate.Subject = this.certificate.Subject;

      if (businessCertificate.ThumbPrint == null)
        businessCertificate.ThumbPrint = this.certificate.Thumbprint;
      else if (businessCertificate.ThumbPrint.Length > 0)
        businessCertificate.ThumbPrint = this.certificate.Thumbprint;

      // DateTime.MinValue marks an unset date, so only unset dates take the certificate's
      // NotBefore and NotAfter.
      if (businessCertificate.ValidFrom == DateTime.MinValue)
        businessCertificate.ValidFrom = this.certificate.NotBefore;

      if (businessCertificate.ValidTo == DateTime.MinValue)
        businessCertificate.ValidTo = this.certificate.NotAfter;

      // NONE becomes Unknown; any other validity value is kept.
      if (businessCertificate.Validity == ValidityEnum.NONE)
        businessCertificate.Validity = ValidityEnum.Unknown;

      if (businessCertificate.KeyUsage == null)
        businessCertificate.KeyUsage = CertificateHelper.GetKeyUsageToString(this.certificate);
      else if (businessCertificate.KeyUsage.Length > 0)
        businessCertificate.KeyUsage = CertificateHelper.GetKeyUsageToString(this.certificate);


      ret = true;


      return ret;
    }

    /// <summary>
    /// Tries each candidate in order and keeps the first that passes both its validation rules and
    /// the signature check. When none passes, it returns false and businessCertificate still holds
    /// the last rejected candidate's partial data, which ExecuteInternal then replaces with the
    /// unrecognized entry.
    /// </summary>
    private bool GetBusinessCertificate(RecognizedCertificate[] rcArray, CertificateInfo certInfo, X509Certificate2 certificate)
    {
      bool ret = false;
      bool sucess = false;
      businessCertificate = new BusinessCertificateReceiver();
      foreach (RecognizedCertificate rc in rcArray)
      {
        sucess = true;

        // A fresh object per candidate keeps values saved by a rejected candidate's rules out of
        // the next attempt.
        businessCertificate = new BusinessCertificateReceiver();

        // Example: a rule has ExpressionRule CompanyName, an empty ExpressionRuleToGet and
        // ExpressionValidate "^ACME". It reads the subject O attribute, say "ACME Ltd", which
        // matches, so the matched text "ACME" is saved to CompanyName. If O were "Other Co", the
        // match would fail and the candidate would be rejected.
        foreach (CertificateValidationRules cvr in rc.CertificateValidationRules)
        {
          if (cvr.ExpressionValidate.Length > 0)
          {
            MatchCollection matches = Regex.Matches(GetExpressionValue(cvr.ExpressionRule, cvr.ExpressionRuleToGet), cvr.ExpressionValidate);
            if (matches.Count > 0)
            {
              SaveExpressionValue(cvr.ExpressionRule, matches[0].Value);
            }
            else
            {
              sucess = false;
              break;
            }
          }
          else if (cvr.ExpressionRuleToGet.Length > 0)
          {
            SaveExpressionValue(cvr.ExpressionRule, GetExpressionValue(cvr.ExpressionRule, cvr.ExpressionRuleToGet));
          }
        }

        // The signature check runs even when a rule has already failed. Any exception here,
        // whether from parsing, an empty issuer list or a bad signature, only marks the candidate
        // as failed.
        try
        {
          Org.BouncyCastle.X509.X509CertificateParser parser = new Org.BouncyCastle.X509.X509CertificateParser();
          Org.BouncyCastle.X509.X509Certificate cert1 = parser.ReadCertificate(this.certificate.GetRawCertData());

          // Prefers the issuer entry whose Issuer equals the certificate's issuer exactly, and
          // falls back to the first entry.
          RecognizedCertificateIssuers issuerEntry = rc.CertificateIssuers[0];
          foreach (RecognizedCertificateIssuers rci in rc.CertificateIssuers)
          {
            if (rci.Issuer == certInfo.Issuer)
            {
              issuerEntry = rci;
              break;
            }
          }

          Org.BouncyCastle.X509.X509Certificate cert2 = parser.ReadCertificate(issuerEntry.IssuerCertificate);

          // Verify throws when the signature was not made with the issuer certificate's key, and
          // the catch turns that into a rejection.
          cert1.Verify(cert2.GetPublicKey());
        }
        catch
        {
          sucess = false;
        }

        // Permissions and the OCSP and PELDAVEL values come from the recognized configuration,
        // while the identity fields come from the certificate. IssuersXML records every issuer
        // certificate of the candidate.
        if (sucess)
        {
          businessCertificate.IsRecognized = true;
          businessCertificate.IssuersXML = GetIssuersXML(rc.CertificateIssuers);
          businessCertificate.AuthenticateUser = rc.AuthenticateUser;
          businessCertificate.DataEncryption = rc.DataEncryption;
          businessCertificate.RegisterCompany = rc.RegisterCompany;
          businessCertificate.RegisterUser = rc.RegisterUser;
          businessCertificate.SignDocuments = rc.SignDocuments;
          businessCertificate.SignDocumentsWithRepresentation = rc.SignDocumentsWithRepresentation;
          businessCertificate.BinaryData = this.certificate.GetRawCertData();
          businessCertificate.OCSPLocation = rc.OCSPLocation;
          businessCertificate.PELDAVELAddress = rc.PELDAVELAddress;

          // This runs after the rules, so a CertificateProfile saved by them is taken into
          // account. A qualification already saved from Policies or QualifiedCertificateStatements
          // is kept.
          if (businessCertificate.CertificateQualificationType == CertificateQualificationTypeEnum.Unknown)
          {
            this.businessCertificate.CertificateQualificationType = GetCertificateQualification();
          }

          // This uses the same fill pattern as the unrecognized path. A Subject or Issuer saved by
          // a rule is therefore overwritten with the certificate's value unless the rule saved an
          // empty string.
          if (businessCertificate.CertificateSerialNumber == null)
            businessCertificate.CertificateSerialNumber = this.certificate.SerialNumber;
          else if (businessCertificate.CertificateSerialNumber.Length > 0)
            businessCertificate.CertificateSerialNumber = this.certificate.SerialNumber;

          if (businessCertificate.Issuer == null)
            businessCertificate.Issuer = this.certificate.Issuer;
          else if (businessCertificate.Issuer.Length > 0)
            businessCertificate.Issuer = this.certificate.Issuer;

          if (businessCertificate.Subject == null)
            businessCertificate.Subject = this.certificate.Subject;
          else if (businessCertificate.Subject.Length > 0)
            businessCertificate.Subject = this.certificate.Subject;

          if (businessCertificate.ThumbPrint == null)
            businessCertificate.ThumbPrint = this.certificate.Thumbprint;
          else if (businessCertificate.ThumbPrint.Length > 0)
            businessCertificate.ThumbPrint = this.certificate.Thumbprint;

          if (businessCertificate.ValidFrom == DateTime.MinValue)
            businessCertificate.ValidFrom = this.certificate.NotBefore;

          if (businessCertificate.ValidTo == DateTime.MinValue)
            businessCertificate.ValidTo = this.certificate.NotAfter;

          if (businessCertificate.Validity == ValidityEnum.NONE)
            businessCertificate.Validity = ValidityEnum.Unknown;

          if (businessCertificate.KeyUsage == null)
            businessCertificate.KeyUsage = CertificateHelper.GetKeyUsageToString(this.certificate);
          else if (businessCertificate.KeyUsage.Length > 0)
            businessCertificate.KeyUsage = CertificateHelper.GetKeyUsageToString(this.certificate);

          ret = true;

          // The loop stops at the first accepted candidate, so the order from
          // GetRecognizedCertificateList decides which configuration wins.
          break;
        }
      }

      return ret;
    }

    /// <summary>
    /// Starts at Normal and upgrades to Qualified when CertificateHelper.IsQualified says so. A
    /// profile containing "Representative" (case-sensitive) overrides both, so a qualified
    /// certificate with profile "Representative-A" yields Representative.
    /// </summary>
    private CertificateQualificationTypeEnum GetCertificateQualification()
    {
      CertificateQualificationTypeEnum ret = CertificateQualificationTypeEnum.Normal;

      if (CertificateHelper.IsQualified(this.certificate))
      {
        ret = CertificateQualificationTypeEnum.Qualified;
      }

      if (this.businessCertificate.CertificateProfile != null && this.businessCertificate.CertificateProfile.Contains("Representative"))
      {
        ret = CertificateQualificationTypeEnum.Representative;
      }

      return ret;
    }

    /// <summary>
    /// With a non-empty pattern, it picks a source string by rule (the issuer, policies, QC
    /// statements or version, or the subject for any other rule) and returns the first regex match,
    /// or the whole source when nothing matches. With an empty pattern, it returns the subject
    /// attribute or field mapped to the rule, or an empty string for rules not listed.
    /// </summary>
    private string GetExpressionValue(ExpressionRuleEnum expressionRule, string pattern)
    {
      string ret = "";

      if (pattern.Length > 0)
      {
        string fromValue = "";

        if (expressionRule == ExpressionRuleEnum.Issuer)
          fromValue = this.certificate.Issuer;          
        else if (expressionRule == ExpressionRuleEnum.Policies)
          fromValue = CertificateHelper.GetCertificatePolicy(this.certificate);
        else if (expressionRule == ExpressionRuleEnum.QualifiedCertificateStatements)
          fromValue = CertificateHelper.GetQualifiedCertificateStatements(this.certificate);
        else if (expressionRule == ExpressionRuleEnum.Version)
          fromValue = this.certificate.Version.ToString();
        else
          fromValue = this.certificate.Subject;

        // For issuer "CN=CA1, O=Org" and pattern "CN=[^,]+", the result is "CN=CA1". With pattern
        // "XYZ", the result is the whole issuer string.
        MatchCollection matches = Regex.Matches(fromValue, pattern);
        if (matches.Count > 0)
        {
          fromValue = matches[0].Value;
        }

        ret = fromValue;
      }

      else if (expressionRule == ExpressionRuleEnum.CompanyAddress)
        ret = CertificateHelper.GetSubjectDN(this.certificate, CertificateHelper.DomainNames.STREET);
      else if (expressionRule == ExpressionRuleEnum.CompanyCity)
        ret = CertificateHelper.GetSubjectDN(this.certificate, CertificateHelper.DomainNames.L);
      else if (expressionRule == ExpressionRuleEnum.CompanyCountry)
        ret = CertificateHelper.GetSubjectDN(this.certificate, CertificateHelper.DomainNames.C);
      else if (expressionRule == ExpressionRuleEnum.CompanyEmail)
      {
        ret = CertificateHelper.GetSubjectDN(this.certificate, CertificateHelper.DomainNames.E);

        // The E attribute is tried first, and EMAILADDRESS only when E yields an empty string.
        if (ret.Length == 0)
          ret = CertificateHelper.GetSubjectDN(this.certificate, CertificateHelper.DomainNames.EMAILADDRESS);
      }
      else if (expressionRule == ExpressionRuleEnum.CompanyLocation)
        ret = CertificateHelper.GetSubjectDN(this.certificate, CertificateHelper.DomainNames.L);
      else if (expressionRule == ExpressionRuleEnum.CompanyName)
        ret = CertificateHelper.GetSubjectDN(this.certificate, CertificateHelper.DomainNames.O);
      else if (expressionRule == ExpressionRuleEnum.CompanyState)
        ret = CertificateHelper.GetSubjectDN(this.certificate, CertificateHelper.DomainNames.ST);
      else if (expressionRule == ExpressionRuleEnum.Department)
        ret = CertificateHelper.GetSubjectDN(this.certificate, CertificateHelper.DomainNames.OU);
      else if (expressionRule == ExpressionRuleEnum.DistinguishedNameQualifier)
      {
        // Falls back to DNQUALIFIER only when the DC attribute yields an empty string.
        ret = CertificateHelper.GetSubjectDN(this.certificate, CertificateHelper.DomainNames.DC);

        if (ret.Length == 0)
          ret = CertificateHelper.GetSubjectDN(this.certificate, CertificateHelper.DomainNames.DNQUALIFIER);
      }
      else if (expressionRule == ExpressionRuleEnum.DomainComponent)
        ret = CertificateHelper.GetSubjectDN(this.certificate, CertificateHelper.DomainNames.DC);
      else if (expressionRule == ExpressionRuleEnum.FullName)
        ret = CertificateHelper.GetSubjectDN(this.certificate, CertificateHelper.DomainNames.CN);
      else if (expressionRule == ExpressionRuleEnum.Generation)
        ret = CertificateHelper.GetSubjectDN(this.certificate, CertificateHelper.DomainNames.GENERATION);
      else if (expressionRule == ExpressionRuleEnum.GivenName)
        ret = CertificateHelper.GetSubjectDN(this.certificate, CertificateHelper.DomainNames.GIVENNAME);
      else if (expressionRule == ExpressionRuleEnum.Initials)
        ret = CertificateHelper.GetSubjectDN(this.certificate, CertificateHelper.DomainNames.INITIALS);
      else if (expressionRule == ExpressionRuleEnum.Issuer)
        ret = this.certificate.Issuer;
      else if (expressionRule == ExpressionRuleEnum.SerialNumber)
        ret = CertificateHelper.GetSubjectDN(this.certificate, CertificateHelper.DomainNames.ST);
      else if (expressionRule == ExpressionRuleEnum.Subject)
        ret = this.certificate.Subject;
      else if (expressionRule == ExpressionRuleEnum.SurName)
        ret = CertificateHelper.GetSubjectDN(this.certificate, CertificateHelper.DomainNames.SERIALNUMBER);
      else if (expressionRule == ExpressionRuleEnum.Title)
      {
        // Tries the T attribute first, then TITLE when T is empty.
        ret = CertificateHelper.GetSubjectDN(this.certificate, CertificateHelper.DomainNames.T);
        if (ret.Length == 0)
          ret = CertificateHelper.GetSubjectDN(this.certificate, CertificateHelper.DomainNames.TITLE);
      }
      else if (expressionRule == ExpressionRuleEnum.UID)
        ret = CertificateHelper.GetSubjectDN(this.certificate, CertificateHelper.DomainNames.UID);
      else if (expressionRule == ExpressionRuleEnum.UserAddress)
        ret = CertificateHelper.GetSubjectDN(this.certificate, CertificateHelper.DomainNames.STREET);
      else if (expressionRule == ExpressionRuleEnum.UserCity)
        ret = CertificateHelper.GetSubjectDN(this.certificate, CertificateHelper.DomainNames.L);
      else if (expressionRule == ExpressionRuleEnum.UserCountry)
        ret = CertificateHelper.GetSubjectDN(this.certificate, CertificateHelper.DomainNames.C);
      else if (expressionRule == ExpressionRuleEnum.UserEmail)
      {
        ret = CertificateHelper.GetSubjectDN(this.certificate, CertificateHelper.DomainNames.E);
        if (ret.Length == 0)
          ret = CertificateHelper.GetSubjectDN(this.certificate, CertificateHelper.DomainNames.EMAILADDRESS);
      }
      else if (expressionRule == ExpressionRuleEnum.UserFiscalId)
        ret = CertificateHelper.GetSubjectDN(this.certificate, CertificateHelper.DomainNames.ST);
      else if (expressionRule == ExpressionRuleEnum.UserId)
        ret = CertificateHelper.GetSubjectDN(this.certificate, CertificateHelper.DomainNames.ST);
      else if (expressionRule == ExpressionRuleEnum.UserLocation)
        ret = CertificateHelper.GetSubjectDN(this.certificate, CertificateHelper.DomainNames.L);
      else if (expressionRule == ExpressionRuleEnum.UserState)
        ret = CertificateHelper.GetSubjectDN(this.certificate, CertificateHelper.DomainNames.ST);


      return ret;
    }

    /// <summary>
    /// Stores the string form of value in the businessCertificate property named by the rule.
    /// Policies and QualifiedCertificateStatements set the qualification type instead, and rules
    /// not listed are ignored. It writes into whichever businessCertificate is current, so it must
    /// run after GetBusinessCertificate creates one.
    /// </summary>
    private void SaveExpressionValue(ExpressionRuleEnum expressionRule, object value)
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
      else if (expressionRule == ExpressionRuleEnum.QualifiedCertificateStatements)
        SaveQualificationType(value);
      else if (expressionRule == ExpressionRuleEnum.Policies)
        SaveQualificationType(value);
    }

    /// <summary>
    /// Parses value case-insensitively as a CertificateQualificationTypeEnum name, so "qualified"
    /// sets Qualified. Enum.TryParse also accepts numeric strings, and text that does not parse
    /// leaves the qualification unchanged.
    /// </summary>
    private void SaveQualificationType(object value)
    {
      CertificateQualificationTypeEnum qualification;
      if (Enum.TryParse(value.ToString(), true, out qualification))
        businessCertificate.CertificateQualificationType = qualification;
    }

    /// <summary>
    /// Serializes the issuer certificates as base64 text, one certificate element per issuer inside
    /// a single root element, in list order. An empty list yields an empty root element.
    /// </summary>
    public string GetIssuersXML(EntityList<RecognizedCertificateIssuers> issuers)
    {
      string ret = "";

      System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
      System.Xml.XmlElement mainElement = xmlDoc.CreateElement("certifcates");
      System.Xml.XmlElement element;
      foreach (RecognizedCertificateIssuers rci in issuers)
      {
        element = xmlDoc.CreateElement("certificate");
        element.AppendChild(xmlDoc.CreateTextNode(Convert.ToBase64String(rci.IssuerCertificate)));
        mainElement.AppendChild(element);
      }
      xmlDoc.AppendChild(mainElement);
      ret = xmlDoc.OuterXml;
      return ret;
    }

    #region PRIVATE METHODS


    /// <summary>
    /// Collects every issuer entry, across all loaded recognized certificates, whose Issuer equals
    /// item by ordinal comparison. The same issuer listed by two certificates gives two entries.
    /// </summary>
    private PagedList<RecognizedCertificateIssuers> GetRecognizedCertificateIssuersByIssuer(string item)
    {
      PagedList<RecognizedCertificateIssuers> ret = new PagedList<RecognizedCertificateIssuers>();

      for (int i = 0; i < this.allRecognizedCert.Count; i++)
      {
        for (int j = 0; j < this.allRecognizedCert[i].CertificateIssuers.Count; j++)
        {
          if (allRecognizedCert[i].CertificateIssuers[j].Issuer == item)
          {
            ret.Add(allRecognizedCert[i].CertificateIssuers[j]);
          }
        }
      }

      return ret;
    }

    /// <summary>
    /// Returns the first loaded recognized certificate with the given Id, or null when none
    /// matches.
    /// </summary>
    private RecognizedCertificate GetRecognizedCertificateById(long certId)
    {

      for (int i = 0; i < this.allRecognizedCert.Count; i++)
      {
        if (this.allRecognizedCert[i].Id == certId)
          return allRecognizedCert[i];
      }
      return null;
    }



    /// <summary>
    /// Returns true as soon as any entry's Issuer compares equal to issuer; an empty list returns
    /// false.
    /// </summary>
    private bool CertificateIssuersContainsIssuer(EntityList<RecognizedCertificateIssuers> list, string issuer)
    {
      for (int i = 0; i < list.Count; i++)
      {
        if (list[i].Issuer.CompareTo(issuer) == 0)
          return true;
      }
      return false;
    }


    #endregion

  }

}
