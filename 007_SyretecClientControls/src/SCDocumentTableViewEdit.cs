/*
 * Document list control built on SCDocumentList. It turns the list's start and end dates into a
 * user message describing the date filter. It also copies the item count and available-items
 * provider of an embedded table view into the view model. The static constructor registers the
 * list property and keys the default style to this type, and template setup runs through
 * SCControl.OnApplyTemplate.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using Syretec.Client.Binders;
using Syretec.Client.DefaultStyleControls;
using Syretec.Client.DocMgmtUserMessages;
using Syretec.Client.Forms;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;
using Syretec.General.Messages;
using Syretec.General.Messages.DataService;
using Syretec.General.Validation;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// SCDocumentTableViewEdit
    /// </summary>
    public partial class SCDocumentTableViewEdit : Control
    {
        private readonly PropertyChangeNotifier documentListChangeNotifier = new();

        private static readonly Type ThisClass;
        #region SCDocumentList Dependency Property
        public static readonly DependencyProperty SCDocumentListProperty;

        public DocumentListViewModel SCDocumentList
        {
            get => (DocumentListViewModel)GetValue(SCDocumentListProperty);
            set => SetValue(SCDocumentListProperty, value);
        }

        #endregion SCDocumentList

        #region SCDataBindingsDateFilter Dependency Property

        /// <summary>
        /// Static binder shared by all instances; it reads StartDate and EndDate from
        /// SCDocumentList and builds the message from them.
        /// </summary>
        private static readonly GenericPropertyBinderUserMessage<SCDocumentTableViewEdit> binderDateFilter =
            new(c => GetDateFilterMessage(c.SCDocumentList.StartDate, c.SCDocumentList.EndDate));

        /// <summary>
        /// Chooses one of four labels by which bounds are set. For example, a start date with no
        /// end date gives LblDocumentsSince with that start date, and neither date gives
        /// LblDocumentsAll.
        /// </summary>
        private static UserMessage GetDateFilterMessage(DateTime? since, DateTime? until)
        {
            if (!since.HasValue && !until.HasValue)
            {
                return new LblDocumentsAll();
            }

            if (!since.HasValue && until.HasValue)
            {
                return new LblDocumentsBefore(until!.Value);
            }

            if (since.HasValue && !until.HasValue)
            {
                return new LblDocumentsSince(since!.Value);
            }

            // Reached only when both dates have values, because every other combination returns
            // above.
            return new LblDocumentsBetween(since!.Value, until!.Value);
        }

        #endregion SCDataBindingsDateFilter

        static SCDocumentTableViewEdit()
        {
            ThisClass = typeof(SCDocumentTableViewEdit);

            SCDocumentListProperty = DependencyProperty.Register("SCDocumentList", typeof(DocumentListViewModel), ThisClass);

            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass,
                new FrameworkPropertyMetadata(ThisClass));
        }

        /// <summary>
        /// Embedded table view; it is null until assigned, which SCUpdateFromDocumentList checks.
        /// </summary>
        SCEntityTableViewEditStandard? documentList;

        #region Private helper methods

        void SCUpdateFromDocumentList()
        {
            // Does nothing unless both the table view and the view model exist, so a call before
            // either is set leaves the view model unchanged.
            if (documentList != null && SCDocumentList != null)
            {
                SCDocumentList.SelectedDocumentsCount = documentList.SCItemCount;
                SCDocumentList.SelectedDocumentsProvider = documentList.SCAvailableItemsProvider;
            }
        }
        #endregion

        #region OnApplyTemplate

        /// <summary>
        /// OnApplyTemplate()
        /// </summary>
        public sealed override void OnApplyTemplate()
        {
            // Sealed, so subclasses cannot replace how template setup is routed.
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
        }

        /// <summary>
        /// Name of the part SCDataEdit_DateFilter2
        /// </summary>
        public const string PART_DateFilter2 = nameof(PART_DateFilter2);

        /// <summary>
        /// Name of the part SCDataEdit_TableViewEdit
        /// </summary>
        public const string PART_TableViewEdit = nameof(PART_TableViewEdit);

        /// <summary>
        /// Name of the part SCDataEdit_CboDateType
        /// </summary>
        public const string PART_CboDateType = nameof(PART_CboDateType);

        /// <summary>
        /// Name of the part SCDataEdit_BtnDocsLoad
        /// </summary>
        public const string PART_BtnDocsLoad = nameof(PART_BtnDocsLoad);

        /// <summary>
        /// Name of the part SCDataEdit_TxtInfo
        /// </summary>
        public const string PART_TxtInfo = nameof(PART_TxtInfo);

        #endregion
    }
}
