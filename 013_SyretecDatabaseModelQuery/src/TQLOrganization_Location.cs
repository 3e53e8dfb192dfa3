using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	[ContainerRegistrationInfoClass()]
	internal class TQLOrganization_LocationbyTenantID : EntityQueryLoader<Syretec.Database.Entities.Organization_Location, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The Organization_Location loaders all read the Organization_Location set; the query type applies its condition.
		/// </summary>
		public TQLOrganization_LocationbyTenantID() : base("Organization_Location", "byTenantID", (c) => c.Organization_Location)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLOrganization_LocationbyTenantID>(c, "Organization_Location", "byTenantID");
		}
	}
}
