namespace Syretec.Client.EntityViewModels
{
	/// <summary>
	/// The hand-written part of the link record joining a person to an organization.
	/// </summary>
	public partial interface IPerson_OrganizationViewModel
	{
		/// <summary>
		/// The views a link is shown in, seen from one of its two sides; the value is the view
		/// flavor of the entity on the other side.
		/// </summary>
		enum EntityViewFlavors
		{
			/// <summary>
			/// Seen from the person: the organization is shown in its default view
			/// (Organization_ViewFlavor.Default).
			/// </summary>
			PersonBase = 0,
		}
	}
}
