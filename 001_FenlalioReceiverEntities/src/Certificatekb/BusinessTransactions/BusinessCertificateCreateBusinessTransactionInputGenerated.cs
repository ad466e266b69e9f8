namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
  /// <summary>
  /// Plain property bag with a parameterless constructor. Every field starts null, and nothing here
  /// checks the certificate or request bytes.
  /// </summary>
  public class BusinessCertificateCreateBusinessTransactionInputGenerated
  {
    #region Properties
    
    // Certificado como base 64 
    public byte[] CertificateData {get; set;}// {Field}
    // Info do device
    public string DeviceData {get; set;}// {Field}
    // opcional x509 OCSP request data (RFC 6960) [https://datatracker.ietf.org/doc/html/rfc6960]
    public byte[] OCSPRequestData {get; set;}// {Field}
    #endregion

    public BusinessCertificateCreateBusinessTransactionInputGenerated(            
    )
    {
    }

  }
}
