/*
 * Toggle button that opens a popup for configuring a document filter. After base template setup,
 * its SCFilter is bound into the popup child's filter, the child is sized from the constants and a
 * title label is set.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Syretec.Client;
using Syretec.Client.Command;
using Syretec.Client.Controls;
using Syretec.Client.CommandContainer;
using Syretec.Client.Whs;
using Syretec.Client.ViewModels;
using Syretec.General.Trace;
using Syretec.Database.Entities;
using Syretec.Client.DocMgmtUserMessages;

namespace Syretec.Client.Controls
{
    public class SCDocumentFilterConfigButton : SCFilterConfigToggleButton<SCDocumentFilter>
    {
        #region Static members

        /// <summary>
        /// Declared above SCFilterProperty because static field initializers run in textual order;
        /// placed below it, Register would get null.
        /// </summary>
        private static readonly Type ThisClass = typeof(SCDocumentFilterConfigButton);

        public const double POPUP_MIN_WIDTH = 200;
        public const double POPUP_WIDTH = 400;
        public const double POPUP_HEIGHT = 400;

        #endregion

        #region Apply Template

        /// <exclude />
        protected override void SCOnApplyTemplate(ApplicationEvent evt)
        {
            base.SCOnApplyTemplate(evt);

            // Apply binding
            SCControl.SetSimpleBinding(SCPopupChild, SCDocumentFilter.SCFilterProperty, this, SCFilterProperty);

            // Sets a fixed 400 by 400 size on each template application.
            SCPopupChild.Width = POPUP_WIDTH;
            SCPopupChild.Height = POPUP_HEIGHT;

            SCTitle = new LblDocumentFilterConfiguration();
        }
        #endregion

        #region On Parent Changes

        /// <exclude />
        protected override void OnVisualParentChanged(DependencyObject oldParent)
        {
            base.OnVisualParentChanged(oldParent);

            // Repeated on every visual parent change, so moving the button retries taking an
            // SCSimpleImageToggleButton style.
            SCControl.TryInheritStyle<SCSimpleImageToggleButton>(this);
        }
        #endregion

        #region SCDependency property: SCFilter

        /// <summary>
        /// No default value is given, so SCFilter, and the popup filter bound to it, stay null
        /// until a filter is assigned.
        /// </summary>
        public static readonly DependencyProperty SCFilterProperty =
            DependencyProperty.Register(
            nameof(SCFilter),
            typeof(DocumentFilterDataViewModel),
            ThisClass);

        /// <summary>
        /// Gets or sets the SCFilter used to show the popup.
        /// </summary>
        public DocumentFilterDataViewModel SCFilter { get { return (DocumentFilterDataViewModel)GetValue(SCFilterProperty); } set { SetValue(SCFilterProperty, value); } }

        #endregion
    }
}
