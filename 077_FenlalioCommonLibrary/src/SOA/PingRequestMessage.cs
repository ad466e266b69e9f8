using System;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.SOA
{
	/// <summary>
	/// Diagnostic ping. Every member is nullable, so the service can tell an omitted option from an
	/// explicit zero or false.
	/// </summary>
	[MessageContract]
	public class PingRequestMessage
	{
        /// <summary>
		/// Sleep x BE seconds
		/// </summary>
		[MessageBodyMember]
		public Nullable<Int32> BESleep { get; set; }
		
		/// <summary>
		/// Sleep x DB seconds in order to simulate an overload in the server
		/// </summary>
		[MessageBodyMember]
		public Nullable<Int32> DBSleep { get; set; }

        /// <summary>
        /// Should it use the DB at all?
        /// </summary>
        [MessageBodyMember]
        public Nullable<Boolean> GoToDB { get; set; }
	}
}
