/*
 * Registers a reference-control factory for documents under FORM_ID, pairing SCEntityReference
 * with this class. All behaviour comes from the generic base class, set up only through its
 * document view model, view model factory and display-info type arguments.
 */
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.Database.Model.Reflection;

namespace Syretec.Client.ViewFactories.DocumentVF.SimpleControl
{
	[ContainerRegistrationInfoClass]
	class ReferenceControl : EntityReferenceControlViewFactory<
		DocumentViewModel, DocumentViewModelFactory,
		IDocumentViewModel, IDocumentDisplayInfo
	>
	{
		public const string FORM_ID = "11402";

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<
				SCEntityReference, ReferenceControl
			>(c, FORM_ID);
		}
	}// class ReferenceControl
}
