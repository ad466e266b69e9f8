/*
 * Concrete entity class for the generated base class: Persist and Delete cast to this type, and
 * Clone creates instances of it.
 */
#pragma warning disable 0168
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Transactions;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
namespace Fenlalio.Receiver.Entities.Documents { 
    [Serializable]
    public class FileReceiver: FileReceiverGenerated
    {

    /// <summary>
    /// Clone needs this parameterless constructor, because it creates each copy with new
    /// FileReceiver().
    /// </summary>
    public FileReceiver(): base()
    {}
}
}
#pragma warning restore 0168
