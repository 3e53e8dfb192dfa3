/*
 * Immutable user record holding an identity, a default tenant and optional host and domain IDs. It
 * converts to and from UserData, and its equality covers every field except UserFullName.
 */
using System;
using System.Globalization;
using Syretec.General.Communication;

namespace Syretec.General.UAC {
	public class User : IEquatable<User> {
		private readonly long id;
		private readonly string userName;
		private readonly string userFullName;
		private readonly long defaultTenantID;
		private readonly long? hostID;
		private readonly long? domainID;

		internal User(long id, string userName, string userFullName, long defaultTenantID, long? hostID = null, long? domainID = null) {
			this.id = id;
			this.userName = userName;
			this.userFullName = userFullName;
			this.defaultTenantID = defaultTenantID;
			this.hostID = hostID;
			this.domainID = domainID;
		}

		internal User(IUserData userData)
			: this(userData.ID, userData.UserName, userData.UserFullName, userData.DefaultTenantID, userData.HostID, userData.DomainID) { }

		/// <summary>
		/// Copy constructor; the fields are strings, longs and nullable longs, so the copy shares
		/// no mutable state with the source.
		/// </summary>
		internal User(User otherUser)
			: this(otherUser.id, otherUser.userName, otherUser.userFullName, otherUser.DefaultTenantID, otherUser.hostID, otherUser.domainID) { }

		public long ID {
			get { return id; }
		}

		public string UserName {
			get { return userName; }
		}

		public string UserFullName {
			get { return userFullName; }
		}

		public long DefaultTenantID {
			get { return defaultTenantID; }
		}

		public long? HostID {
			get { return hostID; }
		}

		public long? DomainID {
			get { return domainID; }
		}

		public UserData CreateUserData() {
			return new UserData(this.id, this.userName, this.userFullName, this.defaultTenantID, this.hostID, this.domainID);
		}

		public override bool Equals(object obj) {
			if (obj == null) {
				return false;
			}
			if (ReferenceEquals(this, obj)) {
				return true;
			}
			// The types must match exactly, so an instance of a subclass never equals a User.
			if (this.GetType() != obj.GetType()) {
				return false;
			}
			return Equals((User)obj);
		}

		public bool Equals(User other) {
			if (other == null) {
				return false;
			}
			if (ID != other.ID) {
				return false;
			}
			if (UserName != other.UserName) {
				return false;
			}
			// The nullable comparisons treat two nulls as equal, and a null against a value as
			// different.
			if (HostID != other.HostID) {
				return false;
			}
			if (DomainID != other.DomainID) {
				return false;
			}
			if (defaultTenantID != other.DefaultTenantID) {
				return false;
			}
			return true;
		}

		public override int GetHashCode() {
			int hashCode = 73;
			hashCode = 31 * hashCode + (int)(id ^ (id >> 32));
			hashCode = 31 * hashCode + userName.GetHashCode();

			// A missing hostID or domainID adds nothing to the hash. So host 5 with no domain and
			// domain 5 with no host hash alike, while Equals still tells them apart; a hash is
			// allowed to do this.
			if (hostID.HasValue) {
				hashCode = 31 * hashCode + (int)(hostID.Value ^ (hostID.Value >> 32));
			}
			if (domainID.HasValue) {
				hashCode = 31 * hashCode + (int)(domainID.Value ^ (domainID.Value >> 32));
			}

			// DefaultTenantID is mixed in last, matching the last field that Equals checks.
			hashCode = 31 * hashCode + (int)(defaultTenantID ^ (defaultTenantID >> 32));
			return hashCode;
		}

		public override string ToString() {
			// The invariant culture keeps the numbers free of locale-specific formatting.
			return String.Format(CultureInfo.InvariantCulture, "User {0} {1} {2}", id, userName, defaultTenantID);
		}
	}
}
