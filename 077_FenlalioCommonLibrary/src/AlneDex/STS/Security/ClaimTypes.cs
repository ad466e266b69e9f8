/*
 * Declares shared string constants for claims-based sign-in: URIs naming how a user authenticated,
 * a few plain parameter names, and claim type URIs for the logged-in user, company, portal and
 * session state. Every custom claim type is built by appending its own name to one base URI, so
 * the whole set changes together if the base changes.
 */
namespace AlneDex.STS.Security
{
  /// <summary>
  /// Compared as exact strings against values issued elsewhere, so any edit breaks matching with
  /// parties still using the old text.
  /// </summary>
  public static class AuthenticationMethods
  {
    public const string PasswordAuthenticationMethod = "http://schemas.microsoft.com/ws/2008/06/identity/authenticationmethod/password";
    public const string CertificateAuthenticationMethod = "http://schemas.microsoft.com/ws/2008/06/identity/authenticationmethod/x509";
    public const string UnspecifiedAuthenticationMethod = "http://schemas.microsoft.com/ws/2008/06/identity/authenticationmethod/unspecified";
  }

  public static class ClaimTypes
  {
    /// <summary>
    /// Plain names, not URIs, unlike the members built from the base name below.
    /// </summary>
    public const string LoginPrefix = "LOGIN";
    public const string PortalCodeParam = "PortalCode";
    public const string SkinNameParam = "SkinName";

    /// <summary>
    /// Being const, these values are copied into every compiled assembly that references them, so a
    /// change here takes effect elsewhere only after those assemblies are rebuilt.
    /// </summary>
    public const string AlneDexClaimBaseName = "http://www.alnedex.com/AlneDex.STS.Claim/";

    /// <summary>
    /// Example: this value is the base name with LoggedInUserCode appended, so a claim lookup must
    /// use the full concatenated string, not the short name.
    /// </summary>
    public const string LoggedInUserCode = AlneDexClaimBaseName + "LoggedInUserCode";
    public const string LoggedInUserAccessCode = AlneDexClaimBaseName + "LoggedInUserAccessCode";
    public const string LoggedInUserName = AlneDexClaimBaseName + "LoggedInUserName";
    public const string LoggedInUserId = AlneDexClaimBaseName + "LoggedInUserId";
    public const string LoggedInUserAccessId = AlneDexClaimBaseName + "LoggedInUserAccessId";
    public const string LoggedInCompanyCode = AlneDexClaimBaseName + "LoggedInCompanyCode";
    public const string LoggedInCompanyName = AlneDexClaimBaseName + "LoggedInCompanyName";
    public const string LoggedInCompanyId = AlneDexClaimBaseName + "LoggedInCompanyId";
    public const string LoggedInPortalCode = AlneDexClaimBaseName + "LoggedInPortalCode";
    public const string LoggedInPortalId = AlneDexClaimBaseName + "LoggedInPortalId";
    public const string LoggedInMarketplaceApplication = AlneDexClaimBaseName + "LoggedInMarketplaceApplication";
    public const string LoggedInCATNumber = AlneDexClaimBaseName + "LoggedInCATNumber";
    public const string AdministratorMode = AlneDexClaimBaseName + "AdministratorMode";
    public const string LoginSkinCode = AlneDexClaimBaseName + "LoginSkinCode";
    public const string DelegatedLogin = AlneDexClaimBaseName + "DelegatedLogin";
    public const string CurrentLanguage = AlneDexClaimBaseName + "CurrentLanguage";
    public const string DefaultMarketplaceConfiguration = AlneDexClaimBaseName + "DefaultMarketplaceConfiguration";
    public const string MustChangePassword = AlneDexClaimBaseName + "MustChangePassword";
    public const string DisablePlatformNotifications = AlneDexClaimBaseName + "DisablePlatformNotifications";
    public const string LoginGUID = AlneDexClaimBaseName + "LoginGUID";
    public const string IsManualLogin = AlneDexClaimBaseName + "IsManualLogin";
    public const string CurrentRealm = AlneDexClaimBaseName + "CurrentRealm";
    public const string LoginWithCertificateWithoutProperValidation = AlneDexClaimBaseName + "LoginWithCertificateWithoutProperValidation";
    public const string NoCRLorOCSP = AlneDexClaimBaseName + "NoCRLorOCSP";
    public const string Thumbprint = AlneDexClaimBaseName + "Thumbprint";
    public const string Expiration = AlneDexClaimBaseName + "Expiration";
    public const string LoginOrigin = AlneDexClaimBaseName + "LoginOrigin";
  }
}
