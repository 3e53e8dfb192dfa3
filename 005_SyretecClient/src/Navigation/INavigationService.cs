using System;
using Syretec.Client.View;
using Syretec.General.Messages;
using Syretec.General.Trace;

namespace Syretec.Client.Navigation
{
    /// <summary>
    /// Opens the views of the client by their view type and asks the user questions.
    /// </summary>
    public interface INavigationService
    {
        /// <summary>
        /// The main window; null until it has been opened.
        /// </summary>
        IMainWindowView MainWindow { get; }

        /// <summary>
        /// Opens the view type as a window. A view type without a window of its own is shown as
        /// a control view in a window. With <see cref="WindowOpenMode.UniqueView"/> a window of the
        /// same view type and parameter that is already open is brought to the front instead; a
        /// dialog returns when the user has closed it.
        /// </summary>
        /// <param name="ownerView">View the window belongs to; null for the main window</param>
        IWindowView OpenWindowView(ApplicationEvent evt, string viewTypeID, object parameter, WindowOpenMode openMode, IView ownerView);

        /// <summary>
        /// Opens the view type as a control view in the named area of the main window; without
        /// such an area it opens in a window. A view of the same type and parameter already open
        /// in the area is brought to the front instead.
        /// </summary>
        IControlView OpenControlView(ApplicationEvent evt, string viewTypeID, object parameter, string viewAreaName);

        /// <summary>
        /// Builds the part of a view that a hosting control of the given type asks for; null when
        /// no factory builds the view type for such a control.
        /// </summary>
        ISimpleControlView CreateSimpleControlView(ApplicationEvent evt, Type hostControlType, string viewTypeID, object parameter);

        /// <summary>
        /// The view type of the ID; null when there is none.
        /// </summary>
        IViewTypeInfo FindViewTypeInfo(string viewTypeID);

        /// <summary>
        /// Asks the user a yes/no question. True for yes, false for no; the default answer is the
        /// button that is preselected.
        /// </summary>
        bool? AskQuestion(UserMessage question, bool? defaultAnswer = null);
    }
}
