/*
 * Defines three loaders for DocumentOrganizationRelation, all, byID and byTenantID, each selecting
 * the plural DocumentOrganizationRelations set. The entity name string passed to the base and to
 * the helper is the singular type name. Each Register hands its class and that pair to
 * ContainerRegistrationHelperEfcore, so a renamed query must change in both the constructor and
 * Register.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	[ContainerRegistrationInfoClass()]
	internal class TQLDocumentOrganizationRelationall : EntityQueryLoader<Syretec.Database.Entities.DocumentOrganizationRelation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The DocumentOrganizationRelation loaders all read the DocumentOrganizationRelations set; the query type applies its condition.
		/// </summary>
		public TQLDocumentOrganizationRelationall() : base("DocumentOrganizationRelation", "all", (c) => c.DocumentOrganizationRelations)
		{
		}
		/// <summary>
		/// The method forwards the container c; the class type is supplied as the generic argument.
		/// </summary>
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// The pair repeats the constructor's "DocumentOrganizationRelation" and "all".
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentOrganizationRelationall>(c, "DocumentOrganizationRelation", "all");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDocumentOrganizationRelationbyID : EntityQueryLoader<Syretec.Database.Entities.DocumentOrganizationRelation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Same plural set as the all loader, with the query name "byID".
		/// </summary>
		public TQLDocumentOrganizationRelationbyID() : base("DocumentOrganizationRelation", "byID", (c) => c.DocumentOrganizationRelations)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentOrganizationRelationbyID>(c, "DocumentOrganizationRelation", "byID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDocumentOrganizationRelationbyTenantID : EntityQueryLoader<Syretec.Database.Entities.DocumentOrganizationRelation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The tenant loader reads the same set; its query name is "byTenantID".
		/// </summary>
		public TQLDocumentOrganizationRelationbyTenantID() : base("DocumentOrganizationRelation", "byTenantID", (c) => c.DocumentOrganizationRelations)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// The strings match the constructor above.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentOrganizationRelationbyTenantID>(c, "DocumentOrganizationRelation", "byTenantID");
		}
	}
}
