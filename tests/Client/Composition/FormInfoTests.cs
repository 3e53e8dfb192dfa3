using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Syretec.Client.Composition;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.General.UAC;
using Syretec.Tests.Client.Commands;
using Syretec.Tests.Database;
using Xunit;

namespace Syretec.Tests.Client.Composition
{
    /// <summary>
    /// The form infos and view types in the container as the App fills it: the navigation builds
    /// every view type at once, and each reads its form info.
    /// </summary>
    [Collection(nameof(DatabaseFileCollection))]
    public sealed class FormInfoTests : IDisposable
    {
        private readonly TestClient client = new TestClient();

        public void Dispose() => client.Dispose();

        [Fact]
        public void FormInfos_HoldEveryNamedFormID()
        {
            IFormInfoDict forms = UIData.Container.GetObject<IFormInfoDict>(client.Evt);
            var missing = new[] { typeof(DocMgmtFormIDs), typeof(StandardFormIDs) }
                .SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.Static))
                .Where(f => f.IsLiteral).Select(f => (string)f.GetRawConstantValue())
                .Append("3000") // the general recycle bin
                .Where(id => !forms.ContainsID(long.Parse(id, CultureInfo.InvariantCulture)));

            Assert.Empty(missing);
        }

        /// <summary>
        /// The container builds each view type with the form infos as its only argument; their
        /// registration needs WPF, so here each registered class is built the same way.
        /// </summary>
        [Fact]
        public void ViewTypeInfos_AreAllBuiltWithTheirFormInfo()
        {
            IFormInfoDict forms = UIData.Container.GetObject<IFormInfoDict>(client.Evt);
            Type[] types;
            try { types = typeof(UIData).Assembly.GetTypes(); }
            catch (ReflectionTypeLoadException ex) { types = ex.Types; }
            types = types.Where(t => t != null && typeof(IViewTypeInfo).IsAssignableFrom(t)
                && t.IsDefined(typeof(ContainerRegistrationInfoClassAttribute), false)).ToArray();

            var viewTypes = types.Select(t => (IViewTypeInfo)Activator.CreateInstance(t, forms)).ToList();

            Assert.NotEmpty(viewTypes);
            // The navigation finds a view type by its form's ID, so no two may share one.
            Assert.Equal(viewTypes.Count, viewTypes.Select(v => v.ViewTypeID).Distinct().Count());
        }
    }
}
