/*
 * Adds hand-written rules on top of the generated admin-mode selector model.
 * FillRequiredModelAttributes turns on required flags according to two confidentiality switches.
 * InAdminModeSelectorModelValidator, attached by the generated constructor, reports a
 * required-rule error for each of three fields that the validation context selects and that is
 * empty. The value-node, collection and value-node collection classes only pass their constructors
 * on to their generated bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Logging;

namespace Fenlalio.CommonLibrary.MvcBase.Administration.Models
{
    [Serializable]
    public class InAdminModeSelectorModel : InAdminModeSelectorModelGenerated
    {
        public InAdminModeSelectorModel(InAdminModeSelectorInitActionEnum? initAction, InAdminModeSelectorPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }

        public override void FillRequiredModelAttributes()
        {
            // The base attributes are filled first, so the conditional required flags below are
            // set after them.
            base.FillRequiredModelAttributes();

            // HasValue is checked first, so an unset switch leaves the attributes as the base left
            // them. With both switches true, SelectedCompanyName, ContractReference and
            // ProcedureReference all end up required.
            if (this.IsContractDocumentsConfidentiality.HasValue && this.IsContractDocumentsConfidentiality.Value == true)
            {
                this.SelectedCompanyName.IsRequiredAttribute = Expr.New<bool>(() => true);
                this.ContractReference.IsRequiredAttribute = Expr.New<bool>(() => true);
            }

            if (this.IsProcedureDocumentsConfidentialityManagement.HasValue && this.IsProcedureDocumentsConfidentialityManagement.Value == true)
            {
                this.SelectedCompanyName.IsRequiredAttribute = Expr.New<bool>(() => true);
                this.ProcedureReference.IsRequiredAttribute = Expr.New<bool>(() => true);
            }
        }
    }
	
	[Serializable]
	public class InAdminModeSelectorModelValueNode: InAdminModeSelectorModelValueNodeGenerated
	{
		public InAdminModeSelectorModelValueNode()
		{
		}
		
		public InAdminModeSelectorModelValueNode(InAdminModeSelectorModel value)
			: base(value)
		{
		}
	}
	
	[Serializable]
	public class InAdminModeSelectorModelCollection: InAdminModeSelectorModelCollectionGenerated
	{
		public InAdminModeSelectorModelCollection()
		{
		}
	}
	
	[Serializable]
	public class InAdminModeSelectorModelValueNodeCollectionValueNode: InAdminModeSelectorModelValueNodeCollectionValueNodeGenerated
	{
		public InAdminModeSelectorModelValueNodeCollectionValueNode()
		{
		}
	}
	
	[Serializable]
	public class InAdminModeSelectorModelValidator: InAdminModeSelectorModelValidatorGenerated
	{
        protected override bool OnValidate(InAdminModeSelectorModel node)
        {
            // Starts from the generated result, which is always true, so only the three checks
            // below can make this false. Each failing check adds its own message, so several
            // errors can be reported at once.
            bool validation = base.OnValidate(node);

            // A node fails only when the context selects it and it has no value. A node the
            // context skips never fails.
            if (NodeValidationContext.ShouldValidateNode(node.SelectedCompanyName) && !node.SelectedCompanyName.HasValue)
            {
                validation = false;
                ValidationHelper.AddValidationErrorMessage(node.SelectedCompanyName,
                    ValidationMessagesTypeEnum.RequiredValidationRule, "node.SelectedCompanyName");
            }

            if (NodeValidationContext.ShouldValidateNode(node.ContractReference) && !node.ContractReference.HasValue)
            {
                validation = false;
                ValidationHelper.AddValidationErrorMessage(node.ContractReference,
                    ValidationMessagesTypeEnum.RequiredValidationRule, "node.ContractReference");
            }

            if (NodeValidationContext.ShouldValidateNode(node.ProcedureReference) && !node.ProcedureReference.HasValue)
            {
                validation = false;
                ValidationHelper.AddValidationErrorMessage(node.ProcedureReference,
                    ValidationMessagesTypeEnum.RequiredValidationRule, "node.ProcedureReference");
            }

            return validation;
        }
	}
}
