/*
 * Describes how the client shows the pairing of a storage location with a file type. It registers
 * under its interface and hands the base class icons, a name binder, default paths and two list
 * view definitions. Both definitions use grid modes built from the same static sort, filter and
 * column definitions. The grid for VIEWDEF_INDEX_ExtAssociation adds a ShallBeEvaluated checkbox
 * column in front of the others. All of this lives in static readonly fields whose initializers
 * refer to one another, so their textual order matters.
 */
using System.Collections.Generic;
using System.Windows;
using System.Globalization;
using System.Collections;
using Syretec.Command;
using Syretec.Composition;
using Syretec.General;
using Syretec.General.Info;
using Syretec.General.Collections;
using Syretec.General.Messages;
using Syretec.General.Communication;
using Syretec.General.Communication.RemoteModule;
using Syretec.General.UserMessagesAccess;
using Syretec.Command.RemoteModule;
using Syretec.Database.Entities;
using Syretec.Database.Controls.Query;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Language;
using Syretec.Client.ViewModel;
using Syretec.Client.View;
using Syretec.Client.Business.Query;
using Syretec.Client.Binders;
using Syretec.Client.ViewModels;
using Syretec.Client.Controls;
using Syretec.Client.Converters;
using Syretec.Client.Commands;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Resources;

using Syretec.Client.DocMgmtUserMessages;


namespace Syretec.Client.EntityDisplayInfos
{
    [ContainerRegistrationInfoClass]
    internal class StorageLocation_FileTypeDisplayInfo : EntityDisplayInfoSimple, IStorageLocation_FileTypeDisplayInfo
    {
        #region Constants

        public static readonly string      ENTITY_NAME              = StorageLocation_FileType.ENTITY_NAME;
        /// <summary>
        /// The invariant culture keeps the id string identical on every machine, which keeps the
        /// registration key stable.
        /// </summary>
        public static readonly string      ENTITY_NAME_ID           = StorageLocation_FileType.ENTITY_NAME_ID.ToString(CultureInfo.InvariantCulture);

        #endregion Constants


        #region ContainerRegistration

        /// <summary>
        /// Hides the base class's static Register. It registers this class for
        /// IStorageLocation_FileTypeDisplayInfo under the entity name and id string.
        /// </summary>
        [ContainerRegisterMethodAttribute]
        new public static void Register(IGenericRegistrationContainer c)
        { 
            ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo<IStorageLocation_FileTypeDisplayInfo, StorageLocation_FileTypeDisplayInfo>(c, ENTITY_NAME, ENTITY_NAME_ID);
        }
        
        #endregion ContainerRegistration

        #region Construction

        /// <summary>
        /// Both definitions are for the same view-model type and differ only in their index and
        /// grid mode; each offers exactly one mode. The static fields read here are initialized
        /// before the first instance is created, even though they are declared below.
        /// </summary>
        public StorageLocation_FileTypeDisplayInfo() 
        : base(entityName:                       ENTITY_NAME,
               icon:                             DocMgmtEntityIconDefs.StorageLocation_FileType,
               dialogIcon:                       DocMgmtEntityIconDefs.StorageLocation_FileType,
               nameUserMesg:                     new UserMessagesEntity.Entity_StorageLocation_FileType(),
               userMesgDescriptor:               new UserMessagesEntity.Entity_StorageLocation_FileType(),
               defaultOpenPathes:                defaultOpenPathes,
               defaultListPathes:                defaultListPathes,
               binderName:                       binderName,
               viewDefinitionSet:                new ListViewDefinitionSet(new IListViewDefinitionInfo[]
                                                                           { 
                                                                               new ListViewDefinitionInfo(typeof(IStorageLocation_FileTypeViewModel), 
                                                                                                          (int)VIEWDEF_INDEX_Standard, 
                                                                                                          gridInfoMultiSelect, 
                                                                                                          new IListViewModeInfo[] 
                                                                                                          { 
                                                                                                            gridInfoMultiSelect 
                                                                                                          }),
                                                                               new ListViewDefinitionInfo(typeof(IStorageLocation_FileTypeViewModel), 
                                                                                                          (int)VIEWDEF_INDEX_ExtAssociation,  
                                                                                                          gridInfoList,
                                                                                                          new IListViewModeInfo[] 
                                                                                                          { 
                                                                                                            gridInfoList 
                                                                                                          })
                                                                           })
               ) 
        {
        }
        
        #endregion Construction


        #region Data

        /// <summary>
        /// The name is built from both the storage location's name and the file type's name.
        /// StorageLocation and FileType are read without null checks, so both must be set on the
        /// view model when the binder runs. The default paths below include both relations.
        /// </summary>
        static private readonly GenericPropertyBinder<IStorageLocation_FileTypeViewModel, string>   binderName = new GenericPropertyBinder<IStorageLocation_FileTypeViewModel, string>(vm => DocMgmtConverters.GetStorageLocation_FileTypeConverter(vm.StorageLocation.Name, vm.FileType.Name));

        /// <summary>
        /// Open and list paths both follow Tenant, StorageLocation and FileType, the relations that
        /// the name binder and the columns read.
        /// </summary>
        static private readonly EntityPathes<StorageLocation_FileTypePath>  defaultOpenPathes = new EntityPathes<StorageLocation_FileTypePath> (c => c.Tenant, 
                                                                                                                                               c => c.StorageLocation, 
                                                                                                                                               c => c.FileType);
        static private readonly EntityPathes<StorageLocation_FileTypePath>  defaultListPathes = new EntityPathes<StorageLocation_FileTypePath> (c => c.Tenant, 
                                                                                                                                               c => c.StorageLocation, 
                                                                                                                                               c => c.FileType);

        /// <summary>
        /// One comparer instance, over NumFiles and passed through InverseComparer, is shared as
        /// the sort of both grid modes.
        /// </summary>
        static private readonly IComparer                                                defaultSort         = new InverseComparer(new DefaultPropertyComparer<IStorageLocation_FileTypeViewModel, int>(v => v.NumFiles));

        /// <summary>
        /// Filtering is given both the file type's name and its extension, although no column shows
        /// the extension. The null-conditional access yields null instead of throwing when a row
        /// has no FileType.
        /// </summary>
        static private readonly ViewModelPropertyValueSelector<IStorageLocation_FileTypeViewModel>
                                                                                         gridFilterPropertySel = new ViewModelPropertyValueSelector<IStorageLocation_FileTypeViewModel>(c => c.FileType?.Name, c => c.FileType?.Extension);

        /// <summary>
        /// Checkbox column bound to ShallBeEvaluated. It appears only in gridInfoList, not in
        /// gridInfoMultiSelect.
        /// </summary>
        static private readonly CheckBoxGridViewColumnDefinition                         colDef_ShallBeExecuted  = CheckBoxGridViewColumnDefinition.Create                     <IStorageLocation_FileTypeViewModel>(new UserMessagesEntity.Property_ShallBeEvaluated(), vm => vm.ShallBeEvaluated);
        /// <summary>
        /// Shows FileType.Name under the Name header. Unlike the filter selector it reads FileType
        /// directly, so FileType must be set on rows in either grid.
        /// </summary>
        static private readonly StringGridViewColumnDefinition<IStorageLocation_FileTypeViewModel>       colDef_Extension        = new StringGridViewColumnDefinition              <IStorageLocation_FileTypeViewModel>(new UserMessagesEntity.Property_Name     (), c => c.FileType.Name);
        /// <summary>
        /// Both count columns are right-aligned. The evaluated-count column below uses
        /// LblNumFilesEval as its header rather than a UserMessagesEntity property message.
        /// </summary>
        static private readonly NumericGridViewColumnDefinition<IStorageLocation_FileTypeViewModel, int> colDef_NumFiles       = new NumericGridViewColumnDefinition             <IStorageLocation_FileTypeViewModel, int>(new UserMessagesEntity.Property_NumFiles     (), c => c.NumFiles, HorizontalAlignment.Right);
        static private readonly NumericGridViewColumnDefinition<IStorageLocation_FileTypeViewModel, int> colDef_NumFilesEval   = new NumericGridViewColumnDefinition             <IStorageLocation_FileTypeViewModel, int>(new LblNumFilesEval()                          , c => c.NumFilesEval, HorizontalAlignment.Right);

        /// <summary>
        /// Both grid modes must stay below the sort, filter and column fields. Static initializers
        /// run in textual order, so moving these up would pass null references into
        /// EntityGridListViewModeInfo. This mode shows three columns: name, file count and
        /// evaluated file count.
        /// </summary>
        static private readonly GridListViewModeInfo                                     gridInfoMultiSelect = new EntityGridListViewModeInfo(StandardListViewModeDescriptor.Table, defaultSort, gridFilterPropertySel, 
                                                                                                                                                                   new IGridViewColumnConfigurationInfo[] 
                                                                                                                                                                   { 
                                                                                                                                                                       new StringGridViewColumnConfigurationInfo (colDef_Extension), 
                                                                                                                                                                       new NumericGridViewColumnConfigurationInfo(colDef_NumFiles), 
                                                                                                                                                                       new NumericGridViewColumnConfigurationInfo(colDef_NumFilesEval) 
                                                                                                                                                                   });

        /// <summary>
        /// Uses the same sort, filter and column instances as gridInfoMultiSelect, with the
        /// ShallBeEvaluated checkbox placed first, giving four columns.
        /// </summary>
        static private readonly GridListViewModeInfo                                     gridInfoList        = new EntityGridListViewModeInfo(StandardListViewModeDescriptor.Table, defaultSort, gridFilterPropertySel, 
                                                                                                                                                                   new IGridViewColumnConfigurationInfo[] 
                                                                                                                                                                   { 
                                                                                                                                                                       new CheckBoxGridViewColumnConfigurationInfo (colDef_ShallBeExecuted),
                                                                                                                                                                       new StringGridViewColumnConfigurationInfo   (colDef_Extension), 
                                                                                                                                                                       new NumericGridViewColumnConfigurationInfo  (colDef_NumFiles), 
                                                                                                                                                                       new NumericGridViewColumnConfigurationInfo  (colDef_NumFilesEval) 
                                                                                                                                                                   });

        #endregion Data
    }
}
