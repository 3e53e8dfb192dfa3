/*
 * Shows a single document view model. SCDocument is the only input, and once the template is
 * applied every named part is bound to a path under it, so replacing SCDocument refreshes all the
 * parts through those bindings. Template setup goes through SCControl.OnApplyTemplate with the
 * tracer, which is handed SCOnApplyTemplate to do the part lookups and bindings. Whether the
 * document has a file is read from FileID, which switches between an orphan notice and the
 * file-date group. The related entity lists (key words, categories, organizations, persons) go to
 * panel parts, and each panel gets a header message.
 */
using System;
using System.IO;
using Syretec.Client.Converters;
using Syretec.Client.EntityViewModels;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UserMessagesEntity;
using System.Windows;
using System.Windows.Controls;

namespace Syretec.Client.Controls {
    #region class SCDocumentView
    public class SCDocumentView : Control, IEntityControl {
        #region static
        private static readonly Type ThisClass;
        
        public static readonly DependencyProperty SCDocumentProperty;

        static SCDocumentView() {
            ThisClass = typeof(SCDocumentView);

            // Registered with no default value and no change callback, so nothing in this class
            // reacts to a new document directly; the template bindings pick it up.
            SCDocumentProperty = DependencyProperty.Register("SCDocument", typeof(IDocumentViewModel), ThisClass);
            
            // Makes WPF look up the implicit style keyed by this type, so the template that
            // supplies the PART_ elements comes from the theme rather than from Control's default.
            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
        }
        #endregion static

        #region overrides
        /// <summary>
        /// Runs after the template is built. Every GetTemplateChild result is cast directly, so the
        /// template must contain each PART_ name below with the matching control type: a missing
        /// part yields null, and a part of another type throws InvalidCastException.
        /// </summary>
        protected virtual void SCOnApplyTemplate(ApplicationEvent evt) {
            #region declarations

            #endregion declarations

            base.OnApplyTemplate();

            // The orphan notice and the file-date group use opposite mappings of the same FileID,
            // so exactly one of them is visible. A null FileID shows the notice and hides the
            // dates; a FileID of 42 hides the notice and shows the dates.
            SCControl.SetBindingWithConversionAllowArgumentNull<SCDocumentView, long?, Visibility>((SCTextBlock)base.GetTemplateChild(PART_TxtIsOrphan), TextBlock.VisibilityProperty, this, c => c.SCDocument.FileID,
                (id) => id == null ? Visibility.Visible : Visibility.Collapsed);
            SCControl.SetBindingWithConversionAllowArgumentNull<SCDocumentView, long?, Visibility>((SCGroupBox)base.GetTemplateChild(PART_GrpFileDates), GroupBox.VisibilityProperty, this, c => c.SCDocument.FileID,
                (id) => id == null ? Visibility.Collapsed : Visibility.Visible);

            // Storage location, kind and file type each go into an entity reference part, which
            // gets the same view flavor before its SCEntity is bound to the matching document
            // member.
            var entityRefStorageLocation = (SCEntityReference)base.GetTemplateChild(PART_ErStorageLocation);
            entityRefStorageLocation.SCEntityViewFlavor = 0;
            SCControl.SetBinding<SCDocumentView, IStorageLocationViewModel>(entityRefStorageLocation, SCEntityReference.SCEntityProperty, this, c => c.SCDocument.StorageLocation);

            var entityRefDocumentKind = (SCEntityReference)base.GetTemplateChild(PART_ErDocumentKind);
            entityRefDocumentKind.SCEntityViewFlavor = 0;
            SCControl.SetBinding<SCDocumentView, IDocumentKindViewModel>(entityRefDocumentKind, SCEntityReference.SCEntityProperty, this, c => c.SCDocument.Kind);

            var entityRefFileType = (SCEntityReference)base.GetTemplateChild(PART_ErFileType);
            entityRefFileType.SCEntityViewFlavor = 0;
            SCControl.SetBinding<SCDocumentView, IFileTypeViewModel>(entityRefFileType, SCEntityReference.SCEntityProperty, this, c => c.SCDocument.FileType);

            var tbDatePublish = (SCTextBlockFormattedDateTime)base.GetTemplateChild(PART_TbdDatePublish);
            // The publish date is shown as a long date without SCIsUtc, unlike the three file
            // timestamps below.
            tbDatePublish.SCFormat = DateTimeFormatType.LongDate;
            SCControl.SetBinding<SCDocumentView, DateTime>(tbDatePublish, SCTextBlockFormattedDateTime.SCValueProperty, this, c => c.SCDocument.DateDocumentPublished);

            // Both text boxes derive from the one FilePath. For C:\docs\report.pdf the directory
            // box shows C:\docs and the name box shows report, because the extension is dropped.
            SCControl.SetBindingWithConversion<SCDocumentView, string, string>(
                (SCTextBox)base.GetTemplateChild(PART_TxtDirectory), TextBox.TextProperty, this, c => c.SCDocument.FilePath,
                (x) => Path.GetDirectoryName(x));
            SCControl.SetBindingWithConversion<SCDocumentView, string, string>(
                (SCTextBox)base.GetTemplateChild(PART_TxtFileName), TextBox.TextProperty, this, c => c.SCDocument.FilePath,
                (x) => Path.GetFileNameWithoutExtension(x));

            // The access, modify and create times come from SCDocument.File rather than from the
            // document itself, use a long date and time format, and have SCIsUtc set.
            var tbFileDataAccess = (SCTextBlockFormattedDateTime)base.GetTemplateChild(PART_TbFileDataLastAccess);
            tbFileDataAccess.SCFormat = DateTimeFormatType.LongDateTime;
            tbFileDataAccess.SCIsUtc = true;
            SCControl.SetBinding<SCDocumentView, DateTime>(tbFileDataAccess, SCTextBlockFormattedDateTime.SCValueProperty, this, c => c.SCDocument.File.FileDateAccess);

            var tbFileDataModify = (SCTextBlockFormattedDateTime)base.GetTemplateChild(PART_TbFileDataModify);
            tbFileDataModify.SCFormat = DateTimeFormatType.LongDateTime;
            tbFileDataModify.SCIsUtc = true;
            SCControl.SetBinding<SCDocumentView, DateTime>(tbFileDataModify, SCTextBlockFormattedDateTime.SCValueProperty, this, c => c.SCDocument.File.FileDateModify);

            var tbFileDataCreate = (SCTextBlockFormattedDateTime)base.GetTemplateChild(PART_TbFileDateCreate);
            tbFileDataCreate.SCFormat = DateTimeFormatType.LongDateTime;
            tbFileDataCreate.SCIsUtc = true;
            SCControl.SetBinding<SCDocumentView, DateTime>(tbFileDataCreate, SCTextBlockFormattedDateTime.SCValueProperty, this, c => c.SCDocument.File.FileDateCreate);

            // Each list panel binds its SCEntityListViewModel to one list of the document and gets
            // a new header message object naming that list.
            var clbKeyWords = (SCDocumentKeyWordPanel)base.GetTemplateChild(PART_KeyWords);
            SCControl.SetBinding<SCDocumentView, Syretec.Client.ViewModel.IEntityListViewModel<IDocument_KeyWordViewModel>>(clbKeyWords, SCEntityListWrapPanelBase.SCEntityListViewModelProperty, this, c => c.SCDocument.KeyWords);
            clbKeyWords.SCHeaderMessage = new Property_KeyWords();

            var clbCategories = (SCDocumentCategoryPanel)base.GetTemplateChild(PART_Categories);
            SCControl.SetBinding<SCDocumentView, Syretec.Client.ViewModel.IEntityListViewModel<IDocument_CategoryViewModel>>(clbCategories, SCEntityListWrapPanelBase.SCEntityListViewModelProperty, this, c => c.SCDocument.Categories);
            clbCategories.SCHeaderMessage = new Property_Categories();

            var clbOrganizations = (SCDocumentOrganizationPanel)base.GetTemplateChild(PART_Organizations);
            SCControl.SetBinding<SCDocumentView, Syretec.Client.ViewModel.IEntityListViewModel<IDocument_OrganizationViewModel>>(clbOrganizations, SCEntityListWrapPanelBase.SCEntityListViewModelProperty, this, c => c.SCDocument.Organizations);
            clbOrganizations.SCHeaderMessage = new Property_Organizations();

            var clbPersons = (SCDocumentPersonPanel)base.GetTemplateChild(PART_Persons);
            SCControl.SetBinding<SCDocumentView, Syretec.Client.ViewModel.IEntityListViewModel<IDocument_PersonViewModel>>(clbPersons, SCEntityListWrapPanelBase.SCEntityListViewModelProperty, this, c => c.SCDocument.Persons);
            clbPersons.SCHeaderMessage = new Property_Persons();
        }

        /// <summary>
        /// Delegates to SCControl.OnApplyTemplate with the shared tracer and this class, passing
        /// SCOnApplyTemplate as the routine that does the part setup; subclasses extend the setup
        /// by overriding SCOnApplyTemplate.
        /// </summary>
        public override void OnApplyTemplate() {
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
        }
        #endregion overrides

        #region public properties
        public IDocumentViewModel SCDocument {
            get { return (IDocumentViewModel)GetValue(SCDocumentProperty); }
            set { SetValue(SCDocumentProperty, value); }
        }
        #endregion public properties

        #region IEntityControl Members
        /// <summary>
        /// Reports SCDocumentProperty as the entity property, so code that only sees IEntityControl
        /// can read or bind the shown document without knowing this type.
        /// </summary>
        public DependencyProperty EntityProperty {
            get { return SCDocumentProperty; }
        }
        #endregion IEntityControl Members

        #region part names
        /// <summary>
        /// Names the template must use for its parts; each is looked up once in SCOnApplyTemplate.
        /// </summary>
        public const string PART_TxtIsOrphan = "PART_TxtIsOrphan";
        public const string PART_GrpFileDates = "PART_GrpFileDates";
        public const string PART_ErStorageLocation = "PART_ErStorageLocation";
        public const string PART_ErDocumentKind = "PART_ErDocumentKind";
        public const string PART_TbdDatePublish = "PART_TbdDatePublish";
        public const string PART_TxtDirectory = "PART_TxtDirectory";
        public const string PART_TxtFileName = "PART_TxtFileName";
        public const string PART_ErFileType = "PART_ErFileType";
        public const string PART_TbFileDataLastAccess = "PART_TbFileDataLastAccess";
        public const string PART_TbFileDataModify = "PART_TbFileDataModify";
        public const string PART_TbFileDateCreate = "PART_TbFileDateCreate";
        public const string PART_KeyWords = "PART_KeyWords";
        public const string PART_Categories = "PART_Categories";
        public const string PART_Organizations = "PART_Organizations";
        public const string PART_Persons = "PART_Persons";
        #endregion part names
    }
    #endregion class SCDocumentView
}
