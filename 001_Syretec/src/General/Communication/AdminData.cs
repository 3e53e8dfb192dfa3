/*
 * Immutable carrier of one admin flag: the constructor stores it, and the get-only IsAdmin
 * property returns it unchanged.
 */
using System.Diagnostics.CodeAnalysis;

namespace Syretec.General.Communication
{
	public class AdminData : IAdminData
	{
		[SuppressMessage(category: "Microsoft.Design", checkId: "CA1062:Validate arguments of public methods", Justification = "The process is unable to identify overrides.")]
		public AdminData(bool isAdmin)
		{
			IsAdmin = isAdmin;
		}

		public bool IsAdmin { get; }
	}
}
