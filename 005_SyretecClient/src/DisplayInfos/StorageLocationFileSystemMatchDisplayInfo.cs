/*
 * Describes how file-system match view models are shown in the client. It uses a single table view
 * with three columns: an item-type icon from IsDirectory, the name, and a match-result icon from
 * Match. A static Register method hands the display info to the registration container. The table
 * is built once into a static field and shared by every instance. Its sort puts directories before
 * files and then orders by ordinal name. Two nested user messages provide the localized display
 * name and description passed to the base constructor, together with the view set and a name
 * selector.
 */
using System;
using System.Collections.Generic;
using Syretec.Client.DocMgmtUserMessages;
using Syretec.Client.ViewModels;
using Syretec.Client.View;
using Syretec.Client.Controls;
using Syretec.Composition;
using Syretec.General.Messages;
using Syretec.General.UserMessagesEntity;
using System.Collections;
using System.Linq.Expressions;
using Syretec.Client.ViewModel;

namespace Syretec.Client.DisplayInfos
{
    /// <summary>
    /// The class attribute and the method attribute below mark this type and its Register method
    /// for container registration.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class StorageLocationFileSystemMatchDisplayInfo : BusinessObjectDisplayInfo<IStorageLocationFileSystemMatchViewModel>
    {
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Registration is delegated to a shared client helper, typed by this display info and
            // its view-model interface.
            ContainerRegistrationClientHelper.RegisterBusinessObjectDisplayInfo<StorageLocationFileSystemMatchDisplayInfo, IStorageLocationFileSystemMatchViewModel>(c);
        }

        #region Comparer

        /// <summary>
        /// Ordering rules: the same reference (including two nulls) compares equal, and a null
        /// sorts before any item. A directory sorts before a file; otherwise names are compared
        /// ordinally. A directory "b" against a file "a" returns -1, because the directory check
        /// runs before the names are compared. Two files "B" and "a" also return a negative result,
        /// since 'B' (66) is below 'a' (97) in ordinal comparison.
        /// </summary>
        private static int CompareMatches(StorageLocationFileSystemMatchViewModel vm1, StorageLocationFileSystemMatchViewModel vm2)
        {
            if (vm1 == vm2)
                return 0;
            if (vm1 == null)
                return -1;
            if (vm2 == null)
                return 1;
            if (vm1.IsDirectory && !vm2.IsDirectory)
                return -1;
            if (vm2.IsDirectory && !vm1.IsDirectory)
                return 1;
            return string.Compare(vm1.Name, vm2.Name, StringComparison.Ordinal);
        }

        #endregion

        #region List Mode Builders

        /// <summary>
        /// Initialized once when the type is first used, before any constructor runs, so the
        /// constructor can pass it in; all instances share this one grid description.
        /// </summary>
        private static readonly GridListViewModeInfo gridInfo = CreateGridListViewModeInfo();

        /// <summary>
        /// Builds the table-mode description: a comparer, a name-based value selector and three
        /// column definitions, each wrapped in a configuration info.
        /// </summary>
        private static GridListViewModeInfo CreateGridListViewModeInfo()
        {
            // Create comparer
            Comparer<StorageLocationFileSystemMatchViewModel> matchComparer = Comparer<StorageLocationFileSystemMatchViewModel>.Create(CompareMatches);

            // Create value selector
            ViewModelPropertyValueSelector<IStorageLocationFileSystemMatchViewModel> propertySelector = new ViewModelPropertyValueSelector<IStorageLocationFileSystemMatchViewModel>
                (
                c => c.Name

                );

            // Create icon column 
            ValueIconGridViewColumnDefinition<IStorageLocationFileSystemMatchViewModel, SCFileSystemItemIcon, bool> iconColumnDefinition = 
                new ValueIconGridViewColumnDefinition<IStorageLocationFileSystemMatchViewModel, SCFileSystemItemIcon, bool>
                (
                new LblFileItemType(),
                c => c.IsDirectory
                );


            // Create Name column 
            StringGridViewColumnDefinition<IStorageLocationFileSystemMatchViewModel> nameColumnDefinition = new StringGridViewColumnDefinition<IStorageLocationFileSystemMatchViewModel>
            (
            new Property_Name(),
            c => c.Name
            );

            // Create match result column
            ValueIconGridViewColumnDefinition<IStorageLocationFileSystemMatchViewModel, SCMatchResultIcon, StorageLocationFileSystemMatchResult> matchKindColumnDefinition = 
                new ValueIconGridViewColumnDefinition<IStorageLocationFileSystemMatchViewModel, SCMatchResultIcon, StorageLocationFileSystemMatchResult>
                    (
                    new LblMatch(),
                    c => c.Match
                    );



            // Create GridViewDescriptor
            return new GridListViewModeInfo
            (
                StandardListViewModeDescriptor.Table,
                matchComparer,
                propertySelector,
                null,
                new ValueIconGridViewColumnConfigurationInfo(iconColumnDefinition, true, null),
                new StringGridViewColumnConfigurationInfo(nameColumnDefinition, true, null),
                new ValueIconGridViewColumnConfigurationInfo(matchKindColumnDefinition, true, null)

                );


        }


        #endregion


        /// <summary>
        /// A localized message class with German and English texts, used as the display name passed
        /// to the base constructor; it is marked Serializable like the description message.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Übereinstimmung Suchordner - Dateisystem")]
        [UserMessageInfoEn("Match storage location - file system")]
        public sealed class StorageLocationFileSystemMatch_Name : UserMessage
        {
            public StorageLocationFileSystemMatch_Name()
            {

            }




        }

        /// <summary>
        /// The description message reuses the same German and English texts as the name message.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Übereinstimmung Suchordner - Dateisystem")]
        [UserMessageInfoEn("Match storage location - file system")]
        public sealed class StorageLocationFileSystemMatch_Description : UserMessage
        {
            public StorageLocationFileSystemMatch_Description()
            {

            }
        }


        #region Constructors

        /// <summary>
        /// The base receives the name message and the description message. It also receives a view
        /// set with a single definition for the match view-model interface, where the shared grid
        /// description fills both view slots. The last argument selects Name as the item's text.
        /// </summary>
        public StorageLocationFileSystemMatchDisplayInfo()
            :base
            (
                new StorageLocationFileSystemMatch_Name(),
                new StorageLocationFileSystemMatch_Description(),
                // Create default exploration view
                new ListViewDefinitionSet
                (
                    new ListViewDefinitionInfo
                    (
                        typeof(IStorageLocationFileSystemMatchViewModel), 0,
                        gridInfo,
                        gridInfo
                    )
                ),
                f => f.Name)
        {

        }
        #endregion
    }

}
