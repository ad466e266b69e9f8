using System;
using System.Runtime.CompilerServices;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
	/// <summary>
	///   <para>Model representing FenlalioReceiptByDocumentSearchQueryResultSetModelGenerated</para>
	///   <para>Generated - DO NOT CHANGE.</para>
	/// </summary>
	[Serializable]
	public abstract class FenlalioReceiptByDocumentSearchQueryResultSetModelGenerated : MVCModelBase
	{
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _createdDate;
		/// <summary>
		/// Generated
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode CreatedDate
		{
			// The getter returns the node held by the model, not a copy, so changes made through
			// it mark the model dirty.
			get { return this._createdDate; }
			protected set 
			{	
				this._createdDate = value;
			}
		}


		/// <summary>
		/// Generated
		/// </summary>
		public override bool IsDirty
		{
			get 
			{
				// Dirty when the base reports changes or the creation date node has changed; the
				// constructor must have set the node before this is read.
				return base.IsDirty
						|| this._createdDate.IsDirty
						;
			}
		}

		/// <summary>
		///   <para>Initializes a new instance of the FenlalioReceiptByDocumentSearchQueryResultSetModelGenerated class.</para>
		///   <para>Generated - DO NOT CHANGE.</para>
		/// </summary>
		public FenlalioReceiptByDocumentSearchQueryResultSetModelGenerated()
		{
			// The creation date node is created and added as a child before the validator is set.
			CreatedDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(CreatedDate);
			this.Validator = new Models.FenlalioReceiptByDocumentSearchQueryResultSetModelValidator();
		}


	}
}
