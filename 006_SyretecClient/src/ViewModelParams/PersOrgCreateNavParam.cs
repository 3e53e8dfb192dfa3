/*
 * Navigation parameter holding an optional person ID and an optional organization ID. Two
 * instances are equal when both nullable IDs match, and null matches only null.
 */
using System;

namespace Syretec.Client.ViewModelParams
{
	public class PersOrgCreateNavParam : IEquatable<PersOrgCreateNavParam>
	{
		public PersOrgCreateNavParam(Int64? personID, Int64? organizationID)
		{
			this.PersonID = personID;
			this.OrgnaizationID = organizationID;
		}

		public Int64? PersonID { get; }

		public Int64? OrgnaizationID { get; }

		public bool Equals(PersOrgCreateNavParam other)
		{
			if (other is null)
			{
				return false;
			}

			if (this.PersonID != other.PersonID)
			{
				return false;
			}

			if (this.OrgnaizationID != other.OrgnaizationID)
			{
				return false;
			}

			return true;
		}

		public override bool Equals(object obj)
		{
			return obj is PersOrgCreateNavParam other && Equals(other);
		}

		/// <summary>
		/// Hashes the tuple of both IDs, so instances that Equals treats as equal also get equal
		/// hashes.
		/// </summary>
		public override int GetHashCode()
		{
			return (this.PersonID, this.OrgnaizationID).GetHashCode();
		}
	}
}
