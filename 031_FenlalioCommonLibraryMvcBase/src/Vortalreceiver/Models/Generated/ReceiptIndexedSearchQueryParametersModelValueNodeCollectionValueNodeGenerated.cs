using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
	/// <summary>
	/// This is the generated base class for ReceiptIndexedSearchQueryParametersModelValueNodeCollectionValueNode. 
	/// </summary>
    [Serializable()]
    public abstract class ReceiptIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ReceiptIndexedSearchQueryParametersModelValueNode, ReceiptIndexedSearchQueryParametersModel>
	{
	}
}
