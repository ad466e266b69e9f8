/*
 * Concrete node configuration entity; all members come from its generated base class.
 */
using System;

namespace Fenlalio.CommonLibrary.Entities.Configuration
{
	[Serializable]
    public class NodeConfiguration : NodeConfigurationGenerated
    {
    }
}
