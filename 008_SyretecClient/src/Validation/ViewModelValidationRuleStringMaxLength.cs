using System;

namespace Syretec.Client.Validation
{
    /// <summary>
    /// A text property of an entity may not be longer than the column it is stored in; fails as
    /// an error with a message that names the property, the entity and the maximum length.
    /// </summary>
    public class ViewModelValidationRuleStringMaxLength<TViewModel> : ViewModelValidationRule<TViewModel>
    {
        public ViewModelValidationRuleStringMaxLength(string entityName, string propertyName, int maxLength, Func<TViewModel, bool> ruleFunction)
            : base(ValidationState.Error, propertyName, ruleFunction,
                () => new ValErrEntStringMaxLength(EntityDisplayNames.GetEntityName(entityName), EntityDisplayNames.GetPropertyName(entityName, propertyName), maxLength))
        {
        }
    }
}
