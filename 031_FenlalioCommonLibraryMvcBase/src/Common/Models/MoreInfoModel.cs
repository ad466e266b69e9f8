/*
 * Concrete MoreInfoModel type that the generated base creates in Clone; its constructor only
 * chains to the base, which builds the child nodes and validator.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
[Serializable]
public class MoreInfoModel : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.MoreInfoModelGenerated
{
	public MoreInfoModel() : base() { }
    }
}
