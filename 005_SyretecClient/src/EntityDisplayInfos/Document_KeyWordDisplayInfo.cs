/*
 * Describes how Document_KeyWord link records are shown in the client. A static Register method
 * adds this display info to the container under the entity name and its id text. When the type is
 * initialized it also builds one table grid, which sorts rows so the most recently published
 * document comes first. The static fields are then handed to the base constructor: icons, two
 * fresh entity objects, the open and list paths, the name binder and a list definition set with a
 * single entry.
 */
using System;
using System.Globalization;
using System.Collections;
using System.Linq.Expressions;
using Syretec.Client.Binders;
using Syretec.Client.Controls;
using Syretec.Client.Converters;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Collections;
using Syretec.General.Messages;
using Syretec.General.UserMessagesEntity;
using Syretec.Client.EntityViewModels;

namespace Syretec.Client.EntityDisplayInfos
{
	[ContainerRegistrationInfoClass]
	class Document_KeyWordDisplayInfo
		:EntityDisplayInfoStandard
		,IDocument_KeyWordDisplayInfo
	{
		#region Static
		public static readonly string ENTITY_NAME = Document_KeyWord.ENTITY_NAME;
		/// <summary>
		/// The id is formatted with the invariant culture, so the registration key text is the same
		/// whatever culture the client runs in.
		/// </summary>
		public static readonly string ENTITY_NAME_ID = Document_KeyWord.ENTITY_NAME_ID.ToString(CultureInfo.InvariantCulture);

		/// <summary>
		/// The display name is built by passing both the document's and the keyword's names to the
		/// converter.
		/// </summary>
		readonly static GenericPropertyBinder<IDocument_KeyWordViewModel, System.String> binderName = new GenericPropertyBinder<IDocument_KeyWordViewModel, System.String>(vm => DocMgmtConverters.GetDocument_KeyWordConverter(vm.Document.Name, vm.KeyWord.Name));

		/// <summary>
		/// Built once in the static initializer; the factory reads no other static field, so field
		/// order does not affect it.
		/// </summary>
		readonly static GridListViewModeInfo gridInfoByKeyWord = CreateEntityGridListViewModeInfoByKeyWord();

		public const Double WIDTH_DESC_COLUMN = 100; 

		/// <summary>
		/// Open and list paths name the same three paths (Tenant, Document, KeyWord) but are kept
		/// as separate instances.
		/// </summary>
		readonly static EntityPathes<Document_KeyWordPath> defaultOpenPathes = new EntityPathes<Document_KeyWordPath>(
			c => c.Tenant, c => c.Document, c => c.KeyWord);


		readonly static EntityPathes<Document_KeyWordPath> defaultListPathes = new EntityPathes<Document_KeyWordPath>(
			c => c.Tenant, c => c.Document, c => c.KeyWord);

		/// <summary>
		/// The attribute marks this as the method the container calls to register the type.
		/// </summary>
		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo<IDocument_KeyWordDisplayInfo, Document_KeyWordDisplayInfo>(c, ENTITY_NAME, ENTITY_NAME_ID);
		}

		private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfoByKeyWord()
		{
			// Wrapping in InverseComparer reverses the order by publication date, so newer
			// documents sort first; a missing Document gives a null date instead of throwing.
			IComparer comparer = new InverseComparer(new DefaultPropertyComparer<IDocument_KeyWordViewModel, DateTime?>(v => v.Document?.DateDocumentPublished));

			EntityDragIconGridViewColumnDefinition<IDocument_KeyWordViewModel, IDocumentViewModel> docGridViewColumnDefinition = new EntityDragIconGridViewColumnDefinition<IDocument_KeyWordViewModel, IDocumentViewModel>(c => c.Document, 0);

			// The two date columns differ only in the final flag: false for the publication date,
			// true for the file access date.
			DateTimeGridViewColumnDefinition grdDateDocumentPublished = DateTimeGridViewColumnDefinition.Create<IDocument_KeyWordViewModel>(new Property_DateDocumentPublished(), c => c.Document.DateDocumentPublished, false);
			DateTimeGridViewColumnDefinition grdFileDateAccess = DateTimeGridViewColumnDefinition.Create<IDocument_KeyWordViewModel>(new Property_FileDateAccess(), c => c.Document.File.FileDateAccess, true);

			DirOpenHyperlinkGridViewColumnDefinition grdDirectory = DirOpenHyperlinkGridViewColumnDefinition.Create<IDocument_KeyWordViewModel>(new Property_Directory(), c => c.Document.FilePath);
			// The link text is the document name, and FilePath is the file it opens.
			FileOpenHyperlinkGridViewColumnDefinition grdDocumentPath = FileOpenHyperlinkGridViewColumnDefinition.Create<IDocument_KeyWordViewModel>(new Property_Name(), vm => vm.Document.Name, vm => vm.Document.FilePath);
			EntityHyperLinkGridViewColumnDefinition<IDocument_KeyWordViewModel, IDocumentKindViewModel> grdKind_LinkButton = new EntityHyperLinkGridViewColumnDefinition<IDocument_KeyWordViewModel, IDocumentKindViewModel>(new Property_Kind(), c => c.Document.Kind, k => k.Name);

			// Supplies the document name as the row value, returning null when there is no
			// Document.
			IViewModelPropertyValueSelector propertyValueSelector = new ViewModelPropertyValueSelector<IDocument_KeyWordViewModel>(
				c => c.Document?.Name);

			// The grid shows columns in the order the configuration infos are passed: drag icon,
			// kind link, published, accessed, directory, file name.
			EntityGridListViewModeInfo gridview = new EntityGridListViewModeInfo(
				StandardListViewModeDescriptor.Table,
				comparer,
				propertyValueSelector,
				new EntityDragIconGridViewColumnConfigurationInfo(docGridViewColumnDefinition)
				, new EntityHyperLinkGridViewColumnConfigurationInfo(grdKind_LinkButton)
				, new DateTimeGridViewColumnConfigurationInfo(grdDateDocumentPublished)
				, new DateTimeGridViewColumnConfigurationInfo(grdFileDateAccess)
				, new DirOpenHyperlinkGridViewColumnConfigurationInfo(grdDirectory)
				, new FileOpenHyperlinkGrdViewColumnConfigurationInfo(grdDocumentPath));
			return (gridview);
		} 
		#endregion
		/// <summary>
		/// The base constructor gets the same icon twice and two separate Entity_Document_KeyWord
		/// instances; the one list definition (index 0) uses gridInfoByKeyWord for both of its grid
		/// arguments.
		/// </summary>
		public Document_KeyWordDisplayInfo()
			: base(ENTITY_NAME
		, DocMgmtEntityIconDefs.Document_KeyWord
			, DocMgmtEntityIconDefs.Document_KeyWord
		, new Entity_Document_KeyWord()
			, new Entity_Document_KeyWord()
			, defaultOpenPathes
		   , defaultListPathes
			, binderName
			, new ListViewDefinitionSet(
				new ListViewDefinitionInfo(
					typeof(IDocument_KeyWordViewModel)
					, 0
					, gridInfoByKeyWord
					, gridInfoByKeyWord)
			))

		{
		}
	}
}
