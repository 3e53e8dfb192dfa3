using System;
using System.Globalization;
using Syretec.Client.Composition;
using Syretec.Client.Navigation;
using Syretec.Client.UserMessages;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;
using Syretec.General.UAC;

namespace Syretec.Client.Command
{
    /// <summary>
    /// Opens a view of the given view type in a window, with a parameter of the given type. When
    /// the availability is asked for, the command is available where the user may open the form
    /// of the view type.
    /// </summary>
    /// <typeparam name="TParam">Type of the parameter the view is opened with.</typeparam>
    public abstract class AppCmdNavigateBase<TParam> : AppCmdBase
    {
        /// <param name="viewModel">View model the command belongs to.</param>
        /// <param name="viewTypeID">ID of the view type, which is also the ID of its form in the
        /// user access control.</param>
        /// <param name="openMode">How the window is opened.</param>
        /// <param name="getIsAvailableOn">Whether the rights of the user decide the availability;
        /// otherwise the command is always available.</param>
        protected AppCmdNavigateBase(IViewModel viewModel, string viewTypeID, WindowOpenMode openMode, bool getIsAvailableOn)
            : base(viewModel, CreateCommandData(viewTypeID))
        {
            ViewTypeID = viewTypeID;
            OpenMode = openMode;
            GetIsAvailableOn = getIsAvailableOn;
        }

        public string ViewTypeID { get; }

        public WindowOpenMode OpenMode { get; }

        public bool GetIsAvailableOn { get; }

        private static AppCmdData CreateCommandData(string viewTypeID)
        {
            if (string.IsNullOrEmpty(viewTypeID))
                throw new ArgumentNullException(nameof(viewTypeID));

            // The view type names the command and tells what it opens.
            IViewTypeInfo viewType = UIData.IsInitialized ? UIData.Navigation.FindViewTypeInfo(viewTypeID) : null;
            return new AppCmdData("Navigate" + viewTypeID, new CmdVerbOpen(), viewType?.Name ?? new CmdNavigateName(), viewType?.Description ?? new CmdNavigateDescription());
        }

        protected override bool GetIsAvailable()
        {
            if (!base.GetIsAvailable())
                return false;

            if (GetIsAvailableOn && long.TryParse(ViewTypeID, NumberStyles.Integer, CultureInfo.InvariantCulture, out long formID))
            {
                UserAccessControl uac = UIData.ServerSession.UserAccessControl;
                if (!uac.IsAllowedForm(uac.User.DefaultTenantID, formID))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Opens the view with the parameter.
        /// </summary>
        protected void OpenWindowView(ApplicationEvent evt, TParam param)
        {
            UIData.Navigation.OpenWindowView(evt, ViewTypeID, param, OpenMode, null);
        }
    }
}
