/*
 * Declares four loaders for DEL_DocumentKind rows, one each for the query types all, byID,
 * byDeletedItemID and byTenantID, all bound to the document management container type. Each static
 * Register puts its class into the generic container under the name "DEL_DocumentKind.<query
 * type>". EntityQueryLoader.Load then adds the requested includes and applies the query type's
 * condition.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	/// <summary>
	/// The strings passed to the base and to Register must be the same, because Load rejects any
	/// query whose entity or query type name differs from the loader's.
	/// </summary>
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_DocumentKindall : EntityQueryLoader<Syretec.Database.Entities.DEL_DocumentKind, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The DEL_DocumentKind loaders all read the DEL_DocumentKind set; the query type applies its condition.
		/// </summary>
		public TQLDEL_DocumentKindall() : base("DEL_DocumentKind", "all", (c) => c.DEL_DocumentKind)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Yields the registration name "DEL_DocumentKind.all".
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_DocumentKindall>(c, "DEL_DocumentKind", "all");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_DocumentKindbyID : EntityQueryLoader<Syretec.Database.Entities.DEL_DocumentKind, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLDEL_DocumentKindbyID() : base("DEL_DocumentKind", "byID", (c) => c.DEL_DocumentKind)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_DocumentKindbyID>(c, "DEL_DocumentKind", "byID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_DocumentKindbyDeletedItemID : EntityQueryLoader<Syretec.Database.Entities.DEL_DocumentKind, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLDEL_DocumentKindbyDeletedItemID() : base("DEL_DocumentKind", "byDeletedItemID", (c) => c.DEL_DocumentKind)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_DocumentKindbyDeletedItemID>(c, "DEL_DocumentKind", "byDeletedItemID");
		}
	}
	/// <summary>
	/// The untyped Load accepts only an IDocMgmtDbContainerDefault and throws an ArgumentException
	/// for any other container.
	/// </summary>
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_DocumentKindbyTenantID : EntityQueryLoader<Syretec.Database.Entities.DEL_DocumentKind, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLDEL_DocumentKindbyTenantID() : base("DEL_DocumentKind", "byTenantID", (c) => c.DEL_DocumentKind)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_DocumentKindbyTenantID>(c, "DEL_DocumentKind", "byTenantID");
		}
	}
}
