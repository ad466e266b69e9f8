using System;


namespace Fenlalio.CommonLibrary.Entities.Events
{
	/// <summary>
	/// Stores a parameter of an event raised by the system. 
	/// </summary>
	[Serializable]
	public class EventRaisedParameter : EventRaisedParameterGenerated
	{



	}
}
