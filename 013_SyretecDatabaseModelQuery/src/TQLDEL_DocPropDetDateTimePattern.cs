/*
 * Four query loaders for DEL_DocPropDetDateTimePattern, named all, byID, byDocPropDetDateTimeID
 * and byTenantID. Every constructor passes the same selector, the DEL_DocPropDetDateTimePattern
 * property of IDocMgmtDbContainerDefault, so the loaders differ only in the query name string.
 * Each class adds a static Register that repeats that entity and query name to
 * ContainerRegistrationHelperEfcore, with the loader class as the type argument.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_DocPropDetDateTimePatternall : EntityQueryLoader<Syretec.Database.Entities.DEL_DocPropDetDateTimePattern, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLDEL_DocPropDetDateTimePatternall() : base("DEL_DocPropDetDateTimePattern", "all", (c) => c.DEL_DocPropDetDateTimePattern)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_DocPropDetDateTimePatternall>(c, "DEL_DocPropDetDateTimePattern", "all");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_DocPropDetDateTimePatternbyID : EntityQueryLoader<Syretec.Database.Entities.DEL_DocPropDetDateTimePattern, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLDEL_DocPropDetDateTimePatternbyID() : base("DEL_DocPropDetDateTimePattern", "byID", (c) => c.DEL_DocPropDetDateTimePattern)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_DocPropDetDateTimePatternbyID>(c, "DEL_DocPropDetDateTimePattern", "byID");
		}
	}
	/// <summary>
	/// The query name byDocPropDetDateTimeID is the longest one here and is repeated character for
	/// character in Register below. A typo in either copy leaves the two out of step.
	/// </summary>
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_DocPropDetDateTimePatternbyDocPropDetDateTimeID : EntityQueryLoader<Syretec.Database.Entities.DEL_DocPropDetDateTimePattern, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLDEL_DocPropDetDateTimePatternbyDocPropDetDateTimeID() : base("DEL_DocPropDetDateTimePattern", "byDocPropDetDateTimeID", (c) => c.DEL_DocPropDetDateTimePattern)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_DocPropDetDateTimePatternbyDocPropDetDateTimeID>(c, "DEL_DocPropDetDateTimePattern", "byDocPropDetDateTimeID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_DocPropDetDateTimePatternbyTenantID : EntityQueryLoader<Syretec.Database.Entities.DEL_DocPropDetDateTimePattern, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Every entity given loaders in this namespace also has a byTenantID loader, each time
		/// with the same whole-set selector as its all loader.
		/// </summary>
		public TQLDEL_DocPropDetDateTimePatternbyTenantID() : base("DEL_DocPropDetDateTimePattern", "byTenantID", (c) => c.DEL_DocPropDetDateTimePattern)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Registration uses the names, not the selector, so changing the selector in the
			// constructor leaves this call untouched.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_DocPropDetDateTimePatternbyTenantID>(c, "DEL_DocPropDetDateTimePattern", "byTenantID");
		}
	}
}
