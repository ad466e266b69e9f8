/*
 * Abstract base for the GetLastMessageSentDateTimeByBuyerPPI query-parameter model, carrying one
 * string node, BuyerPPI. The constructor creates the node, adds that instance as a child, and then
 * assigns a GetLastMessageSentDateTimeByBuyerPPIQueryParametersModelValidator. IsDirty is true
 * when either the base model or the BuyerPPI node reports a change.
 */
using System;
using System.ServiceModel;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Linq.Expressions;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{	
	[Serializable]
	public abstract class GetLastMessageSentDateTimeByBuyerPPIQueryParametersModelGenerated : MVCModelBase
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
			// Reads the backing field directly, so the constructor must assign the node first. A
			// replacement made through the protected setter is what this check then sees.
			get { return base.IsDirty || _buyerPPI.IsDirty; }
		}		
		#endregion

		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GetLastMessageSentDateTimeByBuyerPPIQueryParametersModelGenerated()
		{
			this.BuyerPPI = new StringValueNode();
			this.AddChildNode(this.BuyerPPI);

	
            this.Validator = new GetLastMessageSentDateTimeByBuyerPPIQueryParametersModelValidator();
		}
		#endregion
	}
}
