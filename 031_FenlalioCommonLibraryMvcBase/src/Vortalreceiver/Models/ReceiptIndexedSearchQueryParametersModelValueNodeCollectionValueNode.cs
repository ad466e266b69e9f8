using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
	/// <summary>
	/// This is the generated class for ReceiptIndexedSearchQueryParametersModelValueNodeCollectionValueNode. 
	/// </summary>
    [Serializable()]
    public class ReceiptIndexedSearchQueryParametersModelValueNodeCollectionValueNode : ReceiptIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
	}
}
