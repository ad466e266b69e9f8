using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Entities.Core;
using Fenlalio.Receiver.Services.Contracts.Core;

namespace Fenlalio.Receiver.Services.Implementation.Core
{
    /// <summary>
    /// Enum transformations of the Core service adapter: each value is mapped by member name between
    /// the entity enum and its data contract enum; a member the other enum lacks throws.
    /// </summary>
    public partial class CoreServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Transforms a value of <c>ReceiptEventEnum</c> to <c>ReceiptEventDataContract</c>.
        /// </summary>
        public static ReceiptEventDataContract Transform(ReceiptEventEnum enumValue)
        {
            switch (enumValue)
            {
                case ReceiptEventEnum.Submission:
                    return ReceiptEventDataContract.Submission;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Transforms a value of <c>ReceiptEventDataContract</c> to <c>ReceiptEventEnum</c>.
        /// </summary>
        public static ReceiptEventEnum Transform(ReceiptEventDataContract enumDcValue)
        {
            switch (enumDcValue)
            {
                case ReceiptEventDataContract.Submission:
                    return ReceiptEventEnum.Submission;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Transforms a value of <c>ScopeEnum</c> to <c>ScopeDataContract</c>.
        /// </summary>
        public static ScopeDataContract Transform(ScopeEnum enumValue)
        {
            switch (enumValue)
            {
                case ScopeEnum.Procedure:
                    return ScopeDataContract.Procedure;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Transforms a value of <c>ScopeDataContract</c> to <c>ScopeEnum</c>.
        /// </summary>
        public static ScopeEnum Transform(ScopeDataContract enumDcValue)
        {
            switch (enumDcValue)
            {
                case ScopeDataContract.Procedure:
                    return ScopeEnum.Procedure;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Transforms a value of <c>ProcedureTypeEnum</c> to <c>ProcedureTypeDataContract</c>.
        /// </summary>
        public static ProcedureTypeDataContract Transform(ProcedureTypeEnum enumValue)
        {
            switch (enumValue)
            {
                case ProcedureTypeEnum.Limited:
                    return ProcedureTypeDataContract.Limited;
                case ProcedureTypeEnum.Open:
                    return ProcedureTypeDataContract.Open;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Transforms a value of <c>ProcedureTypeDataContract</c> to <c>ProcedureTypeEnum</c>.
        /// </summary>
        public static ProcedureTypeEnum Transform(ProcedureTypeDataContract enumDcValue)
        {
            switch (enumDcValue)
            {
                case ProcedureTypeDataContract.Limited:
                    return ProcedureTypeEnum.Limited;
                case ProcedureTypeDataContract.Open:
                    return ProcedureTypeEnum.Open;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Transforms a nullable value of <c>DocumentTypeEnum</c> to <c>DocumentTypeDataContract</c>.
        /// </summary>
        public static DocumentTypeDataContract? Transform(DocumentTypeEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                switch (enumValue.Value)
                {
                    case DocumentTypeEnum.Proposal:
                        return DocumentTypeDataContract.Proposal;
                    default:
                        throw new NotSupportedException();
                }
            }
            return null;
        }

        /// <summary>
        /// Transforms a nullable value of <c>DocumentTypeDataContract</c> to <c>DocumentTypeEnum</c>.
        /// </summary>
        public static DocumentTypeEnum? Transform(DocumentTypeDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                switch (enumDcValue.Value)
                {
                    case DocumentTypeDataContract.Proposal:
                        return DocumentTypeEnum.Proposal;
                    default:
                        throw new NotSupportedException();
                }
            }
            return null;
        }

        /// <summary>
        /// Transforms a nullable value of <c>IsSignedEnum</c> to <c>IsSignedDataContract</c>.
        /// </summary>
        public static IsSignedDataContract? Transform(IsSignedEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                switch (enumValue.Value)
                {
                    case IsSignedEnum.Yes:
                        return IsSignedDataContract.Yes;
                    case IsSignedEnum.No:
                        return IsSignedDataContract.No;
                    case IsSignedEnum.Partial:
                        return IsSignedDataContract.Partial;
                    default:
                        throw new NotSupportedException();
                }
            }
            return null;
        }

        /// <summary>
        /// Transforms a nullable value of <c>IsSignedDataContract</c> to <c>IsSignedEnum</c>.
        /// </summary>
        public static IsSignedEnum? Transform(IsSignedDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                switch (enumDcValue.Value)
                {
                    case IsSignedDataContract.Yes:
                        return IsSignedEnum.Yes;
                    case IsSignedDataContract.No:
                        return IsSignedEnum.No;
                    case IsSignedDataContract.Partial:
                        return IsSignedEnum.Partial;
                    default:
                        throw new NotSupportedException();
                }
            }
            return null;
        }
    }
}
