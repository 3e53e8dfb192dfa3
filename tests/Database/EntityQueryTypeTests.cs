using System.Linq;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;
using Syretec.General.Exceptions;
using Xunit;

namespace Syretec.Tests.Database
{
    /// <summary>
    /// Entity queries fill the client's lists: each entity of the model has a by-ID query type, and
    /// the navigation paths of a query name the related entities loaded with each row.
    /// </summary>
    public class EntityQueryTypeTests
    {
        [Fact]
        public void ByIdQueryType_IsNamedLikeTheLoadersAndSelectsTheRowWithThatId()
        {
            var queryTypes = new EntityQueryTypesInfo<Category>(Category.ENTITY_NAME);
            // The query loaders of the server are registered under "byID".
            Assert.Equal(EntityQueryConstants.IDQueryTypeName, queryTypes.ByID.Name);

            var rows = new[] { new Category { ID = 1 }, new Category { ID = 2 } }.AsQueryable();
            IEntityQuery query = queryTypes.ByID.CreateIdQuery(2);
            var selected = ((IEntityQueryType<Category>)queryTypes.ByID).Apply(rows, query.ParameterValue);

            Assert.Equal(2, Assert.Single(selected).ID);
            Assert.True(query.CheckCondition(new Category { ID = 2 }));
            Assert.Throws<FatalErrorException>(() => query.CheckCondition(new KeyWord { ID = 2 }));
        }

        [Fact]
        public void QueryType_KeepsAPathThatIsOnlyAStringPrefixOfAnother()
        {
            var queryType = new EntityQueryType<Document, long>(Document.ENTITY_NAME, "byFile", (d, p) => d.File.ID == p && d.FileType.ID == p);

            Assert.Equal(new[] { "File", "FileType" }, queryType.Pathes);
        }

        [Fact]
        public void EntityPathes_GroupsPathsByFirstSegmentAndDropsPathsStartingWithADot()
        {
            var pathes = new EntityPathes(new[] { "Organizations.Organization", "Organizations", "Tenant", "Tenant", "", ".Kind" });

            Assert.Equal(4, pathes.Pathes.Count());
            Assert.True(pathes.GetNeighbourPathes("Organizations").ContainsNeighbour("Organization"));
            Assert.Empty(pathes.GetNeighbourPathes("Tenant").Pathes);
            Assert.False(pathes.ContainsNeighbour("Kind"));
            Assert.False(pathes.ContainsNeighbour(""));
        }
    }
}
