using System;

using Fenlalio.CommonLibrary.LatePersist;

namespace Fenlalio.CommonLibrary.Entities.Events
{
	/// <summary>
	/// Stores information about a event raised by the system. 
	/// </summary>
	[Serializable]
	public class EventRaised : EventRaisedGenerated, ILatePersistable
	{

		/// <summary>
		/// Each call returns a fresh GUID, so two calls on the same instance never yield the same
		/// id.
		/// </summary>
		public string GetLatePersistId()
		{
			// Produces a new random value on every call rather than keeping an id fixed for the
			// instance.
			return Guid.NewGuid().ToString();
		}

	}
}
