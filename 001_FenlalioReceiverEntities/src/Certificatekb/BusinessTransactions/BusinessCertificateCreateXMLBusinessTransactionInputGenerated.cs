namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
  /// <summary>
  /// Same fields as the create input, so one request shape serves both transactions. All fields
  /// start null.
  /// </summary>
  public class BusinessCertificateCreateXMLBusinessTransactionInputGenerated
  {
    #region Properties
    
    // Certificado como base 64 
    public byte[] CertificateData {get; set;}// {Field}
    // Info do device
    public string DeviceData {get; set;}// {Field}
    // opcional x509 OCSP request data (RFC 6960) [https://datatracker.ietf.org/doc/html/rfc6960]
    public byte[] OCSPRequestData {get; set;}// {Field}
    #endregion

    public BusinessCertificateCreateXMLBusinessTransactionInputGenerated(            
    )
    {
    }

  }
}
