/*
 * Abstract base for the CountSentOrReceivedMessagesByOwnerCode result-set model, whose one field
 * is the integer node MessagesTotal. The constructor assigns that node first and then adds the
 * same instance as a child. It finishes by attaching the concrete validator. IsDirty reports a
 * change in either the base model or that node.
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
	public abstract class CountSentOrReceivedMessagesByOwnerCodeQueryResultSetModelGenerated : MVCModelBase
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
			// Reads the field directly. The constructor must have set it, and the node checked
			// here is whichever one the protected setter last assigned.
			get { return base.IsDirty || _messagesTotal.IsDirty; }
		}		
		#endregion

		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CountSentOrReceivedMessagesByOwnerCodeQueryResultSetModelGenerated()
		{
			this.MessagesTotal = new Int32ValueNode();
			this.AddChildNode(this.MessagesTotal);

	
            this.Validator = new CountSentOrReceivedMessagesByOwnerCodeQueryResultSetModelValidator();
		}
		#endregion
	}
}
