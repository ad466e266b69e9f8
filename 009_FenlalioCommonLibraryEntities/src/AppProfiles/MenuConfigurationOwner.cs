/*
 * Concrete owner entity with no members of its own; all fields, persistence and serialization come
 * from the generated base.
 */
using System;
using System.Transactions;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Fenlalio.CommonLibrary.Exceptions;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    /// <summary>
    /// Base Clone builds this type with new(), so a parameterless constructor must remain.
    /// </summary>
    [Serializable]
    public class MenuConfigurationOwner : MenuConfigurationOwnerGenerated
    {
    }
}
