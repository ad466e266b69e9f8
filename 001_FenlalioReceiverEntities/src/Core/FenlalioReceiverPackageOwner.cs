using System;
using Fenlalio.CommonLibrary.Entities;
using AlneDex;
using System.Transactions;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Archive.Client;
using AlneDex.Community.TSA.Client;

namespace Fenlalio.Receiver.Entities.Core
{
    /// <summary>
    /// Generated Entity - do not change code here, please use partial class to add new functionality.
    /// </summary>
    [Serializable]
    public class FenlalioReceiverPackageOwner
        : FenlalioReceiverPackageOwnerGenerated
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="FenlalioReceiverPackageOwner"/> class.
        /// </summary>
        public FenlalioReceiverPackageOwner()
            : base()
        { }
    }
}
