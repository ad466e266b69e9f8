using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	/// <summary>
	/// Abstract base for the model of the translation management screen. It has no child nodes;
	/// it carries the init action and the perspective.
	/// </summary>
	[Serializable]
	public abstract class TranslationManagementModelGenerated : MVCInstanceModelBase
	{
		#region Constructor
		private TranslationManagementInitActionEnum? _initAction;
		/// <summary>
		/// Gets or sets the init action of the model; an unset action reads as Index.
		/// </summary>
		public TranslationManagementInitActionEnum InitAction
		{
			get
			{
				if (!_initAction.HasValue)
					_initAction = TranslationManagementInitActionEnum.Index;

				return _initAction.Value;
			}
			set { _initAction = value; }
		}

		private TranslationManagementPerspectiveEnum? _enumCurrentPerspective;
		/// <summary>
		/// Gets or sets the current perspective; an unset perspective reads as Default.
		/// </summary>
		public TranslationManagementPerspectiveEnum CurrentPerspective
		{
			get
			{
				if (!_enumCurrentPerspective.HasValue)
					return TranslationManagementPerspectiveEnum.Default;

				return _enumCurrentPerspective.Value;
			}
			set { _enumCurrentPerspective = value; }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TranslationManagementModelGenerated"/> class.
		/// </summary>
		public TranslationManagementModelGenerated(TranslationManagementInitActionEnum? initAction, TranslationManagementPerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;

			this.NodeId = new NodeIdentifier()
			{
				Name = "TranslationManagementModel",
				Owner = this
			};
		}
		#endregion Constructor
	}
}
