using System;

namespace Syretec.Client.Validation
{
    /// <summary>
    /// A property of an entity that is neither text nor reference, such as a date, must be set;
    /// fails as an error with a message that names the property and the entity.
    /// </summary>
    public class ViewModelValidationRulePropertyNotEmpty<TViewModel> : ViewModelValidationRule<TViewModel>
    {
        public ViewModelValidationRulePropertyNotEmpty(string entityName, string propertyName, Func<TViewModel, bool> ruleFunction)
            : base(ValidationState.Error, propertyName, ruleFunction,
                () => new ValErrEntPropNotEmpty(EntityDisplayNames.GetEntityName(entityName), EntityDisplayNames.GetPropertyName(entityName, propertyName)))
        {
        }
    }
}
