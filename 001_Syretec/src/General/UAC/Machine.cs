/*
 * Immutable workstation record built from raw values, from an IMachineData or from another
 * Machine, and turned back into a MachineData by CreateMachineData. Equals and GetHashCode let it
 * serve as a dictionary or set key.
 */
using System.Globalization;
using Syretec.General.Communication;

namespace Syretec.General.UAC {
	/// <summary>
	/// Immutable workstation record; equality looks at ID, HostName and DomainID.
	/// </summary>
	public class Machine {
		private readonly long id;
		private readonly string hostName;
		private readonly string hostFullName;
		private readonly long? domainID;

		internal Machine(long id, string hostName, string hostFullName, long? domainID = null) {
			this.id = id;
			this.hostName = hostName;
			this.hostFullName = hostFullName;
			this.domainID = domainID;
		}

		internal Machine(IMachineData machineData)
			: this(machineData.ID, machineData.HostName, machineData.HostFullName, machineData.DomainID) { }

		/// <summary>
		/// Copy constructor; the fields are strings, longs and a nullable long, so the copy shares
		/// no mutable state with the source.
		/// </summary>
		internal Machine(Machine otherMachine)
			: this(otherMachine.id, otherMachine.hostName, otherMachine.hostFullName, otherMachine.domainID) { }

		public long ID {
			get { return id; }
		}

		public string HostName {
			get { return hostName; }
		}

		public string HostFullName {
			get { return hostFullName; }
		}

		public long? DomainID {
			get { return domainID; }
		}

		public MachineData CreateMachineData() {
			return new MachineData(id, hostName, hostFullName, domainID);
		}

		public override bool Equals(object obj) {
			if (obj == null) {
				return false;
			}
			if (ReferenceEquals(this, obj)) {
				return true;
			}
			// The types must match exactly, so an instance of a subclass never equals a Machine,
			// even with the same values.
			if (GetType() != obj.GetType()) {
				return false;
			}
			return Equals((Machine)obj);
		}

		/// <summary>
		/// HostFullName is not compared, so two machines that differ only there are equal; two null
		/// DomainIDs also count as equal.
		/// </summary>
		public bool Equals(Machine other) {
			if (other == null) {
				return false;
			}
			if (ID != other.ID) {
				return false;
			}
			if (HostName != other.HostName) {
				return false;
			}
			if (DomainID != other.DomainID) {
				return false;
			}
			return true;
		}

		/// <summary>
		/// Uses the fields Equals compares; keep both in step when changing either.
		/// </summary>
		public override int GetHashCode() {
			int hashCode = 73;
			// Folds the 64-bit id into an int by XOR-ing its high half onto its low half; for id 5
			// this gives 5, and hashCode becomes 31 * 73 + 5 = 2268.
			hashCode = 31 * hashCode + (int)(id ^ (id >> 32));
			hashCode = 31 * hashCode + hostName.GetHashCode();

			// A null DomainID adds nothing, which matches Equals treating two nulls as equal.
			if (domainID.HasValue) {
				hashCode = 31 * hashCode + (int)(domainID.Value ^ (domainID.Value >> 32));
			}
			return hashCode;
		}

		public override string ToString() {
			return string.Format(CultureInfo.InvariantCulture, "Machine {0} {1}", id, hostName);
		}
	}
}
