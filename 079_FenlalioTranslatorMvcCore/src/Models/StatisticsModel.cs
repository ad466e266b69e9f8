/*
 * Domain model for the statistics view. Its constructor passes the optional initial action and
 * perspective unchanged to StatisticsModelGenerated and adds no state or behaviour of its own.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Translator.Mvc.Core.Models
{
	/// <summary>
	/// Domain Model for the statistics.
	/// </summary>
	[Serializable]
    public class StatisticsModel : StatisticsModelGenerated
    {
        public StatisticsModel(StatisticsInitActionEnum? initAction, StatisticsPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
            
        }
        
    }
}
