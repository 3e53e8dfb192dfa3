/*
 * Describes how Document_Person link entities are shown in the client: a display name, icons, open
 * and list paths, and two table layouts over IDocument_PersonViewModel rows. The static fields
 * further down (the name binder, the two grid modes and the two path sets) are handed to the
 * EntityDisplayInfoStandard base constructor. C# fills static readonly fields in textual order
 * before the first instance is constructed, so the constructor always sees them set. Flavor 0
 * lists the persons tied to a document by relation and name, and flavor 1 lists the documents tied
 * to a person with dates, directory and file links. The static Register method adds the class to
 * the composition container under the entity name and id.
 */
#region Usings

using Syretec.Client.Binders;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Collections;
using Syretec.General.Info;

using System;
using System.Globalization;

using Syretec.Client.DocMgmtUserMessages;
using Syretec.Client.Converters;
using Syretec.Client.Resources;
using Syretec.Client.View.DataTemplates;
using Syretec.General.UserMessagesEntity;

#endregion

#region Entity Documentation

/*
 * Document_PersonDisplayInfo Entity 
*/

#endregion

namespace Syretec.Client.EntityDisplayInfos
{
    #region Display Class

    /// <summary>
    /// The class attribute and the ContainerRegisterMethod attribute on Register come from
    /// Syretec.Composition. The class implements IDocument_PersonDisplayInfo, which is the
    /// interface it is registered under.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class Document_PersonDisplayInfo : EntityDisplayInfoStandard, IDocument_PersonDisplayInfo
    {
        #region DocMgmt

        public const double WIDTH_DESC_COLUMN = 100;

        #endregion

        #region Construtor

        /// <summary>
        /// Passes the same icon for both icon arguments and two separate Entity_Document_Person
        /// instances. The ListViewDefinitionSet holds two definitions for the same view-model type,
        /// told apart by the integers 0 and 1. Each definition lists one mode, the same grid info
        /// it uses as its default.
        /// </summary>
        public Document_PersonDisplayInfo()
            : base(ENTITY_NAME,
                   DocMgmtEntityIconDefs.Document_Person,
                   DocMgmtEntityIconDefs.Document_Person,
                   new Entity_Document_Person(),
                   new Entity_Document_Person(),
                   defaultOpenPathes,
                   defaultListPathes,
                   binderName,
                   new ListViewDefinitionSet(new IListViewDefinitionInfo[] {
                       new ListViewDefinitionInfo(typeof (IDocument_PersonViewModel), 
                                                  0, 
                                                  gridInfoByDocument,
                                                  new IListViewModeInfo[] {gridInfoByDocument}),
                       new ListViewDefinitionInfo(typeof (IDocument_PersonViewModel), 
                                                  1, 
                                                  gridInfoByPerson,
                                                  new IListViewModeInfo[] {gridInfoByPerson})
                                                            }))
        {}

        #endregion

        #region Registration

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Passes the container, the interface-to-class mapping, the entity name and its id
            // string to the helper in one call.
            ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo
                               <IDocument_PersonDisplayInfo, Document_PersonDisplayInfo>(
                                c,
                                ENTITY_NAME,
                                ENTITY_NAME_ID);
        }

        #endregion

        #region Standard Properties

        public static readonly string ENTITY_NAME = Document_Person.ENTITY_NAME;
        /// <summary>
        /// The id is formatted with the invariant culture, so the registration key is the same
        /// string whatever culture the client runs under.
        /// </summary>
        public static readonly string ENTITY_NAME_ID = Document_Person.ENTITY_NAME_ID.ToString(CultureInfo.InvariantCulture);

        #endregion

        #region Binders

        /// <summary>
        /// The display name of a link row combines both ends of the link. The document's Name and
        /// the person's LastName go to DocMgmtConverters.GetDocument_PersonConverter, which the
        /// binder evaluates for each view model.
        /// </summary>
        private static readonly GenericPropertyBinder<IDocument_PersonViewModel, string> binderName =
            new GenericPropertyBinder<IDocument_PersonViewModel, string>(
                vm => DocMgmtConverters.GetDocument_PersonConverter(
                            vm.Document.Name,
                            vm.Person.LastName));

        #endregion

        #region Views

        #region GridViews

        /// <summary>
        /// Grid for flavor 0, with one row per person linked to a document.
        /// </summary>
        private static readonly GridListViewModeInfo gridInfoByDocument = CreateEntityGridListViewModeInfoByDocument();

        #region CreateEntityGridListViewModeInfoByDocument

        /// <summary>
        /// The default sort key is Person?.LastName, so a row without a Person compares with a null
        /// key instead of throwing. Three string columns follow in this order: relation name, last
        /// name, first name. The value selectors use ?. for the same reason as the sort key.
        /// </summary>
        private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfoByDocument()
        {
            // DefaultSortComparer
            var defaultSortComparer = new DefaultPropertyComparer<IDocument_PersonViewModel, string>(v => v.Person?.LastName);

            // ColumnDefinitions
            var columnLinkDefDocument_Person = new StringGridViewColumnDefinition<IDocument_PersonViewModel>(
                new LblRelation(),
                c => c.PersonRelation.Name);

            // Caption and value here are both last name, Property_LastName and Person.LastName,
            // whatever the variable is called; the next variable likewise holds first name.
            var columnStringDefFirstName = new StringGridViewColumnDefinition<IDocument_PersonViewModel>(
                    new Syretec.General.UserMessagesEntity.Property_LastName(),
                    c => c.Person.LastName);

            var columnStringDefLastName = new StringGridViewColumnDefinition<IDocument_PersonViewModel>(
                new Syretec.General.UserMessagesEntity.Property_FirstName(),
                c => c.Person.FirstName);

            // ViewModelPropertyValueSelectors
            var viewModelPropertyValueSelector = new ViewModelPropertyValueSelector<IDocument_PersonViewModel>(
                                        c => c.Person?.LastName,
                                        c => c.Person?.FirstName,
                                        c => c.PersonRelation?.Name);

            // ColumnConfigurationInfos
            var columnDefinitions = new IGridViewColumnConfigurationInfo[]
                         {
                             new StringGridViewColumnConfigurationInfo(columnLinkDefDocument_Person),
                             new StringGridViewColumnConfigurationInfo(columnStringDefFirstName),
                             new StringGridViewColumnConfigurationInfo(columnStringDefLastName)
                         };

            // GridListViewModeInfo
            return new EntityGridListViewModeInfo(StandardListViewModeDescriptor.Table,
                                                  defaultSortComparer,
                                                  viewModelPropertyValueSelector,
                                                  columnDefinitions);
        }

        #endregion

        /// <summary>
        /// Grid for flavor 1, with one row per document linked to a person.
        /// </summary>
        private static readonly GridListViewModeInfo gridInfoByPerson = CreateEntityGridListViewModeInfoByPerson();

        #region CreateEntityGridListViewModeInfoByPerson

        /// <summary>
        /// The default order comes from a DefaultPropertyComparer on
        /// Document?.DateDocumentPublished wrapped in InverseComparer. Because the key is a
        /// nullable DateTime read through ?., rows lacking a document or a date can still be
        /// compared. The configured columns are, in order: a drag icon for the Document, a kind
        /// link, the published date, the last file access date, a directory link and a file link.
        /// </summary>
        private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfoByPerson()
        {
            // DefaultSortComparer
            var defaultSortComparer = new InverseComparer(
                new DefaultPropertyComparer<IDocument_PersonViewModel, DateTime?>
                    (v => v.Document?.DateDocumentPublished));

            // ColumnDefinitions
            var columnDragDefDocument = new EntityDragIconGridViewColumnDefinition<IDocument_PersonViewModel, IDocumentViewModel>(
                               c => c.Document
                           );

            // The selector yields the document's kind view model, and k => k.Name picks the text
            // shown for it under the Property_Kind caption.
            var columnDocumentLinkDefDocumentName = new EntityHyperLinkGridViewColumnDefinition<IDocument_PersonViewModel,IDocumentKindViewModel>(
                                   new Syretec.General.UserMessagesEntity.Property_Kind(),
                                   c => c.Document.Kind,
                                   k => k.Name
                                );

            // Published date column; it is built without the onlyShowDateWithoutTimeIfTimeIs0 flag
            // that the two file-date columns set.
            var dateTimeDefDocument = DateTimeGridViewColumnDefinition
                  .Create<IDocument_PersonViewModel>(new Syretec.General.UserMessagesEntity.Property_DateDocumentPublished(), 
                                                     c => c.Document.DateDocumentPublished);

            // ColumnDefinitions
            var dateTimeDefFileDateModify = DateTimeGridViewColumnDefinition
                                .Create<IDocument_PersonViewModel>(new Syretec.General.UserMessagesEntity.Property_FileDateModify(), 
                                                                   c => c.Document.File.FileDateModify, onlyShowDateWithoutTimeIfTimeIs0: true);

            // With onlyShowDateWithoutTimeIfTimeIs0 set, a file access time whose time part is
            // zero is asked to show as a date alone.
            var dateTimeDefFileDateAccess = DateTimeGridViewColumnDefinition
                               .Create<IDocument_PersonViewModel>(new Syretec.General.UserMessagesEntity.Property_FileDateAccess(),
                                                                  c => c.Document.File.FileDateAccess, onlyShowDateWithoutTimeIfTimeIs0: true);

            // Both link columns read Document.FilePath. Here it is the only value, paired with the
            // Property_Directory caption.
            var columnHyperLinkDefDirectory = DirOpenHyperlinkGridViewColumnDefinition.Create<IDocument_PersonViewModel>(new Syretec.General.UserMessagesEntity.Property_Directory(),
                c => c.Document.FilePath);

            // Shows Document.Name as the link text and takes Document.FilePath as the second
            // selector for the file to open.
            var columnHyperLinkDefDocDocumentName = FileOpenHyperlinkGridViewColumnDefinition.Create<IDocument_PersonViewModel>(new Syretec.General.UserMessagesEntity.Property_Name(),
                vm => vm.Document.Name,
                vm => vm.Document.FilePath);


            // ViewModelPropertyValueSelectors
            var viewModelPropertyValueSelector = new ViewModelPropertyValueSelector<IDocument_PersonViewModel>(
                                        c => c.Document?.Name);

            // ColumnConfigurationInfos
            var columnDefinitions = new IGridViewColumnConfigurationInfo[]
                         {
                             new EntityDragIconGridViewColumnConfigurationInfo(columnDragDefDocument),
                             new EntityHyperLinkGridViewColumnConfigurationInfo(columnDocumentLinkDefDocumentName),
                             new DateTimeGridViewColumnConfigurationInfo(dateTimeDefDocument),
                             new DateTimeGridViewColumnConfigurationInfo(dateTimeDefFileDateAccess),
                             new DirOpenHyperlinkGridViewColumnConfigurationInfo(columnHyperLinkDefDirectory),
                             new FileOpenHyperlinkGrdViewColumnConfigurationInfo(columnHyperLinkDefDocDocumentName)
                         };

            // GridListViewModeInfo
            return new EntityGridListViewModeInfo(StandardListViewModeDescriptor.Table,
                                                  defaultSortComparer,
                                                  viewModelPropertyValueSelector,
                                                  columnDefinitions);
        }

        #endregion

        #endregion

        #endregion

        #region Pathes

        /// <summary>
        /// The open and list path sets are separate EntityPathes instances with the same three
        /// Document_PersonPath paths: Tenant, Document and Person.
        /// </summary>
        private static readonly EntityPathes<Document_PersonPath> defaultOpenPathes =
            new EntityPathes<Document_PersonPath>(c => c.Tenant,
                                                  c => c.Document,
                                                  c => c.Person);

        private static readonly EntityPathes<Document_PersonPath> defaultListPathes =
            new EntityPathes<Document_PersonPath>(c => c.Tenant,
                                                  c => c.Document,
                                                  c => c.Person);
        
        #endregion
    }

    #endregion
}
