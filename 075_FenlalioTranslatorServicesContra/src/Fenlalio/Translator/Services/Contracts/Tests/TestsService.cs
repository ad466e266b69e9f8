using System.ServiceModel;

using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Tags;
using Fenlalio.CommonLibrary.Collections;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Records;

namespace Fenlalio.Translator.Services.Contracts.Tests
{
#region Messages
#endregion
}
