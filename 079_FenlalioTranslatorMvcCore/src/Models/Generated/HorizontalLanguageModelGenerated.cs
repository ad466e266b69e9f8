/*
 * Models one horizontal language entity with Code, Name and Description string nodes and an
 * ActivationState node. The constructor creates each of these and registers it as a child. IsDirty
 * reports changes in the base entity or in any of the four nodes. Clone copies their values into a
 * new HorizontalLanguageModel and can optionally mark the copy as new with a fresh Id.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

using Fenlalio.Translator.Mvc.Core.Models;

            using System;
namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [System.Serializable]
    public abstract class HorizontalLanguageModelGenerated : MVCEntityModelBase
    {
        StringValueNode _code;
        public virtual StringValueNode Code 
        {
            get { return _code; }
            protected set { _code = value; }
        }
        StringValueNode _name;
        public virtual StringValueNode Name 
        {
            get { return _name; }
            protected set { _name = value; }
        }
        StringValueNode _description;
        public virtual StringValueNode Description 
        {
            get { return _description; }
            protected set { _description = value; }
        }
        BaseStateValueNode _activationState;
        public virtual BaseStateValueNode ActivationState 
        {
            get { return _activationState; }
            protected set { _activationState = value; }
        }

        /// <summary>
        /// Short-circuits at the first dirty node; all four backing fields must be non-null, which
        /// the constructor ensures.
        /// </summary>
        public override bool IsDirty
        {
            get 
            {
                  return base.IsDirty
                    || _code.IsDirty
                    || _name.IsDirty
                    || _description.IsDirty
                    || _activationState.IsDirty
                    ; 
            }
        }
        
        /// <summary>
		/// HorizontalLanguage Model Constructor
        /// </summary>
        public HorizontalLanguageModelGenerated()
            : base()
        {
            Code = new StringValueNode();
            this.AddChildNode(Code);
            Name = new StringValueNode();
            this.AddChildNode(Name);
            Description = new StringValueNode();
            this.AddChildNode(Description);
            ActivationState = new BaseStateValueNode();
            this.AddChildNode(ActivationState);

            this.Validator = new HorizontalLanguageModelValidator();
        }

		/// <summary>
		/// Clone() is Clone(false), so the copy keeps this model's Id and is not marked new.
		/// </summary>
		public override object Clone()
		{
			return Clone(false);
		}

		public virtual HorizontalLanguageModel Clone(bool markAsNew)
		{
			var baseClone = new HorizontalLanguageModel();

			// Copies values, not nodes: the clone keeps the child nodes its own constructor
			// created, and only their Value is overwritten.
			baseClone.Code.Value = this.Code.Value;
			baseClone.Name.Value = this.Name.Value;
			baseClone.Description.Value = this.Description.Value;
			baseClone.Id.Value = base.Id.Value;
			baseClone.ActivationState.Value = this.ActivationState.Value;

			// With markAsNew true, the Id copied above is discarded. MarkNew is called and Id is
			// replaced by the result of GenerateRandomId.
			if (markAsNew)
			{
				baseClone.MarkNew();
				baseClone.Id = GenerateRandomId();
			}

			return baseClone;

		}
	}
}
