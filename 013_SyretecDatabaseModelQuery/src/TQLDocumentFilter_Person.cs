/*
 * Declares two loaders for DocumentFilter_Person, byPersonID and byTenantID, both selecting c =>
 * c.DocumentFilter_Person. Unlike most sets here, there is no all or byID loader. Each Register
 * passes its class and name pair to the EF Core helper.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	[ContainerRegistrationInfoClass()]
	internal class TQLDocumentFilter_PersonbyPersonID : EntityQueryLoader<Syretec.Database.Entities.DocumentFilter_Person, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The DocumentFilter_Person loaders all read the DocumentFilter_Person set; the query type applies its condition.
		/// </summary>
		public TQLDocumentFilter_PersonbyPersonID() : base("DocumentFilter_Person", "byPersonID", (c) => c.DocumentFilter_Person)
		{
		}
		/// <summary>
		/// Register forwards the container c, this type and the constructor's name pair.
		/// </summary>
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentFilter_PersonbyPersonID>(c, "DocumentFilter_Person", "byPersonID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDocumentFilter_PersonbyTenantID : EntityQueryLoader<Syretec.Database.Entities.DocumentFilter_Person, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// This is the same selector as the byPersonID loader, with "byTenantID" as the query name.
		/// </summary>
		public TQLDocumentFilter_PersonbyTenantID() : base("DocumentFilter_Person", "byTenantID", (c) => c.DocumentFilter_Person)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// The strings must stay in step with the constructor above.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentFilter_PersonbyTenantID>(c, "DocumentFilter_Person", "byTenantID");
		}
	}
}
