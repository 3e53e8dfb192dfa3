/*
 * Supplies the lookup lists a document properties editor draws on: keywords, categories,
 * organizations, persons, and date/time patterns. It also carries the chosen document kind ID and
 * pattern ID. InitializeData creates each list and attaches it as a child. The patterns list
 * receives its query parameter before it is attached. The public list properties return those
 * fields and are null until InitializeData has run.
 */
using static Syretec.Client.Composition.UIDataDocMgmt;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Data;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModels
{
    public class DocumentPropertiesViewModel :
        SimpleDependentViewModel
    {
        private static readonly EntityPathes KEYWORD_PATHES
            = new EntityPathes<KeyWordPath>();
        private static readonly EntityPathes CATEGORY_PATHES
            = new EntityPathes<CategoryPath>();
        private static readonly EntityPathes ORGANIZATION_PATHES
            = new EntityPathes<OrganizationPath>();
        private static readonly EntityPathes PERSON_PATHES
            = new EntityPathes<PersonPath>();
        /// <summary>
        /// Only the pattern list's path set names a related member, its Patterns.
        /// </summary>
        private static readonly EntityPathes PATTERN_PATHES
            = new EntityPathes<DocPropDetDateTimePath>(c => c.Patterns);

        /// <summary>
        /// Assigned only in InitializeData; the null-forgiving initializers hide the null state
        /// before that.
        /// </summary>
        private BasicEntityListViewModel<KeyWordViewModel, KeyWordViewModelFactory> keyWords = null!;
        private BasicEntityListViewModel<CategoryViewModel, CategoryViewModelFactory> categories = null!;
        private BasicEntityListViewModel<OrganizationViewModel, OrganizationViewModelFactory> organizations = null!;
        private BasicEntityListViewModel<PersonViewModel, PersonViewModelFactory> persons = null!;
        /// <summary>
        /// Unlike the four basic lists, this one is driven by a query type and needs a query
        /// parameter.
        /// </summary>
        private EntityListViewModel<DocPropDetDateTimeViewModel, DocPropDetDateTimeViewModelFactory, IDocPropDetDateTimeViewModel, NoData>
            patterns = null!;

        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);

            this.keyWords = new BasicEntityListViewModel<KeyWordViewModel, KeyWordViewModelFactory>(
                KeyWord.ENTITY_NAME, KEYWORD_PATHES);
            this.AddChild(evt, this.keyWords);

            this.categories = new BasicEntityListViewModel<CategoryViewModel, CategoryViewModelFactory>(
                Category.ENTITY_NAME, CATEGORY_PATHES);
            this.AddChild(evt, this.categories);

            this.organizations = new BasicEntityListViewModel<OrganizationViewModel, OrganizationViewModelFactory>(
                Organization.ENTITY_NAME, ORGANIZATION_PATHES);
            this.AddChild(evt, this.organizations);

            this.persons = new BasicEntityListViewModel<PersonViewModel, PersonViewModelFactory>(
                Person.ENTITY_NAME, PERSON_PATHES);
            this.AddChild(evt, this.persons);

            this.patterns = new EntityListViewModel<DocPropDetDateTimeViewModel, DocPropDetDateTimeViewModelFactory,
                IDocPropDetDateTimeViewModel, NoData>(
                DocMgmtEntityModel.DocPropDetDateTime.AllQuery.QueryType, 
                PATTERN_PATHES);
            // Blocks until the parameter update finishes, so the pattern list has NoData.Instance
            // as its parameter before AddChild runs.
            this.patterns.UpdateQueryParameterAsync(evt, NoData.Instance).Wait();
            this.AddChild(evt, this.patterns);
        }

        public BasicEntityListViewModel<KeyWordViewModel, KeyWordViewModelFactory> KeyWords
            => this.keyWords;

        public BasicEntityListViewModel<CategoryViewModel, CategoryViewModelFactory> Categories
            => this.categories;

        /// <summary>
        /// The new modifier hides an inherited member named Organizations with this list.
        /// </summary>
        public new BasicEntityListViewModel<OrganizationViewModel, OrganizationViewModelFactory> Organizations
            => this.organizations;

        public BasicEntityListViewModel<PersonViewModel, PersonViewModelFactory> Persons
            => this.persons;

        public EntityListViewModel<DocPropDetDateTimeViewModel, DocPropDetDateTimeViewModelFactory,
                IDocPropDetDateTimeViewModel, NoData>
            Patterns => this.patterns;

        /// <summary>
        /// Nullable, so a document kind may be left unset.
        /// </summary>
        private long? documentKindId;
        public long? DocumentKindID
        {
            get { return this.documentKindId; }
            set
            {
                this.SetPropertyValue(ref this.documentKindId, value);
            }
        }

        /// <summary>
        /// Pattern ID held next to the Patterns list; like DocumentKindID, its setter goes through
        /// SetPropertyValue.
        /// </summary>
        private long? docPropDetDateTimePatternId;
        public long? DocPropDetDateTimePatternId
        {
            get { return this.docPropDetDateTimePatternId; }
            set
            {
                this.SetPropertyValue(ref this.docPropDetDateTimePatternId, value);
            }
        }
    }
}
