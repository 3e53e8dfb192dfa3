/*
 * Declares the view-model contract for this relation entity: the entity's own members plus
 * view-model behaviour, a read-only Tenant child view model, editable scalar fields and a
 * read-only plain-text description.
 */
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Client.ViewModel;
using System;

namespace Syretec.Client.EntityViewModels
{
    public interface IOrganizationLocationRelationViewModel: IOrganizationLocationRelation, IEntityViewModelSimple, ISimpleDependentViewModel
    {
        ITenantViewModel Tenant { get; }
        DateTime DateCreate { get; set; }
        DateTime DateModify { get; set; }
        string Description { get; set; }
        string Name { get; set; }
        long RowVersion { get; set; }
        string DescriptionPlain { get; }
    }
}
