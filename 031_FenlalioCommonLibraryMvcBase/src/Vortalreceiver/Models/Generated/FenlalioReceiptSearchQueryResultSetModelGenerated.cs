/*
 * Generated base for the receipt search result set model, holding a single string node,
 * ProviderName. It derives from MVCModelBase rather than the entity base used by the receipt and
 * recipient models. Its value node and value-node collection bases use the matching non-entity MVC
 * bases, and it has no Clone. The constructor creates and registers the node and sets a validator
 * that accepts every model.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.Common;
	
	
	
	/// <summary>
	/// Base model for the FenlalioReceiptSearchQueryResultSet 
	/// </summary>
	[System.SerializableAttribute()]
	public abstract class FenlalioReceiptSearchQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase 
	{
        #region Attributes

		
		/// <summary>
		/// Assigned in the constructor, so IsDirty reads it without a null check.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _providerName;
		#endregion

        #region Public Properties


				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProviderName {
					get {
						return _providerName;
					}
					 protected set {
						_providerName = value;
					}
				}
			
		#endregion


		#region Operations

		#region Dirty Flag

		/// <summary>
		/// Is dirty flags which sets the model dirty if any of its sub items, collection items are dirty
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// ProviderName is the only node added to the base flag; with a clean base, editing
				// ProviderName alone makes this true.
				return 	base.IsDirty				
					|| _providerName.IsDirty
				;
			}
		}

		#endregion
		/// <summary>
		/// The node is registered as a child before the validator is set, the same order the entity
		/// models use.
		/// </summary>
		public FenlalioReceiptSearchQueryResultSetModelGenerated()
        {
            
						ProviderName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
						AddChildNode(ProviderName);
			
			                      
			Validator = new FenlalioReceiptSearchQueryResultSetModelValidator();
        }

		#endregion
	}
	
		/// <summary>
		/// Provides validation for given FenlalioReceiptSearchQueryResultSetModel. 
		/// </summary>		
		[System.SerializableAttribute()]
        public abstract class FenlalioReceiptSearchQueryResultSetModelValidatorGenerated : NodeValidator<FenlalioReceiptSearchQueryResultSetModel>
		{
            /// <summary>
            /// Returns true without any checks, so every result set passes.
            /// </summary>
            protected override bool OnValidate(FenlalioReceiptSearchQueryResultSetModel node)
            {
                bool result = true;
                return result;
            }
		}
		
		/// <summary>
		/// Uses MVCModelValueNodeBase, the non-entity counterpart of the value node base used by
		/// the receipt models.
		/// </summary>
		[System.SerializableAttribute()]
		public abstract class FenlalioReceiptSearchQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<FenlalioReceiptSearchQueryResultSetModel> 
		{
		    public FenlalioReceiptSearchQueryResultSetModelValueNodeGenerated() : base() { }
			public FenlalioReceiptSearchQueryResultSetModelValueNodeGenerated(FenlalioReceiptSearchQueryResultSetModel value) : base (value) {} 
		}
				
		[System.SerializableAttribute()]
		public abstract class FenlalioReceiptSearchQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FenlalioReceiptSearchQueryResultSetModel>
		{
		}
				
		[System.SerializableAttribute()]
		public abstract class FenlalioReceiptSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<FenlalioReceiptSearchQueryResultSetModelValueNode, FenlalioReceiptSearchQueryResultSetModel>
		{
		}
	}
