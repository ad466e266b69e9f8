/*
 * Concrete security service that exposes the generated operations as they are; it adds no members,
 * so every call runs the inherited virtual implementations.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.ServiceModel;
using System.Security;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Security;

namespace Fenlalio.CommonLibrary.Services.Implementation.Security
{
    public class SecurityService : SecurityServiceGenerated, global::Fenlalio.CommonLibrary.Services.Contracts.Security.ISecurityService
	{


	}
}
