/*
 * Converts MVC-side certificate models into service data contracts for six entity kinds. Each kind
 * has three mappings: a plain contract, an update contract and a create contract. Each mapping has
 * a single-model overload and a tree overload; the tree overload walks the direct children of a
 * NodeBase and passes each child's Value to the single-model overload. Every single-model mapping
 * returns null for a null model, copies InternalUID without a test, and copies each other field
 * only when its wrapper is non-null and HasValue is true. Only the plain Transform calls
 * ModelHelper.FillAuditData, and only TransformToUpdate copies VersionNumber.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
using Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
    public static partial class CertificatekbModelsAdapter
    {

        #region vrzCertificateValidationRules

        #region (CertificateValidationRulesModel -> CertificateValidationRulesDataContract) Transformers

        /// <summary>
        /// Builds the plain read contract from a validation-rules model one field at a time. For
        /// example, if Code has a value "R1" and the Name wrapper is null, the result gets Code
        /// "R1" and keeps the contract's default Name. The method finishes by passing both objects
        /// to ModelHelper.FillAuditData.
        /// </summary>
        public static CertificateValidationRulesDataContract Transform(CertificateValidationRulesModel model)
        {
            // Starts as null so that a null model gives a null contract rather than an empty one;
            // callers must handle a null return.
            CertificateValidationRulesDataContract result = null;
            
            if (model != null)
            {
                // A new contract is created for every call, so the result shares no object with
                // the model apart from the values copied into it.
                result = new CertificateValidationRulesDataContract();

                // InternalUID is the only member copied with no HasValue test. Inside this block
                // model is already non-null, so it is copied every time.
                if (model != null)
                    result.InternalUID = model.InternalUID;

                // Each optional field is copied only when its wrapper exists and HasValue is true.
                // Otherwise the contract keeps its own default, so the result looks the same
                // whether a field was never set or its wrapper was missing.
                if (model.Code != null  && model.Code.HasValue)
                result.Code= model.Code.Value;
                if (model.Name != null  && model.Name.HasValue)
                result.Name= model.Name.Value;
                // ExpressionRule reads Value twice, once from the wrapper and once from what the
                // wrapper holds, because the contract field takes the inner value.
                if (model.ExpressionRule!= null  && model.ExpressionRule.HasValue)
                result.ExpressionRule= model.ExpressionRule.Value.Value;
                if (model.ExpressionRuleToGet != null  && model.ExpressionRuleToGet.HasValue)
                result.ExpressionRuleToGet= model.ExpressionRuleToGet.Value;
                if (model.ExpressionValidate != null  && model.ExpressionValidate.HasValue)
                result.ExpressionValidate= model.ExpressionValidate.Value;
                // Id is unwrapped twice in the same way as ExpressionRule. A later edit must keep
                // both steps, or the assignment will no longer match the contract's field type.
                if (model.Id != null  && model.Id.HasValue)
                result.Id= model.Id.Value.Value;
                // This id, unlike Id, is unwrapped only once: the wrapper's Value is assigned
                // directly.
                if (model.RecognizedCertificateCertificateValidationRulesId != null  && model.RecognizedCertificateCertificateValidationRulesId.HasValue)
                result.RecognizedCertificateCertificateValidationRulesId= model.RecognizedCertificateCertificateValidationRulesId.Value;
                // Audit data is filled only after all fields are copied, and only in this plain
                // mapping. TransformToUpdate and TransformToCreate never call FillAuditData.
                ModelHelper.FillAuditData(result, model);
            }
            return  result;
        }

		/// <summary>
		/// Maps a tree of validation-rules nodes to a list contract. A node with three children
		/// gives a list of three contracts in ChildNodes order. A null node, or one with no
		/// children, gives null rather than an empty list.
		/// </summary>
		public static CustomListDataContract<CertificateValidationRulesDataContract> Transform(NodeBase<CertificateValidationRulesModelValueNode> models)
		{
			CustomListDataContract<CertificateValidationRulesDataContract> result = null;
            
			// The null test comes before HasChildNodes, so a null argument is never dereferenced.
			// A tree with zero children returns null with no Items allocated.
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<CertificateValidationRulesDataContract>();
				// Items is set explicitly on the new list contract before any Add, so every
				// non-null result has a list to fill, even though at least one child exists at
				// this point.
				result.Items = new CustomList<CertificateValidationRulesDataContract>();
				// Only the direct ChildNodes are visited. Nothing here goes into the children of a
				// child, so deeper nodes do not reach the result.
				foreach (CertificateValidationRulesModelValueNode child in models.ChildNodes)
				{
					// child.Value goes to the single-model Transform overload, which the compiler
					// picks from its static type. A child whose Value is null adds a null entry
					// rather than being skipped.
					result.Items.Add(Transform(child.Value));
				}
			}
			return result;
		}

        #endregion

        #region (CertificateValidationRulesModel -> CertificateValidationRulesUpdateDataContract) Transformers

        /// <summary>
        /// Builds the update contract. It copies the same fields as the plain mapping, adds
        /// VersionNumber and does not call FillAuditData. A null model gives null.
        /// </summary>
        public static CertificateValidationRulesUpdateDataContract TransformToUpdate(CertificateValidationRulesModel model)
        {
            // As in the plain mapping, a null model leaves this null and it is returned unchanged.
            CertificateValidationRulesUpdateDataContract result = null;
            
            if (model != null)
            {
                result = new CertificateValidationRulesUpdateDataContract();

                // InternalUID is copied every time here as well, since model is known to be
                // non-null.
                if (model != null)
                    result.InternalUID = model.InternalUID;

                // The same rule as elsewhere: absent or empty wrappers leave the update contract's
                // defaults in place.
                if (model.Code != null  && model.Code.HasValue)
                result.Code= model.Code.Value;
                if (model.Name != null  && model.Name.HasValue)
                result.Name= model.Name.Value;
                // ExpressionRule is unwrapped twice, as in the plain mapping.
                if (model.ExpressionRule!= null  && model.ExpressionRule.HasValue)
                result.ExpressionRule= model.ExpressionRule.Value.Value;
                if (model.ExpressionRuleToGet != null  && model.ExpressionRuleToGet.HasValue)
                result.ExpressionRuleToGet= model.ExpressionRuleToGet.Value;
                if (model.ExpressionValidate != null  && model.ExpressionValidate.HasValue)
                result.ExpressionValidate= model.ExpressionValidate.Value;
                // Id is unwrapped twice; it is copied into the update contract whenever the model
                // carries it.
                if (model.Id != null  && model.Id.HasValue)
                result.Id= model.Id.Value.Value;
                if (model.RecognizedCertificateCertificateValidationRulesId != null  && model.RecognizedCertificateCertificateValidationRulesId.HasValue)
                result.RecognizedCertificateCertificateValidationRulesId= model.RecognizedCertificateCertificateValidationRulesId.Value;
                // VersionNumber is copied only by the update mappings and is unwrapped twice. If
                // the model has no VersionNumber, the update contract keeps its default for it.
                if (model.VersionNumber != null  && model.VersionNumber.HasValue)
                result.VersionNumber= model.VersionNumber.Value.Value;
            }
            return  result;
        }

		/// <summary>
		/// Same tree walk as the plain list mapping, but each child goes through TransformToUpdate.
		/// A null tree or one with no children returns null.
		/// </summary>
		public static CustomListDataContract<CertificateValidationRulesUpdateDataContract> TransformToUpdate(NodeBase<CertificateValidationRulesModelValueNode> models)
		{
			CustomListDataContract<CertificateValidationRulesUpdateDataContract> result = null;
            
			// A null tree or one with no children stops here, so no list contract is built.
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<CertificateValidationRulesUpdateDataContract>();
				result.Items = new CustomList<CertificateValidationRulesUpdateDataContract>();
				// Children are mapped in enumeration order, one update contract per direct child.
				foreach (CertificateValidationRulesModelValueNode child in models.ChildNodes)
				{
					// A child with a null Value contributes a null entry, because
					// TransformToUpdate returns null for null.
					result.Items.Add(TransformToUpdate(child.Value));
				}
			}
			return result;
		}

        #endregion

        #region (CertificateValidationRulesModel -> CertificateValidationRulesCreateDataContract) Transformers

        /// <summary>
        /// Builds the create contract from the same fields as the plain mapping. It copies neither
        /// audit data nor VersionNumber, but it does copy Id when the model has one.
        /// </summary>
        public static CertificateValidationRulesCreateDataContract TransformToCreate(CertificateValidationRulesModel model)
        {
            CertificateValidationRulesCreateDataContract result = null;
            
            if (model != null)
            {
                // A fresh create contract is built only for a non-null model; otherwise null is
                // returned.
                result = new CertificateValidationRulesCreateDataContract();

                if (model != null)
                    result.InternalUID = model.InternalUID;

                // Fields without a value are left at the create contract's defaults, exactly as in
                // the other two mappings.
                if (model.Code != null  && model.Code.HasValue)
                result.Code= model.Code.Value;
                if (model.Name != null  && model.Name.HasValue)
                result.Name= model.Name.Value;
                // ExpressionRule is unwrapped twice here too.
                if (model.ExpressionRule!= null  && model.ExpressionRule.HasValue)
                result.ExpressionRule= model.ExpressionRule.Value.Value;
                if (model.ExpressionRuleToGet != null  && model.ExpressionRuleToGet.HasValue)
                result.ExpressionRuleToGet= model.ExpressionRuleToGet.Value;
                if (model.ExpressionValidate != null  && model.ExpressionValidate.HasValue)
                result.ExpressionValidate= model.ExpressionValidate.Value;
                // Id is copied into the create contract whenever it has a value, so a model that
                // already carries an Id passes it on.
                if (model.Id != null  && model.Id.HasValue)
                result.Id= model.Id.Value.Value;
                if (model.RecognizedCertificateCertificateValidationRulesId != null  && model.RecognizedCertificateCertificateValidationRulesId.HasValue)
                result.RecognizedCertificateCertificateValidationRulesId= model.RecognizedCertificateCertificateValidationRulesId.Value;
            }
            return  result;
        }

		/// <summary>
		/// Tree form of TransformToCreate. It gives null for a null or childless node, and
		/// otherwise one create contract per direct child in order.
		/// </summary>
		public static CustomListDataContract<CertificateValidationRulesCreateDataContract> TransformToCreate(NodeBase<CertificateValidationRulesModelValueNode> models)
		{
			CustomListDataContract<CertificateValidationRulesCreateDataContract> result = null;
            
			// Same guard as the other tree mappings; an empty tree gives null, not an empty list.
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<CertificateValidationRulesCreateDataContract>();
				result.Items = new CustomList<CertificateValidationRulesCreateDataContract>();
				foreach (CertificateValidationRulesModelValueNode child in models.ChildNodes)
				{
					// Each child's Value goes through TransformToCreate; null values become null
					// entries.
					result.Items.Add(TransformToCreate(child.Value));
				}
			}
			return result;
		}

        #endregion
        #endregion
        #region vrzRecognizedCertificate

        #region (RecognizedCertificateModel -> RecognizedCertificateDataContract) Transformers

        /// <summary>
        /// Builds the plain recognized-certificate contract. Code, CompanyTaxCode, Id,
        /// IssuerCertificateId, Name and Role are copied when present, then FillAuditData runs.
        /// </summary>
        public static RecognizedCertificateDataContract Transform(RecognizedCertificateModel model)
        {
            // A null model leaves this null, and null is returned.
            RecognizedCertificateDataContract result = null;
            
            if (model != null)
            {
                result = new RecognizedCertificateDataContract();

                // InternalUID is copied every time for a non-null model.
                if (model != null)
                    result.InternalUID = model.InternalUID;

                // Each field is copied only when its wrapper is non-null and HasValue is true.
                if (model.Code != null  && model.Code.HasValue)
                result.Code= model.Code.Value;
                if (model.CompanyTaxCode != null  && model.CompanyTaxCode.HasValue)
                result.CompanyTaxCode= model.CompanyTaxCode.Value;
                // Id is unwrapped twice before assignment.
                if (model.Id != null  && model.Id.HasValue)
                result.Id= model.Id.Value.Value;
                // IssuerCertificateId is unwrapped once, unlike Id.
                if (model.IssuerCertificateId != null  && model.IssuerCertificateId.HasValue)
                result.IssuerCertificateId= model.IssuerCertificateId.Value;
                if (model.Name != null  && model.Name.HasValue)
                result.Name= model.Name.Value;
                // Role is unwrapped twice, like Id. For example, when the model holds a Role, the
                // inner value is what reaches the contract.
                if (model.Role != null  && model.Role.HasValue)
                result.Role= model.Role.Value.Value;
                // FillAuditData runs last and only in this plain mapping for this entity.
                ModelHelper.FillAuditData(result, model);
            }
            return  result;
        }

		/// <summary>
		/// Maps each direct child of the node to a plain recognized-certificate contract. A null or
		/// childless node gives null.
		/// </summary>
		public static CustomListDataContract<RecognizedCertificateDataContract> Transform(NodeBase<RecognizedCertificateModelValueNode> models)
		{
			CustomListDataContract<RecognizedCertificateDataContract> result = null;
            
			// Guards against a null node and an empty tree before anything is allocated.
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<RecognizedCertificateDataContract>();
				result.Items = new CustomList<RecognizedCertificateDataContract>();
				// Children are mapped in the order ChildNodes yields them.
				foreach (RecognizedCertificateModelValueNode child in models.ChildNodes)
				{
					// A child with a null Value adds a null entry.
					result.Items.Add(Transform(child.Value));
				}
			}
			return result;
		}

        #endregion

        #region (RecognizedCertificateModel -> RecognizedCertificateUpdateDataContract) Transformers

        /// <summary>
        /// Builds the update contract with the plain fields plus VersionNumber, and without audit
        /// data.
        /// </summary>
        public static RecognizedCertificateUpdateDataContract TransformToUpdate(RecognizedCertificateModel model)
        {
            RecognizedCertificateUpdateDataContract result = null;
            
            if (model != null)
            {
                // A new update contract is made only for a non-null model.
                result = new RecognizedCertificateUpdateDataContract();

                if (model != null)
                    result.InternalUID = model.InternalUID;

                // Unset wrappers leave the update contract's defaults.
                if (model.Code != null  && model.Code.HasValue)
                result.Code= model.Code.Value;
                if (model.CompanyTaxCode != null  && model.CompanyTaxCode.HasValue)
                result.CompanyTaxCode= model.CompanyTaxCode.Value;
                if (model.Id != null  && model.Id.HasValue)
                result.Id= model.Id.Value.Value;
                if (model.IssuerCertificateId != null  && model.IssuerCertificateId.HasValue)
                result.IssuerCertificateId= model.IssuerCertificateId.Value;
                if (model.Name != null  && model.Name.HasValue)
                result.Name= model.Name.Value;
                // Role is unwrapped twice as in the plain mapping.
                if (model.Role != null  && model.Role.HasValue)
                result.Role= model.Role.Value.Value;
                // VersionNumber is copied here and nowhere in the create mapping, and is unwrapped
                // twice.
                if (model.VersionNumber != null  && model.VersionNumber.HasValue)
                result.VersionNumber= model.VersionNumber.Value.Value;
            }
            return  result;
        }

		/// <summary>
		/// Tree form of TransformToUpdate for recognized certificates. It returns null for a null
		/// or childless node.
		/// </summary>
		public static CustomListDataContract<RecognizedCertificateUpdateDataContract> TransformToUpdate(NodeBase<RecognizedCertificateModelValueNode> models)
		{
			CustomListDataContract<RecognizedCertificateUpdateDataContract> result = null;
            
			// An empty or missing tree returns null.
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<RecognizedCertificateUpdateDataContract>();
				result.Items = new CustomList<RecognizedCertificateUpdateDataContract>();
				foreach (RecognizedCertificateModelValueNode child in models.ChildNodes)
				{
					// Each direct child's Value is mapped through TransformToUpdate in turn.
					result.Items.Add(TransformToUpdate(child.Value));
				}
			}
			return result;
		}

        #endregion

        #region (RecognizedCertificateModel -> RecognizedCertificateCreateDataContract) Transformers

        /// <summary>
        /// Builds the create contract with the same six fields as the plain mapping, including Id.
        /// It copies no VersionNumber and no audit data.
        /// </summary>
        public static RecognizedCertificateCreateDataContract TransformToCreate(RecognizedCertificateModel model)
        {
            RecognizedCertificateCreateDataContract result = null;
            
            if (model != null)
            {
                // Only a non-null model produces a contract.
                result = new RecognizedCertificateCreateDataContract();

                if (model != null)
                    result.InternalUID = model.InternalUID;

                // Fields without a value keep the create contract's defaults.
                if (model.Code != null  && model.Code.HasValue)
                result.Code= model.Code.Value;
                if (model.CompanyTaxCode != null  && model.CompanyTaxCode.HasValue)
                result.CompanyTaxCode= model.CompanyTaxCode.Value;
                if (model.Id != null  && model.Id.HasValue)
                result.Id= model.Id.Value.Value;
                if (model.IssuerCertificateId != null  && model.IssuerCertificateId.HasValue)
                result.IssuerCertificateId= model.IssuerCertificateId.Value;
                if (model.Name != null  && model.Name.HasValue)
                result.Name= model.Name.Value;
                // Role is unwrapped twice, as in the other mappings.
                if (model.Role != null  && model.Role.HasValue)
                result.Role= model.Role.Value.Value;
            }
            return  result;
        }

		/// <summary>
		/// Tree form of TransformToCreate. A node with two children gives two create contracts; a
		/// childless node gives null.
		/// </summary>
		public static CustomListDataContract<RecognizedCertificateCreateDataContract> TransformToCreate(NodeBase<RecognizedCertificateModelValueNode> models)
		{
			CustomListDataContract<RecognizedCertificateCreateDataContract> result = null;
            
			// A null or childless node returns null before the list is created.
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<RecognizedCertificateCreateDataContract>();
				result.Items = new CustomList<RecognizedCertificateCreateDataContract>();
				foreach (RecognizedCertificateModelValueNode child in models.ChildNodes)
				{
					// Null child values become null entries in Items.
					result.Items.Add(TransformToCreate(child.Value));
				}
			}
			return result;
		}

        #endregion
        #endregion
        #region vrzCertificateInfo

        #region (CertificateInfoModel -> CertificateInfoDataContract) Transformers

        /// <summary>
        /// Builds the plain certificate-info contract from CompanyTaxCode, Content, Id and Name,
        /// then calls FillAuditData.
        /// </summary>
        public static CertificateInfoDataContract Transform(CertificateInfoModel model)
        {
            // Null in, null out: this stays null when model is null.
            CertificateInfoDataContract result = null;
            
            if (model != null)
            {
                result = new CertificateInfoDataContract();

                // InternalUID is copied every time for a non-null model.
                if (model != null)
                    result.InternalUID = model.InternalUID;

                // Each of the four fields is copied only if its wrapper exists and HasValue is
                // true.
                if (model.CompanyTaxCode != null  && model.CompanyTaxCode.HasValue)
                result.CompanyTaxCode= model.CompanyTaxCode.Value;
                // Content is taken from the wrapper's Value in a single step.
                if (model.Content != null  && model.Content.HasValue)
                result.Content= model.Content.Value;
                // Id needs two Value reads, unlike the other three fields of this entity.
                if (model.Id != null  && model.Id.HasValue)
                result.Id= model.Id.Value.Value;
                if (model.Name != null  && model.Name.HasValue)
                result.Name= model.Name.Value;
                // Audit data is added only by this plain mapping.
                ModelHelper.FillAuditData(result, model);
            }
            return  result;
        }

		/// <summary>
		/// Maps each direct child to a plain certificate-info contract. It returns null for a null
		/// or childless node.
		/// </summary>
		public static CustomListDataContract<CertificateInfoDataContract> Transform(NodeBase<CertificateInfoModelValueNode> models)
		{
			CustomListDataContract<CertificateInfoDataContract> result = null;
            
			// Stops early for a null node or a tree with no children.
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<CertificateInfoDataContract>();
				result.Items = new CustomList<CertificateInfoDataContract>();
				foreach (CertificateInfoModelValueNode child in models.ChildNodes)
				{
					// Child values pass through the single-model Transform; null values become
					// null entries.
					result.Items.Add(Transform(child.Value));
				}
			}
			return result;
		}

        #endregion

        #region (CertificateInfoModel -> CertificateInfoUpdateDataContract) Transformers

        /// <summary>
        /// Builds the update contract with the four plain fields plus VersionNumber, and no audit
        /// data.
        /// </summary>
        public static CertificateInfoUpdateDataContract TransformToUpdate(CertificateInfoModel model)
        {
            CertificateInfoUpdateDataContract result = null;
            
            if (model != null)
            {
                // A new update contract exists only when model is non-null.
                result = new CertificateInfoUpdateDataContract();

                if (model != null)
                    result.InternalUID = model.InternalUID;

                // Absent values keep the contract's defaults.
                if (model.CompanyTaxCode != null  && model.CompanyTaxCode.HasValue)
                result.CompanyTaxCode= model.CompanyTaxCode.Value;
                if (model.Content != null  && model.Content.HasValue)
                result.Content= model.Content.Value;
                // Id is unwrapped twice.
                if (model.Id != null  && model.Id.HasValue)
                result.Id= model.Id.Value.Value;
                if (model.Name != null  && model.Name.HasValue)
                result.Name= model.Name.Value;
                // VersionNumber is unwrapped twice and copied only in this update mapping.
                if (model.VersionNumber != null  && model.VersionNumber.HasValue)
                result.VersionNumber= model.VersionNumber.Value.Value;
            }
            return  result;
        }

		/// <summary>
		/// Tree form of the certificate-info update mapping. It gives null for a null or childless
		/// node.
		/// </summary>
		public static CustomListDataContract<CertificateInfoUpdateDataContract> TransformToUpdate(NodeBase<CertificateInfoModelValueNode> models)
		{
			CustomListDataContract<CertificateInfoUpdateDataContract> result = null;
            
			// The same null and empty-tree guard as the other list mappings.
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<CertificateInfoUpdateDataContract>();
				result.Items = new CustomList<CertificateInfoUpdateDataContract>();
				foreach (CertificateInfoModelValueNode child in models.ChildNodes)
				{
					// Each direct child's Value goes through TransformToUpdate.
					result.Items.Add(TransformToUpdate(child.Value));
				}
			}
			return result;
		}

        #endregion

        #region (CertificateInfoModel -> CertificateInfoCreateDataContract) Transformers

        /// <summary>
        /// Builds the create contract from the same four fields as the plain mapping, including Id,
        /// but with no VersionNumber and no audit data.
        /// </summary>
        public static CertificateInfoCreateDataContract TransformToCreate(CertificateInfoModel model)
        {
            CertificateInfoCreateDataContract result = null;
            
            if (model != null)
            {
                // Only a non-null model yields a create contract.
                result = new CertificateInfoCreateDataContract();

                if (model != null)
                    result.InternalUID = model.InternalUID;

                // Fields are copied only when present.
                if (model.CompanyTaxCode != null  && model.CompanyTaxCode.HasValue)
                result.CompanyTaxCode= model.CompanyTaxCode.Value;
                if (model.Content != null  && model.Content.HasValue)
                result.Content= model.Content.Value;
                // Id is still copied on create when the model has one.
                if (model.Id != null  && model.Id.HasValue)
                result.Id= model.Id.Value.Value;
                if (model.Name != null  && model.Name.HasValue)
                result.Name= model.Name.Value;
            }
            return  result;
        }

		/// <summary>
		/// Tree form of the certificate-info create mapping; null or childless input gives null.
		/// </summary>
		public static CustomListDataContract<CertificateInfoCreateDataContract> TransformToCreate(NodeBase<CertificateInfoModelValueNode> models)
		{
			CustomListDataContract<CertificateInfoCreateDataContract> result = null;
            
			// An empty tree returns null rather than an empty list.
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<CertificateInfoCreateDataContract>();
				result.Items = new CustomList<CertificateInfoCreateDataContract>();
				foreach (CertificateInfoModelValueNode child in models.ChildNodes)
				{
					// Each child is mapped through TransformToCreate in ChildNodes order.
					result.Items.Add(TransformToCreate(child.Value));
				}
			}
			return result;
		}

        #endregion
        #endregion
        #region vrzRecognizedCertificateIssuers

        #region (RecognizedCertificateIssuersModel -> RecognizedCertificateIssuersDataContract) Transformers

        /// <summary>
        /// Builds the plain issuer contract from Id, IssuerCode and IssuerName, then calls
        /// FillAuditData.
        /// </summary>
        public static RecognizedCertificateIssuersDataContract Transform(RecognizedCertificateIssuersModel model)
        {
            // Remains null when model is null.
            RecognizedCertificateIssuersDataContract result = null;
            
            if (model != null)
            {
                result = new RecognizedCertificateIssuersDataContract();

                // InternalUID is copied every time once model is non-null.
                if (model != null)
                    result.InternalUID = model.InternalUID;

                // Id is unwrapped twice; IssuerCode and IssuerName are unwrapped once.
                if (model.Id != null  && model.Id.HasValue)
                result.Id= model.Id.Value.Value;
                // Missing issuer fields leave the contract's defaults.
                if (model.IssuerCode != null  && model.IssuerCode.HasValue)
                result.IssuerCode= model.IssuerCode.Value;
                if (model.IssuerName != null  && model.IssuerName.HasValue)
                result.IssuerName= model.IssuerName.Value;
                // Audit data is filled only in this plain mapping for issuers.
                ModelHelper.FillAuditData(result, model);
            }
            return  result;
        }

		/// <summary>
		/// Maps each direct child to a plain issuer contract. A null or childless node gives null.
		/// </summary>
		public static CustomListDataContract<RecognizedCertificateIssuersDataContract> Transform(NodeBase<RecognizedCertificateIssuersModelValueNode> models)
		{
			CustomListDataContract<RecognizedCertificateIssuersDataContract> result = null;
            
			// Guards against null and empty trees before allocating.
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<RecognizedCertificateIssuersDataContract>();
				result.Items = new CustomList<RecognizedCertificateIssuersDataContract>();
				foreach (RecognizedCertificateIssuersModelValueNode child in models.ChildNodes)
				{
					// A null child Value yields a null entry.
					result.Items.Add(Transform(child.Value));
				}
			}
			return result;
		}

        #endregion

        #region (RecognizedCertificateIssuersModel -> RecognizedCertificateIssuersUpdateDataContract) Transformers

        /// <summary>
        /// Builds the issuer update contract with the three plain fields plus VersionNumber, and no
        /// audit data.
        /// </summary>
        public static RecognizedCertificateIssuersUpdateDataContract TransformToUpdate(RecognizedCertificateIssuersModel model)
        {
            RecognizedCertificateIssuersUpdateDataContract result = null;
            
            if (model != null)
            {
                // A new update contract is created only for a non-null model.
                result = new RecognizedCertificateIssuersUpdateDataContract();

                if (model != null)
                    result.InternalUID = model.InternalUID;

                // Id is unwrapped twice.
                if (model.Id != null  && model.Id.HasValue)
                result.Id= model.Id.Value.Value;
                // Issuer fields are copied only when their wrappers hold a value.
                if (model.IssuerCode != null  && model.IssuerCode.HasValue)
                result.IssuerCode= model.IssuerCode.Value;
                if (model.IssuerName != null  && model.IssuerName.HasValue)
                result.IssuerName= model.IssuerName.Value;
                // VersionNumber is unwrapped twice and copied only by the update mapping.
                if (model.VersionNumber != null  && model.VersionNumber.HasValue)
                result.VersionNumber= model.VersionNumber.Value.Value;
            }
            return  result;
        }

		/// <summary>
		/// Tree form of the issuer update mapping. It returns null for a null or childless node.
		/// </summary>
		public static CustomListDataContract<RecognizedCertificateIssuersUpdateDataContract> TransformToUpdate(NodeBase<RecognizedCertificateIssuersModelValueNode> models)
		{
			CustomListDataContract<RecognizedCertificateIssuersUpdateDataContract> result = null;
            
			// An empty tree returns null.
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<RecognizedCertificateIssuersUpdateDataContract>();
				result.Items = new CustomList<RecognizedCertificateIssuersUpdateDataContract>();
				foreach (RecognizedCertificateIssuersModelValueNode child in models.ChildNodes)
				{
					// Each direct child's Value is mapped through TransformToUpdate.
					result.Items.Add(TransformToUpdate(child.Value));
				}
			}
			return result;
		}

        #endregion

        #region (RecognizedCertificateIssuersModel -> RecognizedCertificateIssuersCreateDataContract) Transformers

        /// <summary>
        /// Builds the issuer create contract from Id, IssuerCode and IssuerName, with no
        /// VersionNumber and no audit data.
        /// </summary>
        public static RecognizedCertificateIssuersCreateDataContract TransformToCreate(RecognizedCertificateIssuersModel model)
        {
            RecognizedCertificateIssuersCreateDataContract result = null;
            
            if (model != null)
            {
                // Only a non-null model yields a create contract.
                result = new RecognizedCertificateIssuersCreateDataContract();

                if (model != null)
                    result.InternalUID = model.InternalUID;

                // Id is copied on create when present and is unwrapped twice.
                if (model.Id != null  && model.Id.HasValue)
                result.Id= model.Id.Value.Value;
                if (model.IssuerCode != null  && model.IssuerCode.HasValue)
                result.IssuerCode= model.IssuerCode.Value;
                if (model.IssuerName != null  && model.IssuerName.HasValue)
                result.IssuerName= model.IssuerName.Value;
            }
            return  result;
        }

		/// <summary>
		/// Tree form of the issuer create mapping. It gives null for a null or childless node.
		/// </summary>
		public static CustomListDataContract<RecognizedCertificateIssuersCreateDataContract> TransformToCreate(NodeBase<RecognizedCertificateIssuersModelValueNode> models)
		{
			CustomListDataContract<RecognizedCertificateIssuersCreateDataContract> result = null;
            
			// Null and empty trees return null.
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<RecognizedCertificateIssuersCreateDataContract>();
				result.Items = new CustomList<RecognizedCertificateIssuersCreateDataContract>();
				foreach (RecognizedCertificateIssuersModelValueNode child in models.ChildNodes)
				{
					// Child values are mapped in order; null values become null entries.
					result.Items.Add(TransformToCreate(child.Value));
				}
			}
			return result;
		}

        #endregion
        #endregion
        #region vrzBusinessCertificateReceiver

        #region (BusinessCertificateReceiverModel -> BusinessCertificateReceiverDataContract) Transformers

        /// <summary>
        /// Builds the plain business-certificate-receiver contract from nine optional fields, then
        /// calls FillAuditData.
        /// </summary>
        public static BusinessCertificateReceiverDataContract Transform(BusinessCertificateReceiverModel model)
        {
            // A null model leaves this null.
            BusinessCertificateReceiverDataContract result = null;
            
            if (model != null)
            {
                result = new BusinessCertificateReceiverDataContract();

                // InternalUID is copied every time for a non-null model.
                if (model != null)
                    result.InternalUID = model.InternalUID;

                // BusinessCertificateId is unwrapped twice, like Id and ExternalOwnerDate below.
                if (model.BusinessCertificateId != null  && model.BusinessCertificateId.HasValue)
                result.BusinessCertificateId= model.BusinessCertificateId.Value.Value;
                if (model.Code != null  && model.Code.HasValue)
                result.Code= model.Code.Value;
                if (model.CompanyTaxCode != null  && model.CompanyTaxCode.HasValue)
                result.CompanyTaxCode= model.CompanyTaxCode.Value;
                // Content and Culture are each taken with a single Value read when present.
                if (model.Content != null  && model.Content.HasValue)
                result.Content= model.Content.Value;
                if (model.Culture != null  && model.Culture.HasValue)
                result.Culture= model.Culture.Value;
                // ExternalOwnerDate is unwrapped twice before assignment. If it is absent, the
                // contract's default date value remains.
                if (model.ExternalOwnerDate != null  && model.ExternalOwnerDate.HasValue)
                result.ExternalOwnerDate= model.ExternalOwnerDate.Value.Value;
                if (model.Id != null  && model.Id.HasValue)
                result.Id= model.Id.Value.Value;
                if (model.Name != null  && model.Name.HasValue)
                result.Name= model.Name.Value;
                // RecognizedCertificateId is unwrapped once, unlike BusinessCertificateId.
                if (model.RecognizedCertificateId != null  && model.RecognizedCertificateId.HasValue)
                result.RecognizedCertificateId= model.RecognizedCertificateId.Value;
                // Audit data is filled only in this plain mapping.
                ModelHelper.FillAuditData(result, model);
            }
            return  result;
        }

		/// <summary>
		/// Maps each direct child to a plain receiver contract. A null or childless node gives
		/// null.
		/// </summary>
		public static CustomListDataContract<BusinessCertificateReceiverDataContract> Transform(NodeBase<BusinessCertificateReceiverModelValueNode> models)
		{
			CustomListDataContract<BusinessCertificateReceiverDataContract> result = null;
            
			// Stops early for null or childless input.
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<BusinessCertificateReceiverDataContract>();
				result.Items = new CustomList<BusinessCertificateReceiverDataContract>();
				foreach (BusinessCertificateReceiverModelValueNode child in models.ChildNodes)
				{
					// A null child Value adds a null entry.
					result.Items.Add(Transform(child.Value));
				}
			}
			return result;
		}

        #endregion

        #region (BusinessCertificateReceiverModel -> BusinessCertificateReceiverUpdateDataContract) Transformers

        /// <summary>
        /// Builds the receiver update contract with the nine plain fields plus VersionNumber, and
        /// no audit data.
        /// </summary>
        public static BusinessCertificateReceiverUpdateDataContract TransformToUpdate(BusinessCertificateReceiverModel model)
        {
            BusinessCertificateReceiverUpdateDataContract result = null;
            
            if (model != null)
            {
                // A new update contract is made only for a non-null model.
                result = new BusinessCertificateReceiverUpdateDataContract();

                if (model != null)
                    result.InternalUID = model.InternalUID;

                // BusinessCertificateId is unwrapped twice, as in the plain mapping.
                if (model.BusinessCertificateId != null  && model.BusinessCertificateId.HasValue)
                result.BusinessCertificateId= model.BusinessCertificateId.Value.Value;
                if (model.Code != null  && model.Code.HasValue)
                result.Code= model.Code.Value;
                if (model.CompanyTaxCode != null  && model.CompanyTaxCode.HasValue)
                result.CompanyTaxCode= model.CompanyTaxCode.Value;
                if (model.Content != null  && model.Content.HasValue)
                result.Content= model.Content.Value;
                if (model.Culture != null  && model.Culture.HasValue)
                result.Culture= model.Culture.Value;
                // ExternalOwnerDate is unwrapped twice; when it is absent, the default stays.
                if (model.ExternalOwnerDate != null  && model.ExternalOwnerDate.HasValue)
                result.ExternalOwnerDate= model.ExternalOwnerDate.Value.Value;
                if (model.Id != null  && model.Id.HasValue)
                result.Id= model.Id.Value.Value;
                if (model.Name != null  && model.Name.HasValue)
                result.Name= model.Name.Value;
                if (model.RecognizedCertificateId != null  && model.RecognizedCertificateId.HasValue)
                result.RecognizedCertificateId= model.RecognizedCertificateId.Value;
                // VersionNumber is unwrapped twice and copied only in this update mapping.
                if (model.VersionNumber != null  && model.VersionNumber.HasValue)
                result.VersionNumber= model.VersionNumber.Value.Value;
            }
            return  result;
        }

		/// <summary>
		/// Tree form of the receiver update mapping; null or childless input gives null.
		/// </summary>
		public static CustomListDataContract<BusinessCertificateReceiverUpdateDataContract> TransformToUpdate(NodeBase<BusinessCertificateReceiverModelValueNode> models)
		{
			CustomListDataContract<BusinessCertificateReceiverUpdateDataContract> result = null;
            
			// Null and empty trees return null.
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<BusinessCertificateReceiverUpdateDataContract>();
				result.Items = new CustomList<BusinessCertificateReceiverUpdateDataContract>();
				foreach (BusinessCertificateReceiverModelValueNode child in models.ChildNodes)
				{
					// Each direct child's Value is mapped through TransformToUpdate.
					result.Items.Add(TransformToUpdate(child.Value));
				}
			}
			return result;
		}

        #endregion

        #region (BusinessCertificateReceiverModel -> BusinessCertificateReceiverCreateDataContract) Transformers

        /// <summary>
        /// Builds the receiver create contract from the same nine fields as the plain mapping, with
        /// no VersionNumber and no audit data.
        /// </summary>
        public static BusinessCertificateReceiverCreateDataContract TransformToCreate(BusinessCertificateReceiverModel model)
        {
            BusinessCertificateReceiverCreateDataContract result = null;
            
            if (model != null)
            {
                // Only a non-null model yields a create contract.
                result = new BusinessCertificateReceiverCreateDataContract();

                if (model != null)
                    result.InternalUID = model.InternalUID;

                // Double-unwrapped fields here are BusinessCertificateId, ExternalOwnerDate and
                // Id.
                if (model.BusinessCertificateId != null  && model.BusinessCertificateId.HasValue)
                result.BusinessCertificateId= model.BusinessCertificateId.Value.Value;
                if (model.Code != null  && model.Code.HasValue)
                result.Code= model.Code.Value;
                if (model.CompanyTaxCode != null  && model.CompanyTaxCode.HasValue)
                result.CompanyTaxCode= model.CompanyTaxCode.Value;
                if (model.Content != null  && model.Content.HasValue)
                result.Content= model.Content.Value;
                if (model.Culture != null  && model.Culture.HasValue)
                result.Culture= model.Culture.Value;
                if (model.ExternalOwnerDate != null  && model.ExternalOwnerDate.HasValue)
                result.ExternalOwnerDate= model.ExternalOwnerDate.Value.Value;
                // Id is still copied on create when present.
                if (model.Id != null  && model.Id.HasValue)
                result.Id= model.Id.Value.Value;
                if (model.Name != null  && model.Name.HasValue)
                result.Name= model.Name.Value;
                if (model.RecognizedCertificateId != null  && model.RecognizedCertificateId.HasValue)
                result.RecognizedCertificateId= model.RecognizedCertificateId.Value;
            }
            return  result;
        }

		/// <summary>
		/// Tree form of the receiver create mapping; null or childless input gives null.
		/// </summary>
		public static CustomListDataContract<BusinessCertificateReceiverCreateDataContract> TransformToCreate(NodeBase<BusinessCertificateReceiverModelValueNode> models)
		{
			CustomListDataContract<BusinessCertificateReceiverCreateDataContract> result = null;
            
			// An empty tree returns null.
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<BusinessCertificateReceiverCreateDataContract>();
				result.Items = new CustomList<BusinessCertificateReceiverCreateDataContract>();
				foreach (BusinessCertificateReceiverModelValueNode child in models.ChildNodes)
				{
					// Children are mapped in order through TransformToCreate.
					result.Items.Add(TransformToCreate(child.Value));
				}
			}
			return result;
		}

        #endregion
        #endregion
        #region vrzCertificateDrivers

        #region (CertificateDriversModel -> CertificateDriversDataContract) Transformers

        /// <summary>
        /// Builds the plain certificate-drivers contract from BundleFile, CompanyTaxCode, Content,
        /// Driver and Id, then calls FillAuditData.
        /// </summary>
        public static CertificateDriversDataContract Transform(CertificateDriversModel model)
        {
            // Stays null when model is null.
            CertificateDriversDataContract result = null;
            
            if (model != null)
            {
                result = new CertificateDriversDataContract();

                // InternalUID is copied every time for a non-null model.
                if (model != null)
                    result.InternalUID = model.InternalUID;

                // BundleFile, Content and Driver are each copied with a single Value read, and
                // only when present.
                if (model.BundleFile != null  && model.BundleFile.HasValue)
                result.BundleFile= model.BundleFile.Value;
                if (model.CompanyTaxCode != null  && model.CompanyTaxCode.HasValue)
                result.CompanyTaxCode= model.CompanyTaxCode.Value;
                if (model.Content != null  && model.Content.HasValue)
                result.Content= model.Content.Value;
                if (model.Driver != null  && model.Driver.HasValue)
                result.Driver= model.Driver.Value;
                // Id is the only double-unwrapped field of this entity.
                if (model.Id != null  && model.Id.HasValue)
                result.Id= model.Id.Value.Value;
                // Audit data is filled only in this plain mapping.
                ModelHelper.FillAuditData(result, model);
            }
            return  result;
        }

		/// <summary>
		/// Maps each direct child to a plain drivers contract. A null or childless node gives null.
		/// </summary>
		public static CustomListDataContract<CertificateDriversDataContract> Transform(NodeBase<CertificateDriversModelValueNode> models)
		{
			CustomListDataContract<CertificateDriversDataContract> result = null;
            
			// Guards against null and empty trees.
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<CertificateDriversDataContract>();
				result.Items = new CustomList<CertificateDriversDataContract>();
				foreach (CertificateDriversModelValueNode child in models.ChildNodes)
				{
					// A null child Value adds a null entry.
					result.Items.Add(Transform(child.Value));
				}
			}
			return result;
		}

        #endregion

        #region (CertificateDriversModel -> CertificateDriversUpdateDataContract) Transformers

        /// <summary>
        /// Builds the drivers update contract with the five plain fields plus VersionNumber, and no
        /// audit data.
        /// </summary>
        public static CertificateDriversUpdateDataContract TransformToUpdate(CertificateDriversModel model)
        {
            CertificateDriversUpdateDataContract result = null;
            
            if (model != null)
            {
                // A new update contract is made only for a non-null model.
                result = new CertificateDriversUpdateDataContract();

                if (model != null)
                    result.InternalUID = model.InternalUID;

                if (model.BundleFile != null  && model.BundleFile.HasValue)
                result.BundleFile= model.BundleFile.Value;
                if (model.CompanyTaxCode != null  && model.CompanyTaxCode.HasValue)
                result.CompanyTaxCode= model.CompanyTaxCode.Value;
                if (model.Content != null  && model.Content.HasValue)
                result.Content= model.Content.Value;
                if (model.Driver != null  && model.Driver.HasValue)
                result.Driver= model.Driver.Value;
                // Id is unwrapped twice.
                if (model.Id != null  && model.Id.HasValue)
                result.Id= model.Id.Value.Value;
                // VersionNumber is unwrapped twice and copied only in the update mapping.
                if (model.VersionNumber != null  && model.VersionNumber.HasValue)
                result.VersionNumber= model.VersionNumber.Value.Value;
            }
            return  result;
        }

		/// <summary>
		/// Tree form of the drivers update mapping; null or childless input gives null.
		/// </summary>
		public static CustomListDataContract<CertificateDriversUpdateDataContract> TransformToUpdate(NodeBase<CertificateDriversModelValueNode> models)
		{
			CustomListDataContract<CertificateDriversUpdateDataContract> result = null;
            
			// Null and empty trees return null.
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<CertificateDriversUpdateDataContract>();
				result.Items = new CustomList<CertificateDriversUpdateDataContract>();
				foreach (CertificateDriversModelValueNode child in models.ChildNodes)
				{
					// Each direct child's Value is mapped through TransformToUpdate.
					result.Items.Add(TransformToUpdate(child.Value));
				}
			}
			return result;
		}

        #endregion

        #region (CertificateDriversModel -> CertificateDriversCreateDataContract) Transformers

        /// <summary>
        /// Builds the drivers create contract from the five plain fields, including Id, with no
        /// VersionNumber and no audit data.
        /// </summary>
        public static CertificateDriversCreateDataContract TransformToCreate(CertificateDriversModel model)
        {
            CertificateDriversCreateDataContract result = null;
            
            if (model != null)
            {
                // Only a non-null model yields a create contract.
                result = new CertificateDriversCreateDataContract();

                if (model != null)
                    result.InternalUID = model.InternalUID;

                if (model.BundleFile != null  && model.BundleFile.HasValue)
                result.BundleFile= model.BundleFile.Value;
                if (model.CompanyTaxCode != null  && model.CompanyTaxCode.HasValue)
                result.CompanyTaxCode= model.CompanyTaxCode.Value;
                if (model.Content != null  && model.Content.HasValue)
                result.Content= model.Content.Value;
                if (model.Driver != null  && model.Driver.HasValue)
                result.Driver= model.Driver.Value;
                // Id is copied on create when present and is unwrapped twice.
                if (model.Id != null  && model.Id.HasValue)
                result.Id= model.Id.Value.Value;
            }
            return  result;
        }

		/// <summary>
		/// Tree form of the drivers create mapping. A node with two children gives two create
		/// contracts; a childless node gives null.
		/// </summary>
		public static CustomListDataContract<CertificateDriversCreateDataContract> TransformToCreate(NodeBase<CertificateDriversModelValueNode> models)
		{
			CustomListDataContract<CertificateDriversCreateDataContract> result = null;
            
			// An empty or missing tree returns null.
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<CertificateDriversCreateDataContract>();
				result.Items = new CustomList<CertificateDriversCreateDataContract>();
				foreach (CertificateDriversModelValueNode child in models.ChildNodes)
				{
					// Children are mapped in order through TransformToCreate; null values become
					// null entries.
					result.Items.Add(TransformToCreate(child.Value));
				}
			}
			return result;
		}

        #endregion
        #endregion
    }
}
