/*
 * Shows either an empty template or the edit template for a person's communication channel. The
 * choice is recalculated through a binder that reads SCEntity and its ID.
 */
namespace Syretec.Client.Controls
{
    using System.Linq.Expressions;
    using Syretec.Client.Binders;
    using System.Windows;

    public class SCPersonCommunicationChannelEdit : SCEntityTemplateView<EntityViewModels.IPerson_CommunicationChannelViewModel>
    {
        #region Private Static Fields

        static readonly DataTemplate dataTemplateEdit = CreateDataTemplate<SCPersonCommunicationChannelEditNotEmpty>();
        /// <summary>
        /// The binder expression passes both SCEntity and SCEntity.ID to SelectDataTemplate, so the
        /// chosen template follows the entity and its ID.
        /// </summary>
        static readonly GenericPropertyBinder<SCPersonCommunicationChannelEdit, DataTemplate> binderTemplate = CreateDataTemplateBinder<SCPersonCommunicationChannelEdit>
        (
            expression: c => SelectDataTemplate(c.SCEntity, c.SCEntity.ID)
        );
        #endregion Private Static Fields

        #region Private Static Methods
        /// <summary>
        /// Returns the inherited dataTemplateEmpty when there is no entity, and the edit template
        /// otherwise.
        /// </summary>
        private static DataTemplate SelectDataTemplate(EntityViewModels.IPerson_CommunicationChannelViewModel entity, long id)
        {
            if (entity == null)
            {
                return dataTemplateEmpty;
            }

            // An ID of 0 also gets the empty template; any other value, including a negative one,
            // gets the edit template.
            if (id == 0)
            {
                return dataTemplateEmpty;
            }

            return dataTemplateEdit;
        }
        #endregion Private Static Methods

        #region Constructors
        /// <summary>
        /// Hands the binder to the base class, which uses it to pick the template.
        /// </summary>
        public SCPersonCommunicationChannelEdit()
            : base(binderTemplate)
        {
        }
        #endregion Constructors
    }
}
