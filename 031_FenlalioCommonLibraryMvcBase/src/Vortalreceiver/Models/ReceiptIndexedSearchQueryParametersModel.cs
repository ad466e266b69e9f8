using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
	/// <summary>
	/// ReceiptIndexedSearchQueryParametersModel is used for ReceiptIndexedSearchQueryParametersModel
	/// </summary>
    [Serializable()]
    public class ReceiptIndexedSearchQueryParametersModel : ReceiptIndexedSearchQueryParametersModelGenerated
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="ReceiptIndexedSearchQueryParametersModel" /> class.
		/// </summary>
        public ReceiptIndexedSearchQueryParametersModel() : base()
		{
		}
		#endregion

	}
}
