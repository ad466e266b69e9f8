/*
 * Converts CertificateValidationRulesModel objects, singly or as the child nodes of a tree node,
 * into the plain, update and create contracts that the Certificatekb services take. Each
 * single-model transformer returns null for a null model. Otherwise it copies only the model
 * fields that hold a value, so an unset field leaves the contract's default in place. Each node
 * overload visits the node's direct children in order and passes each child's Value to the
 * matching single-model transformer. The three contracts differ only at the end: the plain one
 * gets audit data from ModelHelper.FillAuditData, the update one gets VersionNumber, and the
 * create one gets neither.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
using Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated;

// The CertificateValidationRules model-to-contract transformers, moved whole from the dated snapshot
// CertificatekbModelsAdapter.v20200528_115510.cs (left out of the build: its other sections repeat the
// numbered pieces or predate RecognizedCertificateDataContract).

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
    public static partial class CertificatekbModelsAdapter
    {

        #region vrzCertificateValidationRules

        #region (CertificateValidationRulesModel -> CertificateValidationRulesDataContract) Transformers

        /// <summary>
        /// Builds the plain contract field by field, and finally copies the audit data across from
        /// the model.
        /// </summary>
        public static CertificateValidationRulesDataContract Transform(CertificateValidationRulesModel model)
        {
            CertificateValidationRulesDataContract result = null;
            
            if (model != null)
            {
                result = new CertificateValidationRulesDataContract();

                if (model != null)
                    result.InternalUID = model.InternalUID;

                // Each field is checked for both null and HasValue before it is copied; a model
                // field that exists but was never set is skipped, and the contract keeps its own
                // default for it.
                if (model.Code != null  && model.Code.HasValue)
                result.Code= model.Code.Value;
                if (model.Name != null  && model.Name.HasValue)
                result.Name= model.Name.Value;
                // ExpressionRule and Id are read through two Value levels, while the other fields
                // are read through one; the extra level has to stay when the model type of these
                // two fields is changed.
                if (model.ExpressionRule!= null  && model.ExpressionRule.HasValue)
                result.ExpressionRule= model.ExpressionRule.Value.Value;
                if (model.ExpressionRuleToGet != null  && model.ExpressionRuleToGet.HasValue)
                result.ExpressionRuleToGet= model.ExpressionRuleToGet.Value;
                if (model.ExpressionValidate != null  && model.ExpressionValidate.HasValue)
                result.ExpressionValidate= model.ExpressionValidate.Value;
                if (model.Id != null  && model.Id.HasValue)
                result.Id= model.Id.Value.Value;
                if (model.RecognizedCertificateCertificateValidationRulesId != null  && model.RecognizedCertificateCertificateValidationRulesId.HasValue)
                result.RecognizedCertificateCertificateValidationRulesId= model.RecognizedCertificateCertificateValidationRulesId.Value;
                // Only the plain transform fills audit data; TransformToUpdate and
                // TransformToCreate leave it out.
                ModelHelper.FillAuditData(result, model);
            }
            return  result;
        }

		/// <summary>
		/// Gives null, not an empty list, when the node is null or has no children. With three
		/// children, Items holds three contracts in ChildNodes order. A child whose Value is null
		/// adds a null entry, because Transform(null) returns null.
		/// </summary>
		public static CustomListDataContract<CertificateValidationRulesDataContract> Transform(NodeBase<CertificateValidationRulesModelValueNode> models)
		{
			CustomListDataContract<CertificateValidationRulesDataContract> result = null;
            
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<CertificateValidationRulesDataContract>();
				result.Items = new CustomList<CertificateValidationRulesDataContract>();
				foreach (CertificateValidationRulesModelValueNode child in models.ChildNodes)
				{
					result.Items.Add(Transform(child.Value));
				}
			}
			return result;
		}

        #endregion

        #region (CertificateValidationRulesModel -> CertificateValidationRulesUpdateDataContract) Transformers

        /// <summary>
        /// Produces the same fields as Transform plus VersionNumber, and no audit data.
        /// </summary>
        public static CertificateValidationRulesUpdateDataContract TransformToUpdate(CertificateValidationRulesModel model)
        {
            CertificateValidationRulesUpdateDataContract result = null;
            
            if (model != null)
            {
                result = new CertificateValidationRulesUpdateDataContract();

                if (model != null)
                    result.InternalUID = model.InternalUID;

                if (model.Code != null  && model.Code.HasValue)
                result.Code= model.Code.Value;
                if (model.Name != null  && model.Name.HasValue)
                result.Name= model.Name.Value;
                if (model.ExpressionRule!= null  && model.ExpressionRule.HasValue)
                result.ExpressionRule= model.ExpressionRule.Value.Value;
                if (model.ExpressionRuleToGet != null  && model.ExpressionRuleToGet.HasValue)
                result.ExpressionRuleToGet= model.ExpressionRuleToGet.Value;
                if (model.ExpressionValidate != null  && model.ExpressionValidate.HasValue)
                result.ExpressionValidate= model.ExpressionValidate.Value;
                if (model.Id != null  && model.Id.HasValue)
                result.Id= model.Id.Value.Value;
                if (model.RecognizedCertificateCertificateValidationRulesId != null  && model.RecognizedCertificateCertificateValidationRulesId.HasValue)
                result.RecognizedCertificateCertificateValidationRulesId= model.RecognizedCertificateCertificateValidationRulesId.Value;
                // VersionNumber is unwrapped through two Value levels, like ExpressionRule and Id.
                if (model.VersionNumber != null  && model.VersionNumber.HasValue)
                result.VersionNumber= model.VersionNumber.Value.Value;
            }
            return  result;
        }

		/// <summary>
		/// Follows the same rules as the plain node overload: null for a missing or childless node,
		/// one entry per direct child in order, and a null entry for a child without a value.
		/// </summary>
		public static CustomListDataContract<CertificateValidationRulesUpdateDataContract> TransformToUpdate(NodeBase<CertificateValidationRulesModelValueNode> models)
		{
			CustomListDataContract<CertificateValidationRulesUpdateDataContract> result = null;
            
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<CertificateValidationRulesUpdateDataContract>();
				result.Items = new CustomList<CertificateValidationRulesUpdateDataContract>();
				foreach (CertificateValidationRulesModelValueNode child in models.ChildNodes)
				{
					result.Items.Add(TransformToUpdate(child.Value));
				}
			}
			return result;
		}

        #endregion

        #region (CertificateValidationRulesModel -> CertificateValidationRulesCreateDataContract) Transformers

        /// <summary>
        /// Copies the same fields as Transform, including Id, but neither VersionNumber nor audit
        /// data.
        /// </summary>
        public static CertificateValidationRulesCreateDataContract TransformToCreate(CertificateValidationRulesModel model)
        {
            CertificateValidationRulesCreateDataContract result = null;
            
            if (model != null)
            {
                result = new CertificateValidationRulesCreateDataContract();

                if (model != null)
                    result.InternalUID = model.InternalUID;

                if (model.Code != null  && model.Code.HasValue)
                result.Code= model.Code.Value;
                if (model.Name != null  && model.Name.HasValue)
                result.Name= model.Name.Value;
                if (model.ExpressionRule!= null  && model.ExpressionRule.HasValue)
                result.ExpressionRule= model.ExpressionRule.Value.Value;
                if (model.ExpressionRuleToGet != null  && model.ExpressionRuleToGet.HasValue)
                result.ExpressionRuleToGet= model.ExpressionRuleToGet.Value;
                if (model.ExpressionValidate != null  && model.ExpressionValidate.HasValue)
                result.ExpressionValidate= model.ExpressionValidate.Value;
                if (model.Id != null  && model.Id.HasValue)
                result.Id= model.Id.Value.Value;
                if (model.RecognizedCertificateCertificateValidationRulesId != null  && model.RecognizedCertificateCertificateValidationRulesId.HasValue)
                result.RecognizedCertificateCertificateValidationRulesId= model.RecognizedCertificateCertificateValidationRulesId.Value;
            }
            return  result;
        }

		/// <summary>
		/// Follows the same rules as the other node overloads, calling TransformToCreate for each
		/// direct child: null for a missing or childless node, and a null entry for a child without
		/// a value.
		/// </summary>
		public static CustomListDataContract<CertificateValidationRulesCreateDataContract> TransformToCreate(NodeBase<CertificateValidationRulesModelValueNode> models)
		{
			CustomListDataContract<CertificateValidationRulesCreateDataContract> result = null;
            
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<CertificateValidationRulesCreateDataContract>();
				result.Items = new CustomList<CertificateValidationRulesCreateDataContract>();
				foreach (CertificateValidationRulesModelValueNode child in models.ChildNodes)
				{
					result.Items.Add(TransformToCreate(child.Value));
				}
			}
			return result;
		}

        #endregion
        #endregion
    }
}
