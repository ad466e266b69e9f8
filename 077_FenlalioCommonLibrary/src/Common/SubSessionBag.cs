namespace Fenlalio.CommonLibrary.Common
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Web;

	/// <summary>
	/// Per-sub-session values keyed by BagValueKey, together with the sub-session id, the origin
	/// url and UTC timestamps.
	/// </summary>
	public class SubSessionBag : Dictionary<BagValueKey, object>
	{
		private Uri _url;
		private Guid _id;

		//extras
		public bool IsInProcess { get; set; }

		public Guid Id
		{
			get { return _id; }
		}

		private DateTime _createdOn = DateTime.UtcNow;
		/// <summary>
		/// Gets the created on Date for this sub session
		/// </summary>
		public DateTime CreatedOn
		{
			get { return _createdOn; }
		}

		/// <summary>
		/// Starts in UTC. The setter accepts any DateTimeKind, so callers should pass UTC to keep
		/// it comparable with CreatedOn.
		/// </summary>
		private DateTime _lastAknowlodgeOn = DateTime.UtcNow;

		public SubSessionBag(Guid id, Uri url)
		{
			// Url is required because ToString reads Url.OriginalString.
			if(url == null)
			{
				throw new ArgumentNullException("url");
			}

			this._url = url;
			_id = id;
		}

		/// <summary>
		/// Gets the request url
		/// </summary>
		public Uri Url
		{
			get { return _url; }
		}

		/// <summary>
		/// Gets or sets last acknowlodgement date
		/// </summary>
		public DateTime LastAknowlodgeOn
		{
			get
			{
				return _lastAknowlodgeOn;
			}
			set
			{
				_lastAknowlodgeOn = value;
			}
		}

		public override string ToString()
		{
			return string.Format("SubSession from: {0} - Last acknowlogde on: {1}", Url.OriginalString, LastAknowlodgeOn);
		}
	}
}
