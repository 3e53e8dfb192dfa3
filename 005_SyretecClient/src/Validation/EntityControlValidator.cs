using Syretec.Database.Model.Path;

namespace Syretec.Client.Validation
{
    /// <summary>
    /// Validates the entity of a part of a view that shows one entity; the rules are those of
    /// <see cref="EntityValidator{TEntityViewModel, TIEntityViewModel, TValidationTestAdderFactory}"/>.
    /// </summary>
    public class EntityControlValidator<TEntityViewModel, TIEntityViewModel, TValidationTestAdderFactory>
        : EntityValidator<TEntityViewModel, TIEntityViewModel, TValidationTestAdderFactory>
        where TEntityViewModel : class, TIEntityViewModel
        where TIEntityViewModel : class
        where TValidationTestAdderFactory : IEntityValidationTestAdderFactory<TIEntityViewModel>, new()
    {
        public EntityControlValidator(EntityPathes pathes)
            : base(pathes)
        {
        }
    }
}
