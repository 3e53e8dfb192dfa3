/*
 * Shows an organization location through one of two data templates: an edit template built from
 * SCOrganizationLocationEditNotEmpty, or the empty template from the base. A static binder, handed
 * to the base constructor, picks the template from SCEntity and its ID.
 */
using System.Windows;
using Syretec.Client.Binders;
using Syretec.Client.EntityViewModels;
using Syretec.Client.EntityViewModels.Proxies;
using Syretec.General.Extensions;
using Syretec.General.Info;
using Syretec.General.Trace;

namespace Syretec.Client.Controls {
    public class SCOrganizationLocationEdit : SCEntityTemplateView<IOrganization_LocationViewModel> { 
        
        /// <summary>
        /// Created once in a static field and shared by every instance of this control.
        /// </summary>
        static readonly DataTemplate dataTemplateEdit = CreateDataTemplate<SCOrganizationLocationEditNotEmpty>();

        static readonly GenericPropertyBinder<SCOrganizationLocationEdit, DataTemplate> binderTemplate =
            new GenericPropertyBinder<SCOrganizationLocationEdit, DataTemplate>(
                c => SelectDataTemplate(c.SCEntity, c.SCEntity.ID));

        /// <summary>
        /// Example: a null entity gets the empty template, an entity with ID 0 gets the empty
        /// template, and an entity with ID 42 gets the edit template.
        /// </summary>
        static DataTemplate SelectDataTemplate(IOrganization_LocationViewModel entity, long id) {
            if(entity == null) {
                return dataTemplateEmpty;
            }

            //Entities which have never been persisted (meaning, ID == 0L) get the empty view.
            if(id == 0L) {
                return dataTemplateEmpty;
            }
            
            return dataTemplateEdit;
        }

        public SCOrganizationLocationEdit() : base(binderTemplate) {
        }
    }
}
