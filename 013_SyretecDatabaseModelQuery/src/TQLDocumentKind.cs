/*
 * Declares three loaders for DocumentKind, all, byID and byTenantID, each selecting the
 * DocumentKinds set from the container. The entity name string is the singular "DocumentKind",
 * while the set property is plural, so the first string is not the property name. Each static
 * Register repeats the constructor's name pair for the helper.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	[ContainerRegistrationInfoClass()]
	internal class TQLDocumentKindall : EntityQueryLoader<Syretec.Database.Entities.DocumentKind, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The DocumentKind loaders all read the DocumentKinds set; the query type applies its condition.
		/// </summary>
		public TQLDocumentKindall() : base("DocumentKind", "all", (c) => c.DocumentKinds)
		{
		}
		/// <summary>
		/// The method forwards the container c unchanged.
		/// </summary>
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Uses the singular "DocumentKind" here, as in the constructor, not the plural set
			// name.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentKindall>(c, "DocumentKind", "all");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDocumentKindbyID : EntityQueryLoader<Syretec.Database.Entities.DocumentKind, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Reads the same DocumentKinds set as the all loader, and only "byID" differs.
		/// </summary>
		public TQLDocumentKindbyID() : base("DocumentKind", "byID", (c) => c.DocumentKinds)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentKindbyID>(c, "DocumentKind", "byID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDocumentKindbyTenantID : EntityQueryLoader<Syretec.Database.Entities.DocumentKind, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// This loader has the same selector and entity name, under the query name "byTenantID".
		/// </summary>
		public TQLDocumentKindbyTenantID() : base("DocumentKind", "byTenantID", (c) => c.DocumentKinds)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentKindbyTenantID>(c, "DocumentKind", "byTenantID");
		}
	}
}
