/*
 * Template view for an organization communication channel that picks its DataTemplate from the
 * entity's state. The static binder re-evaluates SelectDataTemplate from SCEntity and its ID and
 * is passed to the base constructor.
 */
using System.Linq.Expressions;
using System.Windows;
using Syretec.Client.Binders;
using Syretec.Client.EntityViewModels;

namespace Syretec.Client.Controls
{
  public class SCOrganizationCommunicationChannelEdit : SCEntityTemplateView<IOrganization_CommunicationChannelViewModel>
  {
    /// <summary>
    /// Created once and shared by all instances of this control.
    /// </summary>
    private static readonly DataTemplate dataTemplateEdit = CreateDataTemplate<SCOrganizationCommunicationChannelEditNotEmpty>();

    private static readonly GenericPropertyBinder<SCOrganizationCommunicationChannelEdit, DataTemplate> binderTemplate =
      CreateDataTemplateBinder<SCOrganizationCommunicationChannelEdit>(c => SelectDataTemplate(c.SCEntity, c.SCEntity.ID));

    #region initialization

    /// <summary>
    /// A null entity or an ID of 0 selects the empty template; an entity with ID 42 selects the
    /// edit template.
    /// </summary>
    private static DataTemplate SelectDataTemplate(IOrganization_CommunicationChannelViewModel entity, long id)
    {
      if (entity == null)
      {
        return dataTemplateEmpty;
      }

      if (id == 0)
      {
        return dataTemplateEmpty;
      }

      return dataTemplateEdit;
    }
    #endregion

    public SCOrganizationCommunicationChannelEdit() : base(binderTemplate)
    {
    }
  }
}
