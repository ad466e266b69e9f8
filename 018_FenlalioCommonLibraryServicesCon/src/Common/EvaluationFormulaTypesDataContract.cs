/*
 * Ten formula types numbered 0 to 9, exposed as a serializable data contract. The explicit numbers
 * fix each member's integer value, so inserting a member must not renumber the rest; AVG_OF_ALL,
 * as 0, is the default.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	[Serializable]
	[DataContract]
	public enum EvaluationFormulaTypesDataContract
	{
		[EnumMember] AVG_OF_ALL = 0,
		[EnumMember] MIN_OF_ALL = 1,
		[EnumMember] MAX_OF_ALL = 2,
		[EnumMember] TENDER_VALUE = 3,
		[EnumMember] ANSWER_VALUE = 4,
		[EnumMember] MIN_VALUE = 5,
		[EnumMember] MAX_VALUE = 6,
		[EnumMember] MULTIPLY = 7,
		[EnumMember] DIVIDE = 8,
		[EnumMember] INPUT = 9
	}
}
