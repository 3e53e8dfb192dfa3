/*
 * Hosts the form for creating many documents at once. When its template is applied, it looks up
 * each named part, binds it to paths under the SCDocumentCreateData view model, and gives each
 * apply button a command name. The document table also feeds back into the view model: a notifier
 * watches the table's item count and available-items provider, and when either changes it copies
 * both into the view model. The template wiring runs in SCOnApplyTemplate, which the public
 * OnApplyTemplate passes to SCControl.OnApplyTemplate together with the tracer.
 */
using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using Syretec.Client;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModels;
using Syretec.General.Communication.Standard;
using Syretec.General.Trace;
using Syretec.Client.ViewModel;
using Syretec.Client.CommandContainer;
using Syretec.DocMgmt.General.Base;
using Syretec.DocMgmt.Entities.Base;
using Syretec.DocMgmt.Com.Base;


namespace Syretec.Client.Controls
{
	/// <summary>Control for creating many documents at once</summary>
	public class SCDocumentCreateMany : Control
	{
		/// <summary>
		/// Template part names looked up by GetTemplateChild. The template must provide each part
		/// with the type SCOnApplyTemplate casts it to: a wrong type throws on the cast, and a
		/// missing part gives null before its first member access.
		/// </summary>
		public const string PART_DeFrame	    = "PART_DeFrame";
		public const string PART_EhtStorageLocation = "PART_EhtStorageLocation";
		public const string PART_TableDocCreate = "PART_TableDocCreate";
		public const string PART_CreateInfoDetail = "PART_CreateInfoDetail";
		public const string PART_DpDocDate        = "PART_DpDocDate";
		public const string PART_BtnDocDataApply  = "PART_BtnDocDataApply";
		public const string PART_EccDocKind       = "PART_EccDocKind";
		public const string PART_BtnKindApply     = "PART_BtnKindApply";
		public const string PART_EccOrga          = "PART_EccOrga";
		public const string PART_BtnOrgaApply     = "PART_BtnOrgaApply";
		public const string PART_EccPerson        = "PART_EccPerson";
		public const string PART_BtnPersonApply   = "PART_BtnPersonApply";
		public const string PART_EccKeyWord       = "PART_EccKeyWord";
		public const string PART_BtnKeyWordApply  = "PART_BtnKeyWordApply";
		public const string PART_EccCategory      = "PART_EccCategory";
		public const string PART_BtnCategoryApply = "PART_BtnCategoryApply";
		
		/// <summary>
		/// Used as the owner type in the property registration, as the default style key and in the
		/// call to SCControl.OnApplyTemplate.
		/// </summary>
		private static readonly Type ThisClass = typeof (SCDocumentCreateMany);
		
        ///<summary>Dependency Property: <see cref="SCDocumentCreateData"></see>property</summary>
        public static readonly DependencyProperty SCDocumentCreateDataProperty = DependencyProperty.Register
            (
      			 "SCDocumentCreateData",
			      typeof(DocumentCreateManyViewModel),
			      ThisClass
            );

    	/// <summary>
    	/// Assigned only when the template is applied, so it is null before then;
    	/// SCUpdateFromTabelDocCreate checks for that.
    	/// </summary>
    	private SCTableViewer       tableDocCreate;
    	/// <summary>
    	/// Created with the control, but subscribed to the table only inside SCOnApplyTemplate,
    	/// once the table exists.
    	/// </summary>
    	private readonly PropertyChangeNotifier tableDocCreateNotifier = new PropertyChangeNotifier ();

		static SCDocumentCreateMany ()
		{
			// WPF then looks up the default style keyed by this type, and that style supplies the
			// template holding the PART_ elements.
			DefaultStyleKeyProperty.OverrideMetadata (ThisClass, new FrameworkPropertyMetadata(ThisClass));
			SCControl.DisableErrorTemplate (ThisClass);
		}
		
		/// <summary>
		/// Copies the table's SCItemCount and SCAvailableItemsProvider into FilteredDocumentCount
		/// and FilteredDocuments on the view model. The notifier calls it whenever either table
		/// property changes.
		/// </summary>
		private void SCUpdateFromTabelDocCreate ()
		{
			if (tableDocCreate != null)
			{
				SCDocumentCreateData.FilteredDocumentCount = tableDocCreate.SCItemCount;
				SCDocumentCreateData.FilteredDocuments     = tableDocCreate.SCAvailableItemsProvider;
			}
		}

		/// <summary>
		/// Receives the ApplicationEvent from SCControl.OnApplyTemplate. It is virtual, so a
		/// subclass can extend the wiring.
		/// </summary>
		protected virtual void SCOnApplyTemplate (ApplicationEvent evt)
		{
			// base calls Control's own implementation, not the override below, so this does not
			// re-enter SCControl.OnApplyTemplate.
			base.OnApplyTemplate();
			
			((SCDataEditFrame) GetTemplateChild(PART_DeFrame)).SCAppCmdNameCancel = StandardCmdNames.CMD_CLOSE_WINDOW;
			
			var ehStorageLocation = (SCEntityHyperlinkTextBlock) GetTemplateChild (PART_EhtStorageLocation);
			ehStorageLocation.SCEntityViewFlavor = SCEntityViewFlavor.FLAVOUR_ISOLATED;
			SCControl.SetBinding (ehStorageLocation, SCEntityHyperlinkTextBlock.SCEntityProperty, this, c => c.SCDocumentCreateData.StorageLocation);
			
			tableDocCreate = (SCTableViewer) GetTemplateChild (PART_TableDocCreate);
			// The table lists SCDocumentCreateData.Documents, and that list's SelectedItem feeds
			// the detail view further down.
			SCControl.SetBinding (tableDocCreate, SCTableViewer.SCListViewModelProperty, this, c => c.SCDocumentCreateData.Documents);
			tableDocCreate.SCListType = SCListType.LIST_TYPE_HORIZONTAL;
			// Subscribed only after the field is assigned and the table is bound, so the
			// callback's null check passes when it fires.
			tableDocCreateNotifier.SubscribePropertyChanges (tableDocCreate, this.SCUpdateFromTabelDocCreate, v => v.SCItemCount, v => v.SCAvailableItemsProvider);
			
			var diDocCreateInfoDetail = (SCDocumentCreateInformationView) GetTemplateChild (PART_CreateInfoDetail);
			// The detail view shows whichever document is selected in the table.
			SCControl.SetBinding (diDocCreateInfoDetail, ContentControl.ContentProperty, this, v => v.SCDocumentCreateData.Documents.SelectedItem);
			
			var dpDocDate = (SCDatePicker) GetTemplateChild (PART_DpDocDate);
			dpDocDate.SCBindDataEntry (this, dp => dp.SCDocumentCreateData.DocumentDate);
			((SCButton) GetTemplateChild (PART_BtnDocDataApply)).SCCommandName = DocMgmtCmdNames.CMD_DOC_DATEPUB_APPLY;
			
			// Each entity combo box gets a contract name and a data-entry binding to one ID on the
			// view model, and its apply button gets a DocMgmt command name. The same pattern
			// repeats for organization, person, keyword and category.
			var ecDocKind = (SCEntityComboBoxContainer) GetTemplateChild (PART_EccDocKind);
			ecDocKind.SCControlContractName = "10400";
			ecDocKind.SetBindingDataEntry (this, c => c.SCDocumentCreateData.KindID);
			((SCButton) GetTemplateChild (PART_BtnKindApply)).SCCommandName = DocMgmtCmdNames.CMD_DOC_KIND_APPLY;
			
			var ecOrga   = (SCEntityComboBoxContainer) GetTemplateChild (PART_EccOrga);
			ecOrga.SCControlContractName = "11200";
			ecOrga.SetBindingDataEntry (this, c => c.SCDocumentCreateData.OrganizationID);
			((SCButton) GetTemplateChild (PART_BtnOrgaApply)).SCCommandName = DocMgmtCmdNames.CMD_DOC_ORGANIZATION_APPLY;
			
			var ecPerson = (SCEntityComboBoxContainer) GetTemplateChild (PART_EccPerson);
			ecPerson.SCControlContractName = "11300";
			ecPerson.SetBindingDataEntry (this, c => c.SCDocumentCreateData.PersonID);
			((SCButton) GetTemplateChild (PART_BtnPersonApply)).SCCommandName = DocMgmtCmdNames.CMD_DOC_PERSON_APPLY;
			
			var ecKeyWord = (SCEntityComboBoxContainer) GetTemplateChild (PART_EccKeyWord);
			ecKeyWord.SCControlContractName = "11700";
			ecKeyWord.SetBindingDataEntry (this, c => c.SCDocumentCreateData.KeyWordID);
			((SCButton) GetTemplateChild (PART_BtnKeyWordApply)).SCCommandName = DocMgmtCmdNames.CMD_DOC_KEYWORD_APPLY;
			
			var ecCategory = (SCEntityComboBoxContainer) GetTemplateChild (PART_EccCategory);
			ecCategory.SCControlContractName = "11500";
			ecCategory.SetBindingDataEntry (this, c => c.SCDocumentCreateData.CategoryID);
			((SCButton) GetTemplateChild (PART_BtnCategoryApply)).SCCommandName = DocMgmtCmdNames.CMD_DOC_CATEGORY_APPLY;
		}

		/// <summary>Detects when a new template is applied in the control</summary>
		public override void OnApplyTemplate()
		{
			// Not sealed here, unlike in the single-document and edit controls, so a subclass can
			// override it as well.
			SCControl.OnApplyTemplate (Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
		}

		/// <summary>Gets / Sets the underlying document creation view model</summary>
        public DocumentCreateManyViewModel SCDocumentCreateData
        {
            // Null until set, because the property was registered without metadata. All the
            // bindings and SCUpdateFromTabelDocCreate read through this value.
            get { return (DocumentCreateManyViewModel) GetValue(SCDocumentCreateDataProperty); }
            set { SetValue(SCDocumentCreateDataProperty, value); }
        }
	}
}
