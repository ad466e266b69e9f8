/*
 * Abstract base for the CountMessagesReceivedByBuyerPPI result-set model, which carries one
 * integer node, MessagesTotal. The constructor creates the node and adds the same instance as a
 * child, then assigns the concrete validator. IsDirty combines the base model's flag with the
 * node's flag.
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
	public abstract class CountMessagesReceivedByBuyerPPIQueryResultSetModelGenerated : MVCModelBase
	{   
        #region Properties
				
		private Int32ValueNode _messagesTotal;
		public virtual Int32ValueNode MessagesTotal 
		{
			get { return _messagesTotal; }
			protected set { _messagesTotal = value; }
		}

		/// <summary>
		/// True if the model and any children have changes.
		/// </summary>
		public override bool IsDirty 
		{
			// Uses the backing field set in the constructor. If a subclass replaces the node
			// through the protected setter, this check follows the new node, which need not be the
			// registered child.
			get { return base.IsDirty || _messagesTotal.IsDirty; }
		}		
		#endregion

		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CountMessagesReceivedByBuyerPPIQueryResultSetModelGenerated()
		{
			this.MessagesTotal = new Int32ValueNode();
			this.AddChildNode(this.MessagesTotal);

	
            this.Validator = new CountMessagesReceivedByBuyerPPIQueryResultSetModelValidator();
		}
		#endregion
	}
}
