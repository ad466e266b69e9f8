using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	/// <summary>
	/// Abstract base for the model of the statistics screen. It holds the per-language translation
	/// counts as a child node.
	/// </summary>
	[Serializable]
	public abstract class StatisticsModelGenerated : MVCInstanceModelBase
	{
		#region Constructor
		private StatisticsInitActionEnum? _initAction;
		/// <summary>
		/// Gets or sets the init action of the model; an unset action reads as Index.
		/// </summary>
		public StatisticsInitActionEnum InitAction
		{
			get
			{
				if (!_initAction.HasValue)
					_initAction = StatisticsInitActionEnum.Index;

				return _initAction.Value;
			}
			set { _initAction = value; }
		}

		private StatisticsPerspectiveEnum? _enumCurrentPerspective;
		/// <summary>
		/// Gets or sets the current perspective; an unset perspective reads as Default.
		/// </summary>
		public StatisticsPerspectiveEnum CurrentPerspective
		{
			get
			{
				if (!_enumCurrentPerspective.HasValue)
					return StatisticsPerspectiveEnum.Default;

				return _enumCurrentPerspective.Value;
			}
			set { _enumCurrentPerspective = value; }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="StatisticsModelGenerated"/> class.
		/// </summary>
		public StatisticsModelGenerated(StatisticsInitActionEnum? initAction, StatisticsPerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;

			this.NodeId = new NodeIdentifier()
			{
				Name = "StatisticsModel",
				Owner = this
			};

			CountTranslationsResults = new CountTranslationsQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(CountTranslationsResults);
		}
		#endregion Constructor

		#region ChildNodes
		private CountTranslationsQueryResultSetModelValueNodeCollectionValueNode _countTranslationsResults;
		/// <summary>
		/// Gets the CountTranslationsResults node.
		/// </summary>
		public virtual CountTranslationsQueryResultSetModelValueNodeCollectionValueNode CountTranslationsResults
		{
			get { return _countTranslationsResults; }
			protected set { _countTranslationsResults = value; }
		}
		#endregion ChildNodes

		#region Properties
		public override bool IsDirty
		{
			get { return base.IsDirty || CountTranslationsResults.IsDirty; }
		}
		#endregion Properties
	}
}
