/*
 * Abstract base for the GetLastMessageReceivedDateTimeByBuyerPPI result-set model, which holds one
 * date-time node, LastMessageReceivedDateTime. The constructor creates the node and registers that
 * same instance as a child. It then attaches the concrete validator. IsDirty is true if the base
 * model or this node reports a change.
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
	public abstract class GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetModelGenerated : MVCModelBase
	{   
        #region Properties
				
		private DateTimeValueNode _lastMessageReceivedDateTime;
		public virtual DateTimeValueNode LastMessageReceivedDateTime 
		{
			get { return _lastMessageReceivedDateTime; }
			protected set { _lastMessageReceivedDateTime = value; }
		}

		/// <summary>
		/// True if the model and any children have changes.
		/// </summary>
		public override bool IsDirty 
		{
			// Uses the field directly, so it checks the node most recently assigned, either in the
			// constructor or through the protected setter. That node is not necessarily the child
			// that was registered.
			get { return base.IsDirty || _lastMessageReceivedDateTime.IsDirty; }
		}		
		#endregion

		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetModelGenerated()
		{
			this.LastMessageReceivedDateTime = new DateTimeValueNode();
			this.AddChildNode(this.LastMessageReceivedDateTime);

	
            this.Validator = new GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetModelValidator();
		}
		#endregion
	}
}
