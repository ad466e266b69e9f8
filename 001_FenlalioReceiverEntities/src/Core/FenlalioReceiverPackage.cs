using System;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using System.Xml.Serialization;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.Serialization;
using System.Xml.Schema;

namespace Fenlalio.Receiver.Entities.Core
{
    /// <summary>
    /// The database table mapped class that represents the FenlalioReceiver_Package entity in the database. 
    /// </summary>
    [Serializable()]
    public class FenlalioReceiverPackage : FenlalioReceiverPackageGenerated
    {
        /// <summary>
        /// Constructor that initializes the entity as new. Every persisted super class should have this constructor! 
        /// </summary>
        public FenlalioReceiverPackage() : base() { }
    }
}
