using System.ServiceModel;

using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Collections;
using System.Xml.Serialization;

namespace Fenlalio.Translator.Services.Contracts.Tests
{
#region Messages
#endregion
}
