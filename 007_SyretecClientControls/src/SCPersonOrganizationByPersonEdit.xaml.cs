/*
 * Shows the editor for a person's selected organization link, switching between an empty template
 * and one built around SCPersonOrganizationByPersonEditNotEmpty. One static binder, shared across
 * instances, chooses the template from SCEntity and its ID.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Windows;

using Syretec.Client.Binders;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    public class SCPersonOrganizationByPersonEdit : SCEntityTemplateView<IPerson_OrganizationViewModel>
    {
        private static readonly DataTemplate dataTemplateEdit = CreateDataTemplate<SCPersonOrganizationByPersonEditNotEmpty>();

        /// <summary>
        /// A null entity or an ID of 0 gives the empty template; any other ID, such as 7, gives the
        /// edit template.
        /// </summary>
        private static DataTemplate SelectDataTemplate(IPerson_OrganizationViewModel entity, long id)
        {
            if (null == entity)
            {
                return dataTemplateEmpty;
            }

            if (0 == id)
            {
                return dataTemplateEmpty;
            }

            return dataTemplateEdit;
        }

        private static readonly GenericPropertyBinder<SCPersonOrganizationByPersonEdit, DataTemplate> binderTemplate = new GenericPropertyBinder<SCPersonOrganizationByPersonEdit, DataTemplate>(c => SelectDataTemplate(c.SCEntity, c.SCEntity.ID));

        public SCPersonOrganizationByPersonEdit()
            :
            base(binderTemplate)
        {
        }
    }
}
