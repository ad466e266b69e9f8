/*
 * Builds an XML string of initial certificate settings: the caller's chunk size and signature
 * type, plus the known certificate drivers grouped by operating system. ExecuteInternal reads all
 * drivers from FileFactory and writes each as a driver element with name, location and
 * manualPassword attributes. A Linux driver goes under linuxdrivers, and a driver for any other
 * system goes under macdrivers. DoesNotExist and the two instance lists drop a driver whose
 * location is already present in its group. A group with no drivers is left out of the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.Receiver.Entities.Helpers;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions 
{
  /// <summary>
  /// GetCertificateInitData Business Transactions.
  /// </summary>
  public abstract class GetCertificateInitDataBusinessTransactionGenerated : BusinessTransaction
  {
    /// <summary>
    /// Constructor.
    /// </summary>
    public GetCertificateInitDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
      : base("FenlalioReceiver.Certificatekb.GetCertificateInitData", applicationInfo, sessionInfo, processInfo, false)
    {
      SetEventInfo();
    }

    #region Variable BT constructors ...

    /// <summary>
    /// Constructor.
    /// </summary>
    public GetCertificateInitDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
      : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    { 
      SetEventInfo();
    }

    #endregion

    public GetCertificateInitDataBusinessTransactionInput Input { get; set; }
    public GetCertificateInitDataBusinessTransactionOuput Output { get; set; }

    protected override void CreditQueueManagement()
    {
      EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? Convert.ToString(UniqueId) : CreditInfoDetail);
    }

  }

  public class GetCertificateInitDataBusinessTransaction : GetCertificateInitDataBusinessTransactionGenerated 
  {

        /// <summary>
        /// These lists hold the locations already written, for Linux and for the other group
        /// respectively. ExecuteInternal never clears them, so their entries last for the life of
        /// the instance.
        /// </summary>
        List<String> ldrivers = new List<string>();
        List<String> mdrivers = new List<string>();
    /// <summary>
    /// Constructor.
    /// </summary>
    public GetCertificateInitDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
      : base(applicationInfo, sessionInfo, processInfo) 
    {
      SetEventInfo();
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    public GetCertificateInitDataBusinessTransaction(BusinessTransaction parent)
      : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) 
    { 
      SetEventInfo();
    }
    
    #region Variable BT constructors ...

    /// <summary>
    /// Constructor.
    /// </summary>
    public GetCertificateInitDataBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
      : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    { 
      SetEventInfo();
    }

    #endregion

    protected override void ExecuteInternal()
    {
        this.Output = new GetCertificateInitDataBusinessTransactionOuput();

        List<CertificateDrivers> drivers = FileFactory.GetAllDrivers();

        // The data element is never appended to doc; it serves as a detached root and is
        // serialized directly through OuterXml.
        XmlDocument doc = new XmlDocument();
        XmlElement data = doc.CreateElement("data");

        XmlElement chunk = doc.CreateElement("chunk");
        // Input values are written as text nodes, so the XmlDocument escapes characters such as <
        // and & on output.
        chunk.AppendChild(doc.CreateTextNode(Input.ChunkSize));
        data.AppendChild(chunk);


        XmlElement signature = doc.CreateElement("signature");
        signature.AppendChild(doc.CreateTextNode(Input.SignatureType));
        data.AppendChild(signature);

        // owinDrivers holds the linuxdrivers element, and windowsDrivers holds the macdrivers
        // element.
        XmlElement owinDrivers = doc.CreateElement("linuxdrivers");
        XmlElement windowsDrivers = doc.CreateElement("macdrivers");

        XmlElement element;
        XmlAttribute name;
        XmlAttribute location;
        XmlAttribute manualPassword;

        foreach (CertificateDrivers d in drivers)
        {
	        // A driver element is built for every record, but it is attached only if its location
	        // is new for its group; otherwise it is discarded.
	        element = doc.CreateElement("driver");
            name = doc.CreateAttribute("name");
            name.AppendChild(doc.CreateTextNode(d.Name));
            element.Attributes.Append(name);

            location = doc.CreateAttribute("location");
            location.AppendChild(doc.CreateTextNode(d.Driver));
            element.Attributes.Append(location);

            manualPassword = doc.CreateAttribute("manualPassword");
            manualPassword.AppendChild(doc.CreateTextNode(d.ManualPassword.ToString()));
	        element.Attributes.Append(manualPassword);

            // Only Linux goes to linuxdrivers; every other OperatingSystemEnum value lands in
            // macdrivers.
            if (d.OperatingSystem == Fenlalio.Receiver.Entities.Certificatekb.OperatingSystemEnum.Linux)
            {
                // Duplicates are detected by Driver, the location, not by Name. Two records with
                // the same location but different names yield one element, taken from the first
                // record read.
                if (DoesNotExist(ldrivers, d.Driver))
                {
                    ldrivers.Add(d.Driver);
                    owinDrivers.AppendChild(element);
                }
            }
            else 
            {
                if (DoesNotExist(mdrivers, d.Driver))
                {
                    mdrivers.Add(d.Driver);
                    windowsDrivers.AppendChild(element);
                }
            }
        }

        // Empty groups are omitted, so the result may contain neither drivers element. For
        // example, one Linux driver and no others give a data element with chunk, signature and
        // one linuxdrivers child holding one driver.
        if (owinDrivers.ChildNodes.Count > 0)
        {
            data.AppendChild(owinDrivers);
        }

        if (windowsDrivers.ChildNodes.Count > 0)
        {
            data.AppendChild(windowsDrivers);
        }


        // Only the element's own markup is returned; no XML declaration is written.
        this.Output.Data = data.OuterXml;

    }

    /// <summary>
    /// Returns true when no list entry equals driver under String.CompareTo, which compares using
    /// the current culture. The scan is linear and stops at the first match.
    /// </summary>
    private bool DoesNotExist(List<String> drivers, String driver)
    {
        bool available = true;

        foreach (String d in drivers)
        {
            if (d.CompareTo(driver) == 0)
            {
                available = false;
                break;
            }
        }

        return available;
    }
  }

  #region Input

  public class GetCertificateInitDataBusinessTransactionInputGenerated 
  {   
    /// <summary>
    /// Written into the chunk element as given, without parsing or validation.
    /// </summary>
    public String ChunkSize { get; set; }
    public String SignatureType { get; set; }
    
  }

  /// <summary>
  /// Extended GetCertificateInitDataBusinessTransaction.Input class.
  /// </summary>
  public class GetCertificateInitDataBusinessTransactionInput : GetCertificateInitDataBusinessTransactionInputGenerated 
  {
  }

  #endregion

  #region Output

  public class GetCertificateInitDataBusinessTransactionOuputGenerated : BusinessTransactionOutput 
  {
    /// <summary>
    /// Holds the serialized data element produced by ExecuteInternal.
    /// </summary>
    public String Data { get; set; }           
  }

  /// <summary>
  /// Extended GetCertificateInitDataBusinessTransaction.Output class.
  /// </summary>
  public class GetCertificateInitDataBusinessTransactionOuput : GetCertificateInitDataBusinessTransactionOuputGenerated 
  {
  }

  #endregion

}
