/*
 * Forwards to the display info's own command factories with false as the final flag. For every
 * entity kind this covers update, and for storage location directories and files it also covers
 * many-row update, include and exclude. Each entity kind gets a pair of overloads. One finds the
 * entity in the view model by a path string. The other finds it by a lambda over the view model's
 * own type, which the compiler checks. Every method is one forwarding call that returns the
 * display info's command unchanged and holds no state, so the order of calls does not matter.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Syretec.Client.Command;
using Syretec.Client.EntityViewModels;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;

namespace Syretec.Client
{
    /// <summary>
    /// Update commands that keep the view open after saving: the views save in place, so they
    /// create the update command without the close flag of the display infos. In the namespace
    /// that holds all client namespaces, so every view factory finds them without a using.
    /// </summary>
    public static class EntityDisplayInfoUpdateExt
    {
        /// <summary>
        /// Path form, traced: CreateCmd_Update(viewModel, "Category") becomes
        /// displayInfo.CreateCmd_Update(viewModel, "Category", false); the string passes through
        /// unread, so the compiler cannot catch a misspelt path.
        /// </summary>
        public static IAppCmdEntity CreateCmd_Update(this ICategoryDisplayInfo displayInfo, IViewModel viewModel, string viewModelEntityPath)
            => displayInfo.CreateCmd_Update(viewModel, viewModelEntityPath, false);

        /// <summary>
        /// Expression form: TViewModel is inferred from the viewModel argument, so the lambda is
        /// checked against the concrete view model type; the constraint admits only reference types
        /// that implement IViewModel.
        /// </summary>
        public static IAppCmdEntity CreateCmd_Update<TViewModel>(this ICategoryDisplayInfo displayInfo, TViewModel viewModel, Expression<Func<TViewModel, object>> entitySelector)
            where TViewModel : class, IViewModel
            => displayInfo.CreateCmd_Update(viewModel, entitySelector, false);

        /// <summary>
        /// As for any extension method, the overload is chosen by the static type of the display
        /// info variable, not its runtime type; a value typed only as an interface not listed here
        /// finds none of these.
        /// </summary>
        public static IAppCmdEntity CreateCmd_Update(this ICommunicationChannelDisplayInfo displayInfo, IViewModel viewModel, string viewModelEntityPath)
            => displayInfo.CreateCmd_Update(viewModel, viewModelEntityPath, false);

        /// <summary>
        /// Because the selector returns object, a lambda that reads a value-typed property gets a
        /// conversion to object wrapped around the member access in its expression tree.
        /// </summary>
        public static IAppCmdEntity CreateCmd_Update<TViewModel>(this ICommunicationChannelDisplayInfo displayInfo, TViewModel viewModel, Expression<Func<TViewModel, object>> entitySelector)
            where TViewModel : class, IViewModel
            => displayInfo.CreateCmd_Update(viewModel, entitySelector, false);

        /// <summary>
        /// Nothing is checked here: a null viewModel, path or selector goes on to the display info
        /// exactly as given, and its command is returned unchanged.
        /// </summary>
        public static IAppCmdEntity CreateCmd_Update(this IDocPropDetDateTimeDisplayInfo displayInfo, IViewModel viewModel, string viewModelEntityPath)
            => displayInfo.CreateCmd_Update(viewModel, viewModelEntityPath, false);

        public static IAppCmdEntity CreateCmd_Update<TViewModel>(this IDocPropDetDateTimeDisplayInfo displayInfo, TViewModel viewModel, Expression<Func<TViewModel, object>> entitySelector)
            where TViewModel : class, IViewModel
            => displayInfo.CreateCmd_Update(viewModel, entitySelector, false);

        /// <summary>
        /// If a class implements two of the interfaces extended here, a call on a variable of that
        /// class is ambiguous and the compiler rejects it; casting to one interface picks the pair.
        /// </summary>
        public static IAppCmdEntity CreateCmd_Update(this IDocumentDisplayInfo displayInfo, IViewModel viewModel, string viewModelEntityPath)
            => displayInfo.CreateCmd_Update(viewModel, viewModelEntityPath, false);

        public static IAppCmdEntity CreateCmd_Update<TViewModel>(this IDocumentDisplayInfo displayInfo, TViewModel viewModel, Expression<Func<TViewModel, object>> entitySelector)
            where TViewModel : class, IViewModel
            => displayInfo.CreateCmd_Update(viewModel, entitySelector, false);

        /// <summary>
        /// Every body passes the literal false, so no overload here can ask for closing; a caller
        /// that wants the view closed after saving calls the three-argument factory of the display
        /// info itself.
        /// </summary>
        public static IAppCmdEntity CreateCmd_Update(this IDocumentFilterDisplayInfo displayInfo, IViewModel viewModel, string viewModelEntityPath)
            => displayInfo.CreateCmd_Update(viewModel, viewModelEntityPath, false);

        public static IAppCmdEntity CreateCmd_Update<TViewModel>(this IDocumentFilterDisplayInfo displayInfo, TViewModel viewModel, Expression<Func<TViewModel, object>> entitySelector)
            where TViewModel : class, IViewModel
            => displayInfo.CreateCmd_Update(viewModel, entitySelector, false);

        /// <summary>
        /// Both overloads of a kind call the display info's own CreateCmd_Update with the same
        /// third argument; they differ only in how the entity inside viewModel is located.
        /// </summary>
        public static IAppCmdEntity CreateCmd_Update(this IDocumentKindDisplayInfo displayInfo, IViewModel viewModel, string viewModelEntityPath)
            => displayInfo.CreateCmd_Update(viewModel, viewModelEntityPath, false);

        public static IAppCmdEntity CreateCmd_Update<TViewModel>(this IDocumentKindDisplayInfo displayInfo, TViewModel viewModel, Expression<Func<TViewModel, object>> entitySelector)
            where TViewModel : class, IViewModel
            => displayInfo.CreateCmd_Update(viewModel, entitySelector, false);

        /// <summary>
        /// Each relation kind has its own display info interface, so each gets its own pair even
        /// though the forwarding bodies match those of the entity kinds above.
        /// </summary>
        public static IAppCmdEntity CreateCmd_Update(this IDocumentOrganizationRelationDisplayInfo displayInfo, IViewModel viewModel, string viewModelEntityPath)
            => displayInfo.CreateCmd_Update(viewModel, viewModelEntityPath, false);

        /// <summary>
        /// Traced with a selector: CreateCmd_Update(viewModel, vm =&gt; vm.Relation) reaches
        /// displayInfo.CreateCmd_Update(viewModel, vm =&gt; vm.Relation, false) with the very
        /// expression tree the caller built.
        /// </summary>
        public static IAppCmdEntity CreateCmd_Update<TViewModel>(this IDocumentOrganizationRelationDisplayInfo displayInfo, TViewModel viewModel, Expression<Func<TViewModel, object>> entitySelector)
            where TViewModel : class, IViewModel
            => displayInfo.CreateCmd_Update(viewModel, entitySelector, false);

        public static IAppCmdEntity CreateCmd_Update(this IDocumentPersonRelationDisplayInfo displayInfo, IViewModel viewModel, string viewModelEntityPath)
            => displayInfo.CreateCmd_Update(viewModel, viewModelEntityPath, false);

        public static IAppCmdEntity CreateCmd_Update<TViewModel>(this IDocumentPersonRelationDisplayInfo displayInfo, TViewModel viewModel, Expression<Func<TViewModel, object>> entitySelector)
            where TViewModel : class, IViewModel
            => displayInfo.CreateCmd_Update(viewModel, entitySelector, false);

        /// <summary>
        /// For file types the result is the IAppCmdEntity the display info builds; these wrappers
        /// neither cache nor wrap it, so each call yields whatever the factory yields for that
        /// call.
        /// </summary>
        public static IAppCmdEntity CreateCmd_Update(this IFileTypeDisplayInfo displayInfo, IViewModel viewModel, string viewModelEntityPath)
            => displayInfo.CreateCmd_Update(viewModel, viewModelEntityPath, false);

        public static IAppCmdEntity CreateCmd_Update<TViewModel>(this IFileTypeDisplayInfo displayInfo, TViewModel viewModel, Expression<Func<TViewModel, object>> entitySelector)
            where TViewModel : class, IViewModel
            => displayInfo.CreateCmd_Update(viewModel, entitySelector, false);

        public static IAppCmdEntity CreateCmd_Update(this IKeyWordDisplayInfo displayInfo, IViewModel viewModel, string viewModelEntityPath)
            => displayInfo.CreateCmd_Update(viewModel, viewModelEntityPath, false);

        public static IAppCmdEntity CreateCmd_Update<TViewModel>(this IKeyWordDisplayInfo displayInfo, TViewModel viewModel, Expression<Func<TViewModel, object>> entitySelector)
            where TViewModel : class, IViewModel
            => displayInfo.CreateCmd_Update(viewModel, entitySelector, false);

        /// <summary>
        /// Organization and communication channel relations: same forwarding; the path string is
        /// read by the display info against viewModel, never by this class.
        /// </summary>
        public static IAppCmdEntity CreateCmd_Update(this IOrganizationCommunicationChannelRelationDisplayInfo displayInfo, IViewModel viewModel, string viewModelEntityPath)
            => displayInfo.CreateCmd_Update(viewModel, viewModelEntityPath, false);

        public static IAppCmdEntity CreateCmd_Update<TViewModel>(this IOrganizationCommunicationChannelRelationDisplayInfo displayInfo, TViewModel viewModel, Expression<Func<TViewModel, object>> entitySelector)
            where TViewModel : class, IViewModel
            => displayInfo.CreateCmd_Update(viewModel, entitySelector, false);

        /// <summary>
        /// For organizations, as for every kind, both overloads follow this shape with false last;
        /// a kind without such a pair leaves its views to call the three-argument form directly.
        /// </summary>
        public static IAppCmdEntity CreateCmd_Update(this IOrganizationDisplayInfo displayInfo, IViewModel viewModel, string viewModelEntityPath)
            => displayInfo.CreateCmd_Update(viewModel, viewModelEntityPath, false);

        public static IAppCmdEntity CreateCmd_Update<TViewModel>(this IOrganizationDisplayInfo displayInfo, TViewModel viewModel, Expression<Func<TViewModel, object>> entitySelector)
            where TViewModel : class, IViewModel
            => displayInfo.CreateCmd_Update(viewModel, entitySelector, false);

        /// <summary>
        /// For organization and location relations, as with every kind here, viewModel is both the
        /// root of the path or lambda and the view model handed to the command factory.
        /// </summary>
        public static IAppCmdEntity CreateCmd_Update(this IOrganizationLocationRelationDisplayInfo displayInfo, IViewModel viewModel, string viewModelEntityPath)
            => displayInfo.CreateCmd_Update(viewModel, viewModelEntityPath, false);

        public static IAppCmdEntity CreateCmd_Update<TViewModel>(this IOrganizationLocationRelationDisplayInfo displayInfo, TViewModel viewModel, Expression<Func<TViewModel, object>> entitySelector)
            where TViewModel : class, IViewModel
            => displayInfo.CreateCmd_Update(viewModel, entitySelector, false);

        /// <summary>
        /// The person and communication channel relations repeat the pair without change. So do the
        /// persons, the person and location relations and the person and organization relations
        /// that follow.
        /// </summary>
        public static IAppCmdEntity CreateCmd_Update(this IPersonCommunicationChannelRelationDisplayInfo displayInfo, IViewModel viewModel, string viewModelEntityPath)
            => displayInfo.CreateCmd_Update(viewModel, viewModelEntityPath, false);

        public static IAppCmdEntity CreateCmd_Update<TViewModel>(this IPersonCommunicationChannelRelationDisplayInfo displayInfo, TViewModel viewModel, Expression<Func<TViewModel, object>> entitySelector)
            where TViewModel : class, IViewModel
            => displayInfo.CreateCmd_Update(viewModel, entitySelector, false);

        public static IAppCmdEntity CreateCmd_Update(this IPersonDisplayInfo displayInfo, IViewModel viewModel, string viewModelEntityPath)
            => displayInfo.CreateCmd_Update(viewModel, viewModelEntityPath, false);

        public static IAppCmdEntity CreateCmd_Update<TViewModel>(this IPersonDisplayInfo displayInfo, TViewModel viewModel, Expression<Func<TViewModel, object>> entitySelector)
            where TViewModel : class, IViewModel
            => displayInfo.CreateCmd_Update(viewModel, entitySelector, false);

        public static IAppCmdEntity CreateCmd_Update(this IPersonLocationRelationDisplayInfo displayInfo, IViewModel viewModel, string viewModelEntityPath)
            => displayInfo.CreateCmd_Update(viewModel, viewModelEntityPath, false);

        public static IAppCmdEntity CreateCmd_Update<TViewModel>(this IPersonLocationRelationDisplayInfo displayInfo, TViewModel viewModel, Expression<Func<TViewModel, object>> entitySelector)
            where TViewModel : class, IViewModel
            => displayInfo.CreateCmd_Update(viewModel, entitySelector, false);

        public static IAppCmdEntity CreateCmd_Update(this IPersonOrganizationRelationDisplayInfo displayInfo, IViewModel viewModel, string viewModelEntityPath)
            => displayInfo.CreateCmd_Update(viewModel, viewModelEntityPath, false);

        public static IAppCmdEntity CreateCmd_Update<TViewModel>(this IPersonOrganizationRelationDisplayInfo displayInfo, TViewModel viewModel, Expression<Func<TViewModel, object>> entitySelector)
            where TViewModel : class, IViewModel
            => displayInfo.CreateCmd_Update(viewModel, entitySelector, false);

        /// <summary>
        /// Storage locations: the path overload matches the other kinds, but the typed overload
        /// below narrows the selector.
        /// </summary>
        public static IAppCmdEntity CreateCmd_Update(this IStorageLocationDisplayInfo displayInfo, IViewModel viewModel, string viewModelEntityPath)
            => displayInfo.CreateCmd_Update(viewModel, viewModelEntityPath, false);

        /// <summary>
        /// The selector must return IStorageLocationViewModel instead of object, so a lambda
        /// pointing at another kind of entity fails to compile, and no conversion to object appears
        /// in the tree.
        /// </summary>
        public static IAppCmdEntity CreateCmd_Update<TViewModel>(this IStorageLocationDisplayInfo displayInfo, TViewModel viewModel, Expression<Func<TViewModel, IStorageLocationViewModel>> entitySelector)
            where TViewModel : class, IViewModel
            => displayInfo.CreateCmd_Update(viewModel, entitySelector, false);

        /// <summary>
        /// Directories of a storage location form the last update pair. The many-row update and the
        /// include and exclude commands that follow pass false in the same way.
        /// </summary>
        public static IAppCmdEntity CreateCmd_Update(this IStorageLocationDirectoryDisplayInfo displayInfo, IViewModel viewModel, string viewModelEntityPath)
            => displayInfo.CreateCmd_Update(viewModel, viewModelEntityPath, false);

        /// <summary>
        /// The directory selector still returns object, unlike the storage location overload, so
        /// any property of the view model is accepted here.
        /// </summary>
        public static IAppCmdEntity CreateCmd_Update<TViewModel>(this IStorageLocationDirectoryDisplayInfo displayInfo, TViewModel viewModel, Expression<Func<TViewModel, object>> entitySelector)
            where TViewModel : class, IViewModel
            => displayInfo.CreateCmd_Update(viewModel, entitySelector, false);

        /// <summary>
        /// Saves the changed directories of a table of directories; the table stays open.
        /// </summary>
        public static IAppCmdServer CreateCmd_UpdateMany<TViewModel>(this IStorageLocationDirectoryDisplayInfo displayInfo, TViewModel viewModel, Expression<Func<TViewModel, IEnumerable<IStorageLocationDirectoryRowEditViewModel>>> directoriesSelector)
            where TViewModel : class, IViewModel
            => displayInfo.CreateCmd_UpdateMany(viewModel, directoriesSelector, false);

        /// <summary>
        /// Includes the directory in the evaluation of its storage location; the view stays open.
        /// </summary>
        public static IAppCmdEntity CreateCmd_Include<TViewModel>(this IStorageLocationDirectoryDisplayInfo displayInfo, TViewModel viewModel, Expression<Func<TViewModel, IStorageLocationDirectoryViewModel>> directorySelector)
            where TViewModel : class, IViewModel
            => displayInfo.CreateCmd_Include(viewModel, directorySelector, false);

        /// <summary>
        /// Excludes the directory from the evaluation of its storage location; the view stays open.
        /// </summary>
        public static IAppCmdEntity CreateCmd_Exclude<TViewModel>(this IStorageLocationDirectoryDisplayInfo displayInfo, TViewModel viewModel, Expression<Func<TViewModel, IStorageLocationDirectoryViewModel>> directorySelector)
            where TViewModel : class, IViewModel
            => displayInfo.CreateCmd_Exclude(viewModel, directorySelector, false);

        /// <summary>
        /// Includes the file in the evaluation of its storage location; the view stays open.
        /// </summary>
        public static IAppCmdEntity CreateCmd_Include<TViewModel>(this IStorageLocationFileDisplayInfo displayInfo, TViewModel viewModel, Expression<Func<TViewModel, IStorageLocationFileViewModel>> fileSelector)
            where TViewModel : class, IViewModel
            => displayInfo.CreateCmd_Include(viewModel, fileSelector, false);

        /// <summary>
        /// Excludes the file from the evaluation of its storage location; the view stays open.
        /// </summary>
        public static IAppCmdEntity CreateCmd_Exclude<TViewModel>(this IStorageLocationFileDisplayInfo displayInfo, TViewModel viewModel, Expression<Func<TViewModel, IStorageLocationFileViewModel>> fileSelector)
            where TViewModel : class, IViewModel
            => displayInfo.CreateCmd_Exclude(viewModel, fileSelector, false);
    }
}
