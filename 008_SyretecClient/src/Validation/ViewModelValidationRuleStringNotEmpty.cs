using System;

namespace Syretec.Client.Validation
{
    /// <summary>
    /// A text property of an entity must be filled; fails as an error with a message that names
    /// the property and the entity.
    /// </summary>
    public class ViewModelValidationRuleStringNotEmpty<TViewModel> : ViewModelValidationRule<TViewModel>
    {
        public ViewModelValidationRuleStringNotEmpty(string entityName, string propertyName, Func<TViewModel, bool> ruleFunction)
            : base(ValidationState.Error, propertyName, ruleFunction,
                () => new ValErrEntPropNotEmpty(EntityDisplayNames.GetEntityName(entityName), EntityDisplayNames.GetPropertyName(entityName, propertyName)))
        {
        }
    }
}
