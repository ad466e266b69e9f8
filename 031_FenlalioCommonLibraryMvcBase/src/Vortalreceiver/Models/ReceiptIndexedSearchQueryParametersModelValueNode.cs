using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
	/// <summary>
	/// This is the generated class for ReceiptIndexedSearchQueryParametersModelValueNode. 
	/// </summary>
    [Serializable()]
    public class ReceiptIndexedSearchQueryParametersModelValueNode : ReceiptIndexedSearchQueryParametersModelValueNodeGenerated
	{

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="ReceiptIndexedSearchQueryParametersModelValueNode"/> class.
		/// </summary>
        public ReceiptIndexedSearchQueryParametersModelValueNode() : base(){}
		#endregion

		#region Constructor with value
		/// <summary>
		/// Initializes a new instance of the <see cref="ReceiptIndexedSearchQueryParametersModelValueNode"/> class.
		/// </summary>
        public ReceiptIndexedSearchQueryParametersModelValueNode(ReceiptIndexedSearchQueryParametersModel value) : base(value){}
        #endregion
        
	}
}
