/*
 * Describes how date-time patterns appear in the client. It is registered through the container
 * like the date-time property display info and supplies icons, a binder that converts Pattern for
 * display, tenant-only default paths and one table view. Unlike that class, items are ordered by
 * their integer Position, which is shown in a right-aligned column next to the pattern text. One
 * icon is used for both the icon and the dialog icon. No view contract names or commands are
 * overridden here.
 */
using System.Globalization;
using System.Windows;
using Syretec.Client.Binders;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.Converters;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Collections;
using Syretec.General.UserMessagesEntity;


namespace Syretec.Client.EntityDisplayInfos
{
    [ContainerRegistrationInfoClass]
    internal class DocPropDetDateTimePatternDisplayInfo : EntityDisplayInfoStandard, IDocPropDetDateTimePatternDisplayInfo
    {
        public static readonly string ENTITY_NAME = DocPropDetDateTimePattern.ENTITY_NAME;
        public static readonly string ENTITY_NAME_ID = DocPropDetDateTimePattern.ENTITY_NAME_ID.ToString(CultureInfo.InvariantCulture);
        public const double WIDTH_DESC_COLUMN = 100.0;
        
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterEntityDisplayInfo<IDocPropDetDateTimePatternDisplayInfo, DocPropDetDateTimePatternDisplayInfo>(ENTITY_NAME, ENTITY_NAME_ID);
        }

        /// <summary>
        /// The static binder, grid and path fields used below are set before this constructor runs,
        /// because static initialization always completes before the first instance exists.
        /// </summary>
        public DocPropDetDateTimePatternDisplayInfo() :
            base(
                entityName: ENTITY_NAME,
                icon: DocMgmtEntityIconDefs.DocPropDetDateTimePattern,
                dialogIcon: DocMgmtEntityIconDefs.DocPropDetDateTimePattern,
                nameUserMesg: new Entity_DocPropDetDateTimePattern(),
                userMesgDescriptor: new Entity_DocPropDetDateTimePattern(),
                defaultOpenPathes,
                defaultListPathes,
                binderName,
                viewDefinitionSet: new ListViewDefinitionSet(
                    new ListViewDefinitionInfo(typeof(IDocPropDetDateTimePatternViewModel), 0, gridInfo, gridInfo)
                )
            )
        { }

        /// <summary>
        /// Patterns have no separate name, so the display text comes from Pattern passed through
        /// DocMgmtConverters.GetDocPropDetDateTimePatternConverter.
        /// </summary>
        private static readonly GenericPropertyBinder<IDocPropDetDateTimePatternViewModel, string> binderName =
            new GenericPropertyBinder<IDocPropDetDateTimePatternViewModel, string>(
                vm => DocMgmtConverters.GetDocPropDetDateTimePatternConverter(vm.Pattern)
            );

        private static readonly GridListViewModeInfo gridInfo = CreateEntityGridListViewModeInfo();

        /// <summary>
        /// The comparer compares Position as an int, so ordering is numeric. For example, position
        /// 10 sorts after 9, whereas a string comparison would place "10" before "9".
        /// </summary>
        private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo()
        {
            var comparer = new DefaultPropertyComparer<IDocPropDetDateTimePatternViewModel, int>(v => v.Position);

            // Right alignment keeps the digits of positions with different lengths in line, for
            // example 9 and 10.
            var columnPosition = new NumericGridViewColumnDefinition<IDocPropDetDateTimePatternViewModel, int>(new Property_Position(), c => c.Position, HorizontalAlignment.Right);
            var columnName = new StringGridViewColumnDefinition<IDocPropDetDateTimePatternViewModel>(new Property_Pattern(), c => c.Pattern);
            // Only Pattern is given to the selector. Position appears in the grid but is not one
            // of the selector's values.
            var selector = new ViewModelPropertyValueSelector<IDocPropDetDateTimePatternViewModel>(
                c => c.Pattern
            );

            return new EntityGridListViewModeInfo(
                StandardListViewModeDescriptor.Table,
                comparer,
                selector,
                new NumericGridViewColumnConfigurationInfo(columnPosition),
                new StringGridViewColumnConfigurationInfo(columnName, true)
            );
        }
        

        /// <summary>
        /// Only Tenant is named for the open and list paths. Patterns have no nested path of their
        /// own here, unlike the date-time property, which also names Patterns.
        /// </summary>
        private static readonly EntityPathes<DocPropDetDateTimePatternPath> defaultOpenPathes = new EntityPathes<DocPropDetDateTimePatternPath>(
            c => c.Tenant);

        private static readonly EntityPathes<DocPropDetDateTimePatternPath> defaultListPathes = new EntityPathes<DocPropDetDateTimePatternPath>(
            c => c.Tenant);
    }
}
