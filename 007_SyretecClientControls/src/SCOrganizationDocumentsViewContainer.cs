/*
 * Places SCOrganizationDocumentsView in the generic entity control container and adds no members
 * of its own.
 */
using System.Windows;
using CommandContainer = Syretec.Client.CommandContainer;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModels;
using Syretec.General.Trace;

namespace Syretec.Client.Controls {
    public class SCOrganizationDocumentsViewContainer : SCEntityControlContainer<SCOrganizationDocumentsView> {
    }
}
