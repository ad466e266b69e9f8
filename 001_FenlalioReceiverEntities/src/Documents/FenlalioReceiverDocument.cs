/*
 * Serializable document entity that the receiver document repository returns from GetById and
 * GetAll; it adds only a public parameterless constructor.
 */
namespace Fenlalio.Receiver.Entities.Documents
{
  using System;
  using System.Xml.Serialization;
  using Fenlalio.CommonLibrary.Entities;
  using Fenlalio.CommonLibrary.Common;

  [Serializable]
  public class FenlalioReceiverDocument : FenlalioReceiverDocumentGenerated
  {
    public FenlalioReceiverDocument(){}
  }
}
