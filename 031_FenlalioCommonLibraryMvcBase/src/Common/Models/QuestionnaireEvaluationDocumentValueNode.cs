/*
 * Keeps an optional QuestionnaireEvaluationDocumentDataContract in a tree value node and adds ==
 * and != overloads that take a string on the right-hand side. A blank string (null, empty or
 * whitespace) is equal only to a null node or a node with no value. Any other string is parsed
 * into the enum and compared with the stored value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class QuestionnaireEvaluationDocumentValueNode : EnumValueNodeBase<QuestionnaireEvaluationDocumentDataContract>
    {
        public QuestionnaireEvaluationDocumentValueNode()
        {
        }
        public QuestionnaireEvaluationDocumentValueNode(QuestionnaireEvaluationDocumentDataContract value) : base(value)
        {
        }

        public static bool operator ==(QuestionnaireEvaluationDocumentValueNode v1, string v2)
        {
            // Casting to object makes this a reference check; a bare null would resolve to this
            // string overload and call it again.
            if ((object)v1 != null && v1.Value != null) // had a value
            {
                if (!String.IsNullOrWhiteSpace(v2)) // has a value
                {
                    return v1.Value.Value.Equals((QuestionnaireEvaluationDocumentDataContract)Enum.Parse(typeof(QuestionnaireEvaluationDocumentDataContract), v2)); // compare both
                }
                else
                    return false;
            }
            else // doesnt have value
            {
                if (String.IsNullOrWhiteSpace(v2))
                    return true; // both are null
            }

            return false;
        }
        public static bool operator !=(QuestionnaireEvaluationDocumentValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null) // had a value
            {
                if (!String.IsNullOrWhiteSpace(v2)) // has a value
                {
                    // Parsing is case-sensitive and throws for text that is neither a member name
                    // nor a number, so != can raise an exception as well as return a result.
                    return !v1.Value.Value.Equals((QuestionnaireEvaluationDocumentDataContract)Enum.Parse(typeof(QuestionnaireEvaluationDocumentDataContract), v2)); // compare both
                }
                else
                    return true;
            }
            else // doesnt have value
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// These overrides only defer to the base and ignore the string rules, so node equality and
        /// hashing stay as they are in the base class.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
