using System;

namespace Syretec.Client.Validation
{
    /// <summary>
    /// A required reference of an entity (the ID of another entity) must be set; fails as an
    /// error with a message that names the reference and the entity.
    /// </summary>
    public class ViewModelValidationRuleReferenceNotEmpty<TViewModel> : ViewModelValidationRule<TViewModel>
    {
        public ViewModelValidationRuleReferenceNotEmpty(string entityName, string propertyName, Func<TViewModel, bool> ruleFunction)
            : base(ValidationState.Error, propertyName, ruleFunction,
                () => new ValErrEntPropNotEmpty(EntityDisplayNames.GetEntityName(entityName), EntityDisplayNames.GetPropertyName(entityName, propertyName)))
        {
        }
    }
}
