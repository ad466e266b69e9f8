/*
 * Abstract base for the CountMessagesReceivedByBuyerPPI query-parameter model, which holds a
 * single string node, BuyerPPI. The constructor first creates that node, then registers the same
 * instance as a child of the model. It then attaches the concrete validator. IsDirty is true when
 * the base reports changes or the BuyerPPI node has its own.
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
	public abstract class CountMessagesReceivedByBuyerPPIQueryParametersModelGenerated : MVCModelBase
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
			// Reads the backing field directly, not through the virtual property, so the node
			// created in the constructor must still be in place. A change anywhere in the base
			// model or in BuyerPPI makes the whole model dirty.
			get { return base.IsDirty || _buyerPPI.IsDirty; }
		}		
		#endregion

		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CountMessagesReceivedByBuyerPPIQueryParametersModelGenerated()
		{
			this.BuyerPPI = new StringValueNode();
			this.AddChildNode(this.BuyerPPI);

	
            this.Validator = new CountMessagesReceivedByBuyerPPIQueryParametersModelValidator();
		}
		#endregion
	}
}
