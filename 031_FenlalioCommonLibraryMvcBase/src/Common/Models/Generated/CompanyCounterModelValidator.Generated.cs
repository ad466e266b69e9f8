/*
 * Validator base for the company counter model whose check currently accepts every instance,
 * because no field rule is applied.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	/// <summary> Auto generated  <see cref="CompanyCounterModel"/> implementation. </summary>
	[Serializable]
	public abstract class CompanyCounterModelValidatorGenerated : NodeValidator<CompanyCounterModel>
	{
        protected override bool OnValidate(CompanyCounterModel node)
		{
			// The flag starts as valid, and only a rule placed before the return could turn it
			// false.
			bool isValid = true;

			return isValid;
		}
   }
}
