/*
 * Four query loaders for DEL_DocPropDetDateTime, named all, byID, byDeletedItemID and byTenantID.
 * Each constructor gives EntityQueryLoader the entity name, the query name and a selector for the
 * DEL_DocPropDetDateTime property of IDocMgmtDbContainerDefault. Each static Register method
 * carries the ContainerRegisterMethod attribute and receives an IGenericRegistrationContainer. It
 * passes that container to ContainerRegistrationHelperEfcore together with the loader type and the
 * same name pair.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	/// <summary>
	/// The ContainerRegistrationInfoClass attribute on this class goes together with the
	/// ContainerRegisterMethod attribute on Register, and every class in the file carries both.
	/// </summary>
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_DocPropDetDateTimeall : EntityQueryLoader<Syretec.Database.Entities.DEL_DocPropDetDateTime, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLDEL_DocPropDetDateTimeall() : base("DEL_DocPropDetDateTime", "all", (c) => c.DEL_DocPropDetDateTime)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_DocPropDetDateTimeall>(c, "DEL_DocPropDetDateTime", "all");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_DocPropDetDateTimebyID : EntityQueryLoader<Syretec.Database.Entities.DEL_DocPropDetDateTime, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLDEL_DocPropDetDateTimebyID() : base("DEL_DocPropDetDateTime", "byID", (c) => c.DEL_DocPropDetDateTime)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_DocPropDetDateTimebyID>(c, "DEL_DocPropDetDateTime", "byID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_DocPropDetDateTimebyDeletedItemID : EntityQueryLoader<Syretec.Database.Entities.DEL_DocPropDetDateTime, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The byDeletedItemID loader uses exactly the same selector as all. The name
		/// "byDeletedItemID" is also used by the DEL_Category and DEL_Document loaders.
		/// </summary>
		public TQLDEL_DocPropDetDateTimebyDeletedItemID() : base("DEL_DocPropDetDateTime", "byDeletedItemID", (c) => c.DEL_DocPropDetDateTime)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_DocPropDetDateTimebyDeletedItemID>(c, "DEL_DocPropDetDateTime", "byDeletedItemID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_DocPropDetDateTimebyTenantID : EntityQueryLoader<Syretec.Database.Entities.DEL_DocPropDetDateTime, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLDEL_DocPropDetDateTimebyTenantID() : base("DEL_DocPropDetDateTime", "byTenantID", (c) => c.DEL_DocPropDetDateTime)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_DocPropDetDateTimebyTenantID>(c, "DEL_DocPropDetDateTime", "byTenantID");
		}
	}
}
