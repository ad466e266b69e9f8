/*
 * Generated bases for the receipt model's validator, single value node, collection and value-node
 * collection. Each one only binds a library generic base to FenlalioReceiptModel or
 * FenlalioReceiptModelValueNode, and none adds state.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.Common;
	
	using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
	
		/// <summary>
		/// Provides validation for given FenlalioReceiptModel. 
		/// </summary>		
		[System.SerializableAttribute()]
        public abstract class FenlalioReceiptModelValidatorGenerated : NodeValidator<FenlalioReceiptModel>
		{
            /// <summary>
            /// No checks are generated, so every receipt model passes this validator.
            /// </summary>
            protected override bool OnValidate(FenlalioReceiptModel node)
            {
                bool result = true;
                return result;
            }
		}
		
		[System.SerializableAttribute()]
		public abstract class FenlalioReceiptModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<FenlalioReceiptModel> 
		{
		    /// <summary>
		    /// Both constructors hand the optional model straight to MVCEntityModelValueNodeBase.
		    /// </summary>
		    public FenlalioReceiptModelValueNodeGenerated() : base() { }
			public FenlalioReceiptModelValueNodeGenerated(FenlalioReceiptModel value) : base (value) {} 
		}
				
		[System.SerializableAttribute()]
		public abstract class FenlalioReceiptModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FenlalioReceiptModel>
		{
		}
				
		[System.SerializableAttribute()]
		public abstract class FenlalioReceiptModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<FenlalioReceiptModelValueNode, FenlalioReceiptModel>
		{
		}
	}
