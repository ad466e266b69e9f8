/*
 * Abstract base for the GetLastMessageReceivedDateTimeByBuyerPPI parameter model, holding one
 * string node, BuyerPPI. The constructor creates the node, adds that instance as a child, and then
 * sets the concrete validator. IsDirty is true when the base model or BuyerPPI reports a change.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{	
	[Serializable]
	public abstract class GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModelGenerated : MVCModelBase
	{   
        #region Properties
				
		private StringValueNode _buyerPPI;
		public virtual StringValueNode BuyerPPI 
		{
			get { return _buyerPPI; }
			protected set { _buyerPPI = value; }
		}

		/// <summary>
		/// True if the model and any children have changes.
		/// </summary>
		public override bool IsDirty 
		{
			// Depends on the constructor having assigned the field before the first call.
			get { return base.IsDirty || _buyerPPI.IsDirty; }
		}		
		#endregion

		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModelGenerated()
		{
			this.BuyerPPI = new StringValueNode();
			this.AddChildNode(this.BuyerPPI);

            this.Validator = new GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModelValidator();
		}
		#endregion
	}
}
