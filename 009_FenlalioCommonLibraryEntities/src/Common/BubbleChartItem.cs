/*
 * Concrete entity type whose empty body takes every field and behavior from
 * BubbleChartItemGenerated.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
	using System;
    using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Serialization;
using System.CodeDom.Compiler;



/// <summary>
/// The base class's Persist and Delete cast to this type, and Clone constructs it.
/// </summary>
[Serializable]
public class BubbleChartItem : BubbleChartItemGenerated
    {
    }
}
