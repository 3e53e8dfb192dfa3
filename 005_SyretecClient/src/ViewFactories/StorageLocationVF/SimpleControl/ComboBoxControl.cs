/*
 * Provides the combo box for choosing a storage location. Its items come from the storage location
 * all-query, and each item shows its Name. Register binds this factory to SCEntityComboBox under
 * FORM_ID.
 */
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.Database.Model.Query;

namespace Syretec.Client.ViewFactories.StorageLocationVF.SimpleControl;

[ContainerRegistrationInfoClass]
internal class ComboBoxControl
	: EntityComboAllControlViewFactory<
		StorageLocationViewModel, StorageLocationViewModelFactory,
		IStorageLocationViewModel, IStorageLocationDisplayInfo
	>
{
	public const string FORM_ID = "10200";

	/// <summary>
	/// Declared new because it hides a Register inherited from the base factory; the container
	/// calls this one for this class.
	/// </summary>
	[ContainerRegisterMethod]
	public static new void Register(IGenericRegistrationContainer c)
	{
		ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityComboBox, ComboBoxControl>(c, FORM_ID);
	}

	/// <summary>
	/// The query type, 0 and the Name selector are passed to the base factory as they stand.
	/// </summary>
	public ComboBoxControl()
		: base(UIDataDocMgmt.DocMgmtEntityModel.StorageLocation.AllQuery.QueryType, 0, c => c.Name)
	{
	}
}
