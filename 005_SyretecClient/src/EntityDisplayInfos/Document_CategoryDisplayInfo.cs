/*
 * Describes how Document_Category link entities appear in the client; the grid shows data of the
 * linked document rather than of the link itself. One static grid mode is built during type
 * initialization and fills both grid slots of the only list view definition. It sorts rows by the
 * document's publish date through an InverseComparer and lists kind, date, directory and file
 * columns. The name binder combines the document and category names, which is why the open and
 * list paths name Document and Category beside Tenant. No command or view contract overrides are
 * defined here, and Register adds the class to the container under its interface, name and id.
 */
using System.Linq.Expressions;
using System.Globalization;
using Syretec.Client.Controls;
using Syretec.Client.Converters;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Model;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.Binders;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General;
using Syretec.General.Client.EntityViewModels;
using Syretec.General.Collections;

namespace Syretec.Client.EntityDisplayInfos
{


    [ContainerRegistrationInfoClass()]
    class Document_CategoryDisplayInfo : EntityDisplayInfoStandard, IDocument_CategoryDisplayInfo
    {
        public const double WIDTH_DESC_COLUMN = 100;
        public static readonly string ENTITY_NAME = Document_Category.ENTITY_NAME;

        /// <summary>
        /// Invariant culture keeps the registration id string independent of the current thread's
        /// culture.
        /// </summary>
        public static readonly string ENTITY_NAME_ID = Document_Category.ENTITY_NAME_ID.ToString (CultureInfo.InvariantCulture);

        /// <summary>
        /// Display text comes from the converter, given both vm.Document.Name and vm.Category.Name.
        /// Both related view models must therefore be reachable when the binder runs.
        /// </summary>
        private static readonly GenericPropertyBinder<IDocument_CategoryViewModel, string> binderName = new GenericPropertyBinder<IDocument_CategoryViewModel, string> (vm => DocMgmtConverters.GetDocument_CategoryConverter (vm.Document.Name, vm.Category.Name));


        /// <summary>
        /// Created once during type initialization and then used for both grid slots in the
        /// constructor.
        /// </summary>
        private static readonly GridListViewModeInfo gridInfoByCategory = CreateEntityGridListViewModeInfoByCategory ();

        /// <summary>
        /// Document and Category appear in both path sets because the binder and the grid columns
        /// read through them.
        /// </summary>
        private static readonly EntityPathes<Document_CategoryPath> defaultOpenPathes = new EntityPathes<Document_CategoryPath> (c => c.Tenant, c => c.Document, c => c.Category);

        private static readonly EntityPathes<Document_CategoryPath> defaultListPathes = new EntityPathes<Document_CategoryPath> (c => c.Tenant, c => c.Document, c => c.Category);



        private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfoByCategory ()
        {
            // The sort key is the document's publish date. The Document?. access yields a null
            // key, not an exception, when no document is attached.
            DefaultPropertyComparer<IDocument_CategoryViewModel, DateTime?> defaultComparer = new DefaultPropertyComparer<IDocument_CategoryViewModel, DateTime?> (v => v.Document?.DateDocumentPublished);

            // The date comparer is wrapped in InverseComparer, and only the wrapper is passed to
            // the grid mode as its comparer.
            InverseComparer comparer = new InverseComparer (defaultComparer);

            EntityDragIconGridViewColumnDefinition<IDocument_CategoryViewModel, IDocumentViewModel> colEntity = new EntityDragIconGridViewColumnDefinition<IDocument_CategoryViewModel, IDocumentViewModel> (c => c.Document);


            // The publish and access date columns share one column type. They differ in their
            // source (DateDocumentPublished versus Document.File.FileDateAccess) and in the final
            // flag: false here, true for the access date.
            DateTimeGridViewColumnDefinition xDateFile = DateTimeGridViewColumnDefinition.Create<IDocument_CategoryViewModel> (new UserMessagesEntity.Property_DateDocumentPublished(), c => c.Document.DateDocumentPublished, false);


            DateTimeGridViewColumnDefinition xDateAccess = DateTimeGridViewColumnDefinition.Create<IDocument_CategoryViewModel> (new UserMessagesEntity.Property_FileDateAccess(), c => c.Document.File.FileDateAccess, true);


            // The directory column and the file-open column are both fed from Document.FilePath;
            // the file-open column shows Document.Name as its text.
            DirOpenHyperlinkGridViewColumnDefinition xDirOpen = DirOpenHyperlinkGridViewColumnDefinition.Create<IDocument_CategoryViewModel> (new UserMessagesEntity.Property_Directory(), c => c.Document.FilePath);


            FileOpenHyperlinkGridViewColumnDefinition xFileOpen = FileOpenHyperlinkGridViewColumnDefinition.Create<IDocument_CategoryViewModel> (new UserMessagesEntity.Property_Name(), vm => vm.Document.Name, vm => vm.Document.FilePath);


            // Hyperlink to the document's kind, labelled with the kind's Name.
            EntityHyperLinkGridViewColumnDefinition<IDocument_CategoryViewModel, IDocumentKindViewModel> colKind = new EntityHyperLinkGridViewColumnDefinition<IDocument_CategoryViewModel, IDocumentKindViewModel> (new UserMessagesEntity.Property_Kind(), c => c.Document.Kind, k => k.Name);


            // Only the document name is exposed through the value selector; the category and the
            // dates are not included.
            ViewModelPropertyValueSelector<IDocument_CategoryViewModel> viewModelPropertyValueSelector = new ViewModelPropertyValueSelector<IDocument_CategoryViewModel> (

                                                    c => c.Document?.Name);

            // Columns are passed in this order, which differs from the order they are defined:
            // drag icon, kind, published date, access date, directory, and last the file-open
            // column.
            EntityGridListViewModeInfo ret = new EntityGridListViewModeInfo (
                                                StandardListViewModeDescriptor.Table,
                                                comparer,
                                                viewModelPropertyValueSelector,

                                                new EntityDragIconGridViewColumnConfigurationInfo (colEntity, true),



                                                new EntityHyperLinkGridViewColumnConfigurationInfo (colKind, true),

                                                new DateTimeGridViewColumnConfigurationInfo (xDateFile, true),


                                                new DateTimeGridViewColumnConfigurationInfo (xDateAccess, true),

                                                new DirOpenHyperlinkGridViewColumnConfigurationInfo (xDirOpen, true),

                                                new FileOpenHyperlinkGrdViewColumnConfigurationInfo (xFileOpen, true)
                                                 );
            return ret;
        }

        /// <summary>
        /// All pieces are static. The same icon and caption message are given twice, and
        /// gridInfoByCategory fills both grid slots for IDocument_CategoryViewModel, with 0 as the
        /// second argument.
        /// </summary>
        public Document_CategoryDisplayInfo ()
            : base (
            ENTITY_NAME,
            DocMgmtEntityIconDefs.Document_Category,
            DocMgmtEntityIconDefs.Document_Category,
             new UserMessagesEntity.Entity_Document_Category(), new UserMessagesEntity.Entity_Document_Category(),
            defaultOpenPathes,
            defaultListPathes,
            binderName,
            new ListViewDefinitionSet (


                new ListViewDefinitionInfo (
                    typeof (IDocument_CategoryViewModel),
                    0,

                    gridInfoByCategory,
                    gridInfoByCategory)
                    )
                )
        {
        }

        /// <summary>
        /// Found through ContainerRegisterMethod. Registers the class under
        /// IDocument_CategoryDisplayInfo with ENTITY_NAME and the invariant-formatted
        /// ENTITY_NAME_ID.
        /// </summary>
        [ContainerRegisterMethod()]
        public static void Register (IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo<IDocument_CategoryDisplayInfo, Document_CategoryDisplayInfo> (c, ENTITY_NAME, ENTITY_NAME_ID);
        }

    }

}
