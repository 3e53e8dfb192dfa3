/*
 * Binds the base view's six entity-reference parts to the view model held in
 * SCStorageLocationDirectory and turns entity drops into an update command. Each entity hook binds
 * a part to the matching Document property of the view model. Each visibility hook binds the
 * part's Visibility to the matching ID property through the mapping the base passes in. The static
 * constructor gives SCAppCmdNameUpdate a default command name, which the base uses to bind the
 * descriptor when none is set. A drop fills that command with the dropped entity's name and ID and
 * runs it only when it reports it can be executed.
 */
using Syretec.Client.CommandContainer;
using Syretec.Client.Command;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Syretec.Client.Controls
{
    public class SCStorageLocationDirectoryGeneralView : SCStorageLocationDirectoryGenEvalViewBase
    {
        private static readonly Type ThisClass = typeof(SCStorageLocationDirectoryGeneralView);


        #region Dependency properties

        /// <summary>
        /// Every binding in this class reads from this view model. It is registered without a
        /// default, so it is null until it is set or bound from outside.
        /// </summary>
        public static readonly DependencyProperty SCStorageLocationDirectoryProperty = DependencyProperty.Register(
            nameof(SCStorageLocationDirectory), typeof(IStorageLocationDirectoryViewModel), ThisClass);

        #endregion


        /// <summary>
        /// The default is overridden for this type only. The base's fallback descriptor binding
        /// therefore uses CMD_STORLOC_DIR_UPDATE_GENERAL unless SCAppCmdNameUpdate is set
        /// explicitly.
        /// </summary>
        static SCStorageLocationDirectoryGeneralView()
        {
            SCAppCmdNameUpdateProperty.OverrideMetadata(ThisClass,
                new FrameworkPropertyMetadata { DefaultValue = DocMgmtCmdNames.CMD_STORLOC_DIR_UPDATE_GENERAL });
        }


        #region Protected methods

        /// <summary>
        /// The base call does nothing. A drop is ignored when data is null, or when the descriptor
        /// is null, its Command is null or the Command is not an IAppCmdStorLocDirGenEvalUpdate.
        /// The null-conditional operator sends a null descriptor into the same early return.
        /// </summary>
        protected override void SCOnEntityDrop(ApplicationEvent evt, EntityDragDropData data)
        {
            base.SCOnEntityDrop(evt, data);
            if (data is null)
            {
                return;
            }

            if (SCAppCmdDescUpdate?.Command is not IAppCmdStorLocDirGenEvalUpdate command)
            {
                return;
            }

            // The name and ID are set before SCCanBeExecuted is read. For example, dropping an
            // entity with ID 7 sets SCSetEntityID to 7, and Execute(null) then runs only if the
            // command reports it can execute.
            command.SCSetEntityName = data.EntityName;
            command.SCSetEntityID = data.ID;
            if (command.SCCanBeExecuted)
            {
                command.Execute(null);
            }
        }


        /// <summary>
        /// Binds the part's entity property to the view model's DocumentPropDetDate. The other
        /// entity overrides below bind their parts to their own Document property in the same way.
        /// </summary>
        protected override void SetBindingDocumentPropDetData(FrameworkElement erDate, DependencyProperty entityProperty)
        {
            SCControl.SetBinding(erDate, entityProperty, this,
                c => c.SCStorageLocationDirectory.DocumentPropDetDate);
        }


        protected override void SetBindingDoucmetPropDetDateVisibility(FrameworkElement erDate, DependencyProperty visiblityProperty,
            Func<long?, Visibility> visibiltyMapping)
        {
            // Visibility follows DocumentPropDetDateID through the mapping: an ID of 5 shows the
            // part and null collapses it. The AllowArgumentNull variant is used here because these
            // IDs are nullable, and the mapping turns null into Collapsed.
            SCControl.SetBindingWithConversionAllowArgumentNull(erDate, visiblityProperty, this,
                c => c.SCStorageLocationDirectory.DocumentPropDetDateID, visibiltyMapping);
        }


        protected override void SetBindingDocumentKind(FrameworkElement erKind, DependencyProperty entityProperty)
        {
            SCControl.SetBinding(erKind, entityProperty, this,
                c => c.SCStorageLocationDirectory.DocumentKind);
        }


        protected override void SetBindingDocumentKindVisibiltiy(FrameworkElement erKind, DependencyProperty visiblityProperty,
            Func<long?, Visibility> visibiltyMapping)
        {
            // This is the same ID-to-visibility pattern as the date part, here keyed on
            // DocumentKindID. The keyword, category, organization and person overrides follow it
            // with their own ID properties.
            SCControl.SetBindingWithConversionAllowArgumentNull(erKind, visiblityProperty, this,
                c => c.SCStorageLocationDirectory.DocumentKindID, visibiltyMapping);
        }


        protected override void SetBindingKeyWord(FrameworkElement erKeyword, DependencyProperty entityProperty)
        {
            SCControl.SetBinding(erKeyword, entityProperty, this,
                c => c.SCStorageLocationDirectory.DocumentKeyWord);
        }


        protected override void SetBindingKeyWordVisibiltiy(FrameworkElement erKeyword, DependencyProperty visiblityProperty,
            Func<long?, Visibility> visibiltyMapping)
        {
            SCControl.SetBindingWithConversionAllowArgumentNull(erKeyword, visiblityProperty, this,
                c => c.SCStorageLocationDirectory.DocumentKeyWordID, visibiltyMapping);
        }


        protected override void SetBindingCategory(FrameworkElement erCategory, DependencyProperty entityProperty)
        {
            SCControl.SetBinding(erCategory, entityProperty, this,
                c => c.SCStorageLocationDirectory.DocumentCategory);
        }


        protected override void SetBindingCategoryVisibiltiy(FrameworkElement erCategory, DependencyProperty visiblityProperty,
            Func<long?, Visibility> visibiltyMapping)
        {
            SCControl.SetBindingWithConversionAllowArgumentNull(erCategory, visiblityProperty, this,
                c => c.SCStorageLocationDirectory.DocumentCategoryID, visibiltyMapping);
        }

        protected override void SetBindingOrganization(FrameworkElement erOrga, DependencyProperty entityProperty)
        {
            SCControl.SetBinding(erOrga, entityProperty, this,
                c => c.SCStorageLocationDirectory.DocumentOrganization);
        }


        protected override void SetBindingOrganizationVisibiltiy(FrameworkElement erOrga, DependencyProperty visiblityProperty,
            Func<long?, Visibility> visibiltyMapping)
        {
            SCControl.SetBindingWithConversionAllowArgumentNull(erOrga, visiblityProperty, this,
                c => c.SCStorageLocationDirectory.DocumentOrganizationID, visibiltyMapping);
        }


        protected override void SetBindingPerson(FrameworkElement erPerson, DependencyProperty entityProperty)
        {
            SCControl.SetBinding(erPerson, entityProperty, this,
                c => c.SCStorageLocationDirectory.DocumentPerson);
        }


        protected override void SetBindingPersonVisibiltiy(FrameworkElement erPerson, DependencyProperty visiblityProperty,
            Func<long?, Visibility> visibiltyMapping)
        {
            SCControl.SetBindingWithConversionAllowArgumentNull(erPerson, visiblityProperty, this,
                c => c.SCStorageLocationDirectory.DocumentPersonID, visibiltyMapping);
        }

        #endregion


        #region Properties

        /// <summary>
        /// Every binding lambda in this class starts from this property, then reads the Document or
        /// ID member on the view model it returns.
        /// </summary>
        public IStorageLocationDirectoryViewModel SCStorageLocationDirectory
        {
            get => (IStorageLocationDirectoryViewModel)GetValue(SCStorageLocationDirectoryProperty);
            set => SetValue(SCStorageLocationDirectoryProperty, value);
        }

        #endregion
    }
}
