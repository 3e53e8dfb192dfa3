/*
 * Registers a combo-box factory for documents that pairs SCEntityComboBox with this class. The
 * combo lists entities from the document AllQuery and shows each one by its Name.
 */
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.View;
using Syretec.Composition;

namespace Syretec.Client.ViewFactories.DocumentVF.SimpleControl
{
	[ContainerRegistrationInfoClass]
	class ComboBoxControl : EntityComboAllControlViewFactory<
		DocumentViewModel, DocumentViewModelFactory,
		IDocumentViewModel, IDocumentDisplayInfo
	>
	{
		public const string FORM_ID = "11400";

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<
				SCEntityComboBox, ComboBoxControl
			>(c, FORM_ID);
		}
		/// <summary>
		/// Passes the query type, 0 and a selector that picks Name as the text shown for each
		/// entry.
		/// </summary>
		public ComboBoxControl()
			: base(UIDataDocMgmt.DocMgmtEntityModel.Document.AllQuery.QueryType, 0, c => c.Name)
		{ }

	}// class ComboBoxControl
}
