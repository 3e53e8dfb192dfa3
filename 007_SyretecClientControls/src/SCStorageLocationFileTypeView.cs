/*
 * Displays one file type of a storage location as short text: its extension goes into a template
 * text block, and its name becomes that block's tooltip. The sealed OnApplyTemplate routes through
 * SCControl.OnApplyTemplate together with the tracer, handing it SCOnApplyTemplate as the
 * callback. That method initializes the typed data context and then binds the PART_TbInfo part.
 */
using Syretec.Client.Binders;
using Syretec.Client.DefaultStyleControls;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;
using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;

namespace Syretec.Client.Controls
{
    [TemplatePart(Name = PART_TbInfo, Type = typeof(DRABETROTextBlock))]
    public class SCStorageLocationFileTypeView : Control, IControlWithTypedDataContext<IStorageLocation_FileTypeViewModel>
    {
        /// <summary>
        /// Cached type used as owner for property registration, as default style key and for the
        /// template helper.
        /// </summary>
        static readonly Type ThisClass = typeof(SCStorageLocationFileTypeView);

#pragma warning disable SCFullCtorGenerator1
        #region DP SCDataContext

        public static readonly DependencyProperty SCDataContextProperty = SCControl.RegisterSCDataContextProperty<SCStorageLocationFileTypeView, IStorageLocation_FileTypeViewModel>();
        public IStorageLocation_FileTypeViewModel SCDataContext
        {
            get => (IStorageLocation_FileTypeViewModel)GetValue(SCDataContextProperty);
            set => SetValue(SCDataContextProperty, value);
        }
        #endregion
        #region DP CornerRadius

        /// <summary>
        /// Registered without metadata, so it starts as a CornerRadius of 0 on every corner and has
        /// no change callback.
        /// </summary>
        public static readonly DependencyProperty SCCornerRadiusProperty = DependencyProperty.Register(
          nameof(SCCornerRadius), 
          typeof(CornerRadius), 
          ThisClass);
        public CornerRadius SCCornerRadius
        {
            get => (CornerRadius)GetValue(SCCornerRadiusProperty);
            set => SetValue(SCCornerRadiusProperty, value);
        }
        #endregion

#pragma warning restore SCFullCtorGenerator1


        /// <summary>
        /// Must match the name of the text block in the template, because GetTemplateChild looks
        /// the part up by this string.
        /// </summary>
        public const string PART_TbInfo = "PART_TbInfo";

        static SCStorageLocationFileTypeView()
        {
            // Makes WPF use the style keyed by this type, which supplies the template that
            // contains PART_TbInfo.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
            SCControl.DisableErrorTemplate(ThisClass);
        }
        protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
        {
            // Calls Control.OnApplyTemplate, not the sealed override below, so this does not
            // recurse.
            base.OnApplyTemplate();

            SCControl.InitSCDataContextProperty<IStorageLocation_FileTypeViewModel>(this);
            /* RegisterInit */

            var tbInfo = (DRABETROTextBlock)GetTemplateChild(PART_TbInfo);

            // Both bindings read through SCDataContext.FileType: the text shows the extension, and
            // the tooltip shows the name.
            SCControl.SetBinding(tbInfo, TextBlock.TextProperty, this, c => c.SCDataContext.FileType.Extension);
            SCControl.SetBinding(tbInfo, ToolTipProperty, this, c => c.SCDataContext.FileType.Name);
            /* RegisterBindings */
        }

        /// <summary>
        /// Sealed, so subclasses extend template setup by overriding SCOnApplyTemplate instead.
        /// </summary>
        public sealed override void OnApplyTemplate()
        {
            SCControl.OnApplyTemplate(
                Tracer.Instance,
                this,
                ThisClass,
                SCOnApplyTemplate);
        }
    }
}
