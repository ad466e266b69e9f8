using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
	/// <summary>
	/// This is the generated base class for ReceiptIndexedSearchQueryParametersModelValueNode. 
	/// </summary>
    [Serializable()]
    public abstract class ReceiptIndexedSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<ReceiptIndexedSearchQueryParametersModel>
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="ReceiptIndexedSearchQueryParametersModelValueNodeGenerated"/> class.
		/// </summary>
		public ReceiptIndexedSearchQueryParametersModelValueNodeGenerated() : base(){}
		#endregion
		#region Constructor with value
		/// <summary>
		/// Initializes a new instance of the <see cref="ReceiptIndexedSearchQueryParametersModelValueNodeGenerated"/> class.
		/// </summary>
        public ReceiptIndexedSearchQueryParametersModelValueNodeGenerated(ReceiptIndexedSearchQueryParametersModel value) : base(value){}
        #endregion
        
	}
}
