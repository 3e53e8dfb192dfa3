/*
 * Immutable tenant record made of an ID and a name ID. It converts to and from TenantData and has
 * value equality over both fields.
 */
using System;
using System.Globalization;
using Syretec.General.Communication;

namespace Syretec.General.UAC {
	public class Tenant : IEquatable<Tenant> {
		private readonly long id;
		private readonly long nameId;

		internal Tenant(long id, long nameId) {
			this.id = id;
			this.nameId = nameId;
		}

		internal Tenant(ITenantData tenantData)
			: this(tenantData.ID, tenantData.NameID) { }

		internal Tenant(Tenant otherTenant)
			: this(otherTenant.id, otherTenant.nameId) { }

		public long ID {
			get { return id; }
		}

		public long NameID {
			get { return nameId; }
		}

		public TenantData CreateTenantData() {
			return new TenantData(id, nameId);
		}

		public override bool Equals(object obj) {
			if (obj == null) {
				return false;
			}
			if (ReferenceEquals(this, obj)) {
				return true;
			}
			// The types must match exactly, so an instance of a subclass never compares equal to a
			// Tenant.
			if (GetType() != obj.GetType()) {
				return false;
			}
			return Equals((Tenant)obj);
		}

		public bool Equals(Tenant other) {
			if (other == null) {
				return false;
			}
			if (id != other.id) {
				return false;
			}
			if (nameId != other.nameId) {
				return false;
			}
			return true;
		}

		public override int GetHashCode() {
			// Both longs are folded to 32 bits and mixed with the multiplier 31; tenant (1, 2)
			// gives 31 * 73 + 1 = 2264, then 31 * 2264 + 2 = 70186.
			int hashCode = 73;
			hashCode = 31 * hashCode + (int)(id ^ (id >> 32));
			hashCode = 31 * hashCode + (int)(nameId ^ (nameId >> 32));
			return hashCode;
		}
		public override string ToString() {
			return string.Format(CultureInfo.InvariantCulture, "Tenant {0} {1}", ID, nameId);
		}
	}
}
