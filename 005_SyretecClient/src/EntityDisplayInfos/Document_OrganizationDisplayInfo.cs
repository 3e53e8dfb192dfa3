/*
 * Describes how Document_Organization link records are shown in the client and registers that
 * description with the container under the entity name and its id text. When the type is
 * initialized it builds two table grids. The first has a single column and lists organization
 * names in ascending order. The second lists documents with kind, dates, directory and file links,
 * sorted so the most recently published comes first. The constructor places these grids in two
 * list definitions, indexes 0 and 1, together with icons, entity objects, open and list paths and
 * a name binder built from the document and organization names.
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
	class Document_OrganizationDisplayInfo
		:EntityDisplayInfoStandard
		,IDocument_OrganizationDisplayInfo
	{
		#region Static
		public static readonly string ENTITY_NAME = Document_Organization.ENTITY_NAME;
		/// <summary>
		/// Invariant formatting keeps the id text the same across client cultures.
		/// </summary>
		public static readonly string ENTITY_NAME_ID = Document_Organization.ENTITY_NAME_ID.ToString(CultureInfo.InvariantCulture);

		/// <summary>
		/// The display name comes from passing the document's and the organization's names to the
		/// converter.
		/// </summary>
		readonly static GenericPropertyBinder<IDocument_OrganizationViewModel, System.String> binderName = new GenericPropertyBinder<IDocument_OrganizationViewModel, System.String>(vm => DocMgmtConverters.GetDocument_OrganizationConverter(vm.Document.Name, vm.Organization.Name));

		/// <summary>
		/// Each grid is built once here and then shared by every instance of this display info.
		/// </summary>
		readonly static GridListViewModeInfo gridInfoByDocument = CreateEntityGridListViewModeInfoByDocument();
		readonly static GridListViewModeInfo gridInfoByOrganization = CreateEntityGridListViewModeInfoByOrganization();

		public const Double WIDTH_DESC_COLUMN = 100; 

		/// <summary>
		/// Open and list paths name the same three paths (Tenant, Document, Organization) as
		/// separate instances.
		/// </summary>
		readonly static EntityPathes<Document_OrganizationPath> defaultOpenPathes = new EntityPathes<Document_OrganizationPath>(
			c => c.Tenant, c => c.Document, c => c.Organization);


		readonly static EntityPathes<Document_OrganizationPath> defaultListPathes = new EntityPathes<Document_OrganizationPath>(
			c => c.Tenant, c => c.Document, c => c.Organization);

		/// <summary>
		/// The container calls this registration method because of the attribute.
		/// </summary>
		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo<IDocument_OrganizationDisplayInfo, Document_OrganizationDisplayInfo>(c, ENTITY_NAME, ENTITY_NAME_ID);
		}

		private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfoByDocument()
		{
			// No InverseComparer here, so rows sort in ascending order of organization name; a
			// null Organization gives a null key.
			IComparer comparer = new DefaultPropertyComparer<IDocument_OrganizationViewModel, string>(v => v.Organization?.Name);

			// This grid's only column is the organization name.
			StringGridViewColumnDefinition<IDocument_OrganizationViewModel> grdOrganization_Name = new StringGridViewColumnDefinition<IDocument_OrganizationViewModel>(new Property_Name(), c => c.Organization.Name);

			// The row value is the organization name, or null when Organization is missing.
			IViewModelPropertyValueSelector propertyValueSelector = new ViewModelPropertyValueSelector<IDocument_OrganizationViewModel>(
				c => c.Organization?.Name);

			EntityGridListViewModeInfo gridview = new EntityGridListViewModeInfo(
				StandardListViewModeDescriptor.Table,
				comparer,
				propertyValueSelector,
				new StringGridViewColumnConfigurationInfo(grdOrganization_Name));
			return (gridview);
		} 

		private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfoByOrganization()
		{
			// This comparer is reversed, so documents run from newest to oldest publication date;
			// a null Document compares as a null date.
			IComparer comparer = new InverseComparer(new DefaultPropertyComparer<IDocument_OrganizationViewModel, DateTime?>(v => v.Document?.DateDocumentPublished));

			EntityDragIconGridViewColumnDefinition<IDocument_OrganizationViewModel, IDocumentViewModel> docGridViewColumnDefinition = new EntityDragIconGridViewColumnDefinition<IDocument_OrganizationViewModel, IDocumentViewModel>(c => c.Document, 0);

			// These two date columns differ only in the trailing flag, false for published and
			// true for file access.
			DateTimeGridViewColumnDefinition grdDateDocumentPublished = DateTimeGridViewColumnDefinition.Create<IDocument_OrganizationViewModel>(new Property_DateDocumentPublished(), c => c.Document.DateDocumentPublished, false);
			DateTimeGridViewColumnDefinition grdFileDateAccess = DateTimeGridViewColumnDefinition.Create<IDocument_OrganizationViewModel>(new Property_FileDateAccess(), c => c.Document.File.FileDateAccess, true);

			DirOpenHyperlinkGridViewColumnDefinition grdDirectory = DirOpenHyperlinkGridViewColumnDefinition.Create<IDocument_OrganizationViewModel>(new Property_Directory(), c => c.Document.FilePath);
			// Shows the document name as link text and opens the file at FilePath.
			FileOpenHyperlinkGridViewColumnDefinition grdDocumentPath = FileOpenHyperlinkGridViewColumnDefinition.Create<IDocument_OrganizationViewModel>(new Property_Name(), vm => vm.Document.Name, vm => vm.Document.FilePath);
			EntityHyperLinkGridViewColumnDefinition<IDocument_OrganizationViewModel, IDocumentKindViewModel> grdKind_LinkButton = new EntityHyperLinkGridViewColumnDefinition<IDocument_OrganizationViewModel, IDocumentKindViewModel>(new Property_Kind(), c => c.Document.Kind, k => k.Name);

			// Unlike the first grid, the row value here is the document name.
			IViewModelPropertyValueSelector propertyValueSelector = new ViewModelPropertyValueSelector<IDocument_OrganizationViewModel>(
				c => c.Document?.Name);

			// Columns appear in argument order: drag icon, kind link, published, accessed,
			// directory, file name.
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
		/// The list definitions get indexes 0 and 1, and each passes its grid for both grid
		/// arguments: index 0 gets the organization-name grid and index 1 gets the document grid.
		/// </summary>
		public Document_OrganizationDisplayInfo()
			: base(ENTITY_NAME
		, DocMgmtEntityIconDefs.Document_Organization
			, DocMgmtEntityIconDefs.Document_Organization
		, new Entity_Document_Organization()
			, new Entity_Document_Organization()
			, defaultOpenPathes
		   , defaultListPathes
			, binderName
			, new ListViewDefinitionSet(
				new ListViewDefinitionInfo(
					typeof(IDocument_OrganizationViewModel)
					, 0
					, gridInfoByDocument
					, gridInfoByDocument)
			  , new ListViewDefinitionInfo(
					typeof(IDocument_OrganizationViewModel)
					, 1
					, gridInfoByOrganization
					, gridInfoByOrganization)
			))

		{
		}
	}
}
