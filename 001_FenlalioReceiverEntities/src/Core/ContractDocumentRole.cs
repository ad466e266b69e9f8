using System;
using System.Data.Common;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.Receiver.Entities.Core;

namespace Fenlalio.Receiver.Entities.Core
{
    /// <summary>
    /// Class that represents a ContractDocumentRole
    /// </summary>
    [Serializable()]
    public class ContractDocumentRole : ContractDocumentRoleGenerated
    {
    }
}
