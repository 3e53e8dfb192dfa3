/*
 * Declares three loaders for PersonOrganizationRelation rows that mirror the
 * PersonLocationRelation set. Each passes the entity name, a query type and the container's
 * PersonOrganizationRelations selector to EntityQueryLoader. Each has a static Register that gives
 * ContainerRegistrationHelperEfcore its own type under the same entity name and query type. None
 * of the classes keeps state or overrides a member, so what a query type returns is not decided in
 * this file.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	[ContainerRegistrationInfoClass()]
	internal class TQLPersonOrganizationRelationall : EntityQueryLoader<Syretec.Database.Entities.PersonOrganizationRelation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The PersonOrganizationRelation loaders all read the PersonOrganizationRelations set; the query type applies its condition.
		/// </summary>
		public TQLPersonOrganizationRelationall() : base("PersonOrganizationRelation", "all", (c) => c.PersonOrganizationRelations)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// The entity name and "all" repeat the base constructor call character for character.
			// A change to either string has to be made in both calls.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLPersonOrganizationRelationall>(c, "PersonOrganizationRelation", "all");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLPersonOrganizationRelationbyID : EntityQueryLoader<Syretec.Database.Entities.PersonOrganizationRelation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Reads the same PersonOrganizationRelations set as the other two loaders and differs from
		/// them only by the "byID" string.
		/// </summary>
		public TQLPersonOrganizationRelationbyID() : base("PersonOrganizationRelation", "byID", (c) => c.PersonOrganizationRelations)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLPersonOrganizationRelationbyID>(c, "PersonOrganizationRelation", "byID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLPersonOrganizationRelationbyTenantID : EntityQueryLoader<Syretec.Database.Entities.PersonOrganizationRelation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLPersonOrganizationRelationbyTenantID() : base("PersonOrganizationRelation", "byTenantID", (c) => c.PersonOrganizationRelations)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Registers this class under the "byTenantID" pair, which is the same pair its
			// constructor hands to EntityQueryLoader.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLPersonOrganizationRelationbyTenantID>(c, "PersonOrganizationRelation", "byTenantID");
		}
	}
}
