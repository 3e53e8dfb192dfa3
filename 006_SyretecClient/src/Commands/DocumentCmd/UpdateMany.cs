/*
 * Saves one set of bulk changes for many documents at once. The constructor binds ten dependency
 * properties to paths on the view model. They are the document list, added and removed ID
 * collections for persons, organizations, keywords and categories, and an optional document kind
 * ID. GetIsAvailable keeps the command unavailable until the list and all eight ID collections are
 * non-null. AddCanBeExecutedDependencies registers those nine properties as paths executability
 * depends on. ExecuteCommandAsync copies every value into DocumentUpdateManyData, sends it to
 * UpdateManyDocuments and throws if the server reports failure.
 */
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Extensions;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.Services.ClientServerCommunication;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;

namespace Syretec.Client.Commands.DocumentCmd
{
    public class UpdateMany
        : AppCmdServerSave
    {
        #region Constructors

        /// <summary>
        /// closeViewOnSuccess and two true flags go to the save base unchanged. Each path names a
        /// property on viewModel and is tied to the dependency property of the same meaning.
        /// Parameters are matched by name, not position, since DocumentUpdateManyData takes
        /// categories before keywords while this constructor lists keywords first.
        /// </summary>
        public UpdateMany(
            IViewModel viewModel,
            string viewModelDocumentListPath,
            string viewModelPersonsAddedPath,
            string viewModelPersonsRemovedPath,
            string viewModelOrganizationsAddedPath,
            string viewModelOrganizationsRemovedPath,
            string viewModelKeyWordsAddedPath,
            string viewModelKeyWordsRemovedPath,
            string viewModelCategoriesAddedPath,
            string viewModelCategoriesRemovedPath,
            string viewModelDocumentKindIdPath,
            bool closeViewOnSuccess)
            : base(viewModel, commandData, StandardCmdServiceIds.CmdDocument_UpdateMany_11401, closeViewOnSuccess, true, true)
        {
            this.AddPropertyBinder(SCDocumentListProperty, viewModel, viewModelDocumentListPath);
            this.AddPropertyBinder(SCPersonsAddedProperty, viewModel, viewModelPersonsAddedPath);
            this.AddPropertyBinder(SCPersonsRemovedProperty, viewModel, viewModelPersonsRemovedPath);
            this.AddPropertyBinder(SCOrganizationsAddedProperty, viewModel, viewModelOrganizationsAddedPath);
            this.AddPropertyBinder(SCOrganizationsRemovedProperty, viewModel, viewModelOrganizationsRemovedPath);
            this.AddPropertyBinder(SCKeyWordsAddedProperty, viewModel, viewModelKeyWordsAddedPath);
            this.AddPropertyBinder(SCKeyWordsRemovedProperty, viewModel, viewModelKeyWordsRemovedPath);
            this.AddPropertyBinder(SCCategoriesAddedProperty, viewModel, viewModelCategoriesAddedPath);
            this.AddPropertyBinder(SCCategoriesRemovedProperty, viewModel, viewModelCategoriesRemovedPath);
            // The document kind is bound like the others but stays out of the executability paths
            // and the null checks, so it may remain null.
            this.AddPropertyBinder(SCDocumentKindIDProperty, viewModel, viewModelDocumentKindIdPath);
        }
        #endregion

        #region Operations

        /// <summary>
        /// Registers the document list and the eight added/removed collections, the same nine
        /// values GetIsAvailable reads. The document kind ID is left out because availability never
        /// depends on it.
        /// </summary>
        protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
        {
            base.AddCanBeExecutedDependencies(pathCollector);

            pathCollector.AddPath(this, cls => cls.SCDocumentList);

            pathCollector.AddPath(this, cls => cls.SCPersonsAdded);
            pathCollector.AddPath(this, cls => cls.SCPersonsRemoved);
            pathCollector.AddPath(this, cls => cls.SCOrganizationsAdded);
            pathCollector.AddPath(this, cls => cls.SCOrganizationsRemoved);
            pathCollector.AddPath(this, cls => cls.SCKeyWordsAdded);
            pathCollector.AddPath(this, cls => cls.SCKeyWordsRemoved);
            pathCollector.AddPath(this, cls => cls.SCCategoriesAdded);
            pathCollector.AddPath(this, cls => cls.SCCategoriesRemoved);

        }
        #endregion

        #region Implementation

        /// <summary>
        /// Only null blocks the command; an empty collection passes. For example, SCPersonsAdded
        /// bound to an empty list still allows saving, while an unset path leaves its property at
        /// the null default and keeps the command unavailable.
        /// </summary>
        protected override bool GetIsAvailable()
        {
            if (!base.GetIsAvailable())
                return false;

            if (this.SCDocumentList == null)
                return false;

            if (this.SCPersonsAdded == null)
                return false;

            if (this.SCPersonsRemoved == null)
                return false;

            if (this.SCOrganizationsAdded == null)
                return false;

            if (this.SCOrganizationsRemoved == null)
                return false;

            if (this.SCKeyWordsAdded == null)
                return false;

            if (this.SCKeyWordsRemoved == null)
                return false;

            if (this.SCCategoriesAdded == null)
                return false;

            if (this.SCCategoriesRemoved == null)
                return false;

            return true;
        }

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // Only the IDs of the list's EntityItems are sent. Each ToList fills a new list, so
            // changes to the bound collections after this point do not reach the request. Note
            // that categories come before keywords in this argument order.
            DocumentUpdateManyData data = new DocumentUpdateManyData(
                this.SCDocumentList.EntityItems.Select(c => c.ID).ToList(),
                this.SCPersonsAdded.ToList(),
                this.SCPersonsRemoved.ToList(),
                this.SCOrganizationsAdded.ToList(),
                this.SCOrganizationsRemoved.ToList(),
                this.SCCategoriesAdded.ToList(),
                this.SCCategoriesRemoved.ToList(),
                this.SCKeyWordsAdded.ToList(),
                this.SCKeyWordsRemoved.ToList(),
                this.SCDocumentKindID
                );

            // The originating event is passed along with the request so the session call is tied
            // to this command execution.
            var res = await UIData.ServerSession.CallServiceAsync(
                evt,
                (IDocumentManagementService um, IClientRequest<IDocumentUpdateManyData> p) => um.UpdateManyDocuments(p),
                data
                );

            // A failed result becomes an exception here, so a rejected bulk save surfaces instead
            // of being treated as done.
            res.Result.ThrowExceptionOnFailed();
        }
        #endregion

        #region Properties

        /// <summary>
        /// The value is cast on read, so binding an object of another non-null type here throws
        /// when the getter runs.
        /// </summary>
        public IEntityListViewModelBase SCDocumentList
        {
            get
            {
                return (IEntityListViewModelBase)this.GetValue(SCDocumentListProperty);
            }
            set
            {
                this.SetValue(SCDocumentListProperty, value);
            }
        }

        /// <summary>
        /// Supplies the organizations-added IDs. The remaining IEnumerable&lt;long&gt; properties
        /// follow this same GetValue/SetValue pattern for their own group.
        /// </summary>
        public IEnumerable<long> SCOrganizationsAdded
        {
            get
            {
                return (IEnumerable<long>)this.GetValue(SCOrganizationsAddedProperty);
            }
            set
            {
                this.SetValue(SCOrganizationsAddedProperty, value);
            }
        }

        public IEnumerable<long> SCOrganizationsRemoved
        {
            get
            {
                return (IEnumerable<long>)this.GetValue(SCOrganizationsRemovedProperty);
            }
            set
            {
                this.SetValue(SCOrganizationsRemovedProperty, value);
            }
        }

        public IEnumerable<long> SCPersonsAdded
        {
            get
            {
                return (IEnumerable<long>)this.GetValue(SCPersonsAddedProperty);
            }
            set
            {
                this.SetValue(SCPersonsAddedProperty, value);
            }
        }

        public IEnumerable<long> SCPersonsRemoved
        {
            get
            {
                return (IEnumerable<long>)this.GetValue(SCPersonsRemovedProperty);
            }
            set
            {
                this.SetValue(SCPersonsRemovedProperty, value);
            }
        }

        public IEnumerable<long> SCKeyWordsAdded
        {
            get
            {
                return (IEnumerable<long>)this.GetValue(SCKeyWordsAddedProperty);
            }
            set
            {
                this.SetValue(SCKeyWordsAddedProperty, value);
            }
        }

        public IEnumerable<long> SCKeyWordsRemoved
        {
            get
            {
                return (IEnumerable<long>)this.GetValue(SCKeyWordsRemovedProperty);
            }
            set
            {
                this.SetValue(SCKeyWordsRemovedProperty, value);
            }
        }

        public IEnumerable<long> SCCategoriesAdded
        {
            get
            {
                return (IEnumerable<long>)this.GetValue(SCCategoriesAddedProperty);
            }
            set
            {
                this.SetValue(SCCategoriesAddedProperty, value);
            }
        }

        public IEnumerable<long> SCCategoriesRemoved
        {
            get
            {
                return (IEnumerable<long>)this.GetValue(SCCategoriesRemovedProperty);
            }
            set
            {
                this.SetValue(SCCategoriesRemovedProperty, value);
            }
        }

        /// <summary>
        /// Nullable: null is handed to DocumentUpdateManyData as is, and GetIsAvailable never
        /// requires a value.
        /// </summary>
        public long? SCDocumentKindID
        {
            get
            {
                return (long?)this.GetValue(SCDocumentKindIDProperty);
            }
            set
            {
                this.SetValue(SCDocumentKindIDProperty, value);
            }
        }

        #endregion

        #region Class members

        /// <summary>
        /// Name and description texts come in German and English through attributes; both nested
        /// messages have only a parameterless constructor.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Dokumente speichern")]
        [UserMessageInfoEn("Save documents")]
        public sealed class CmdUpdateManyName
            : UserMessage
        {
            public CmdUpdateManyName()
            {
            }
        }

        [Serializable]
        [UserMessageInfoDe("Speichert die Änderungen an den ausgewählten Dokumenten")]
        [UserMessageInfoEn("Saves the changes of the selected documents")]
        public sealed class CmdUpdateManyDescription
            : UserMessage
        {
            public CmdUpdateManyDescription()
            {
            }
        }

        /// <summary>
        /// Owner type passed to every DependencyProperty.Register call below.
        /// </summary>
        static readonly Type ThisClass = typeof(UpdateMany);

        /// <summary>
        /// Registered without metadata, so the default value is null and GetIsAvailable stays false
        /// until a binder supplies a list.
        /// </summary>
        public static readonly DependencyProperty SCDocumentListProperty = DependencyProperty.Register(nameof(SCDocumentList), typeof(IEntityListViewModelBase), ThisClass);

        public static readonly DependencyProperty SCOrganizationsAddedProperty = DependencyProperty.Register(nameof(SCOrganizationsAdded), typeof(IEnumerable<long>), ThisClass);
        public static readonly DependencyProperty SCOrganizationsRemovedProperty = DependencyProperty.Register(nameof(SCOrganizationsRemoved), typeof(IEnumerable<long>), ThisClass);

        public static readonly DependencyProperty SCPersonsAddedProperty = DependencyProperty.Register(nameof(SCPersonsAdded), typeof(IEnumerable<long>), ThisClass);
        public static readonly DependencyProperty SCPersonsRemovedProperty = DependencyProperty.Register(nameof(SCPersonsRemoved), typeof(IEnumerable<long>), ThisClass);

        public static readonly DependencyProperty SCKeyWordsAddedProperty = DependencyProperty.Register(nameof(SCKeyWordsAdded), typeof(IEnumerable<long>), ThisClass);
        public static readonly DependencyProperty SCKeyWordsRemovedProperty = DependencyProperty.Register(nameof(SCKeyWordsRemoved), typeof(IEnumerable<long>), ThisClass);

        public static readonly DependencyProperty SCCategoriesAddedProperty = DependencyProperty.Register(nameof(SCCategoriesAdded), typeof(IEnumerable<long>), ThisClass);
        public static readonly DependencyProperty SCCategoriesRemovedProperty = DependencyProperty.Register(nameof(SCCategoriesRemoved), typeof(IEnumerable<long>), ThisClass);

        /// <summary>
        /// The default for long? is null, so the document kind need not be bound for the command to
        /// run.
        /// </summary>
        public static readonly DependencyProperty SCDocumentKindIDProperty = DependencyProperty.Register(nameof(SCDocumentKindID), typeof(long?), ThisClass);

        /// <summary>
        /// Pairs the save verb with the save in-progress and save-done messages and the two nested
        /// texts above.
        /// </summary>
        static readonly AppCmdData commandData = new AppCmdData("DocumentUpdateMany", new CmdVerbSave(), new CmdUpdateManyName(), new CmdUpdateManyDescription(), new CmdSaveInProgress(), new CmdSaveDone());

        #endregion
    }
}
