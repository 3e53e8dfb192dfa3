/*
 * Input form for creating a document, bound to a DocumentCreateViewModel held in the typed
 * SCDataContext. The sealed OnApplyTemplate passes tracing and the callback to
 * SCControl.OnApplyTemplate. SCOnApplyTemplate sets up the data context property, binds the name,
 * publication date and kind to data-entry controls, and binds the organization, person, keyword
 * and category panels to their list view models, each with its own header message.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Resources;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UserMessagesEntity;

namespace Syretec.Client.Controls
{
	public class SCDocumentCreateInformation : Control, IControlWithTypedDataContext<DocumentCreateViewModel>
	{
		/// <summary>
		/// Part names the template must supply; each is cast to a fixed control type.
		/// </summary>
		public const string PART_TxtName = "PART_TxtName";
		public const string PART_DpDocDate = "PART_DpDocDate";
		public const string PART_EccKinds = "PART_EccKinds";
		public const string PART_DocOrgas = "PART_DocOrgas";
		public const string PART_DocPersons = "PART_DocPersons";
		public const string PART_DocKeyWords = "PART_DocKeyWords";
		public const string PART_DocCategories = "PART_DocCategories";

		private static readonly Type ThisClass;
		public static readonly DependencyProperty SCDataContextProperty;

		static SCDocumentCreateInformation()
		{
			ThisClass = typeof(SCDocumentCreateInformation);
			// Registered through the shared helper, so the property is typed to
			// DocumentCreateViewModel.
			SCDataContextProperty = SCControl.RegisterSCDataContextProperty<SCDocumentCreateInformation, DocumentCreateViewModel>();
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
			SCControl.DisableErrorTemplate(ThisClass);
		}

		protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
		{
			base.OnApplyTemplate();
			// Runs before the bindings below, all of which go through SCDataContext.
			SCControl.InitSCDataContextProperty(this);
			((SCTextBox)GetTemplateChild(PART_TxtName)).SCSetBindingDataEntry(evt, this, c => c.SCDataContext.Name);
			((SCDatePicker)GetTemplateChild(PART_DpDocDate)).SCBindDataEntry(this, c => c.SCDataContext.DateDocumentPublished);
			((SCEntityComboBoxContainer)GetTemplateChild(PART_EccKinds)).SCControlContractName = "10400";
			((SCEntityComboBoxContainer)GetTemplateChild(PART_EccKinds)).SetBindingDataEntry(this, c => c.SCDataContext.KindID);
			SCOrganizationPanel orgaList = (SCOrganizationPanel)GetTemplateChild(PART_DocOrgas);
			// The organization binding gives both type arguments; the later panel bindings leave
			// them to inference.
			SCControl.SetBinding<SCDocumentCreateInformation, BasicEntityListViewModel<OrganizationViewModel, OrganizationViewModelFactory>>(orgaList, SCEntityListWrapPanelBase.SCEntityListViewModelProperty, this, c => c.SCDataContext.Organizations);
			// Each panel gets a new header message object naming its own property.
			orgaList.SCHeaderMessage = new Property_Organizations();
			SCPersonPanel personList = (SCPersonPanel)GetTemplateChild(PART_DocPersons);
			SCControl.SetBinding(personList, SCEntityListWrapPanelBase.SCEntityListViewModelProperty, this, c => c.SCDataContext.Persons);
			personList.SCHeaderMessage = new Property_Persons();
			SCKeyWordPanel keyWordList = (SCKeyWordPanel)GetTemplateChild(PART_DocKeyWords);
			SCControl.SetBinding(keyWordList, SCEntityListWrapPanelBase.SCEntityListViewModelProperty, this, c => c.SCDataContext.KeyWords);
			keyWordList.SCHeaderMessage = new Property_KeyWords();
			SCCategoryPanel categoryList = (SCCategoryPanel)GetTemplateChild(PART_DocCategories);
			SCControl.SetBinding(categoryList, SCEntityListWrapPanelBase.SCEntityListViewModelProperty, this, c => c.SCDataContext.Categories);
			categoryList.SCHeaderMessage = new Property_Categories();
		}

		/// <summary>
		/// Sealed so subclasses extend SCOnApplyTemplate instead of skipping the traced helper.
		/// </summary>
		public sealed override void OnApplyTemplate()
		{
			SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
		}

		public DocumentCreateViewModel SCDataContext
		{
			get { return (DocumentCreateViewModel)GetValue(SCDataContextProperty); }
			set { SetValue(SCDataContextProperty, value); }
		}
	}
}
