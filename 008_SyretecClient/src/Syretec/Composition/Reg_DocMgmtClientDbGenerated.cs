namespace Syretec.Composition {
	/// <summary>
	/// Provides registration services for the Docmgmt.Client.Db.Generated
	/// assembly.
	/// </summary>
	public static class Reg_DocMgmtClientDbGenerated {
		/// <summary>
		/// Registers the types in the Docmgmt.Client.Db.Generated
		/// assembly.  The container may be active or inactive.
		/// </summary>
		/// <param name="c">The container in which the types will be registered.</param>
		public static void Register(
			IGenericRegistrationContainer c
		) {
			// Registration is driven by scanning this assembly, so new sample types are picked up
			// without editing this method.
			ContainerHelper.EvaluateContainerRegistrationInfoInAssembly(
				typeof(Reg_DocMgmtClientDbGenerated).Assembly,
				c
			);
		}
	}
}
