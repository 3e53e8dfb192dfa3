/*
 * Registered as the singleton IResourceInfo, this pairs each static ComponentResourceKey property
 * of StandardBrushKeys with its brush from this assembly's Themes/generic.xaml.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Reflection;
using Syretec.Composition;

namespace Syretec.Client.Resources {
    [ContainerRegistrationInfoClass]
    class ResourceInfo : IResourceInfo {
        private readonly IEnumerable<BrushResourceInfo> brushResourceInfos;

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c) {
            c.RegisterSingletonWithInterface<IResourceInfo, ResourceInfo>();
        }

        public ResourceInfo() {
            // The path uses this assembly's full name, so generic.xaml is loaded from this
            // assembly.
            var pathToDict = "/" + typeof(ResourceInfo).Assembly.FullName + ";component/Themes/generic.xaml";
            var standardControlsDict = new ResourceDictionary { Source = new System.Uri(pathToDict, System.UriKind.RelativeOrAbsolute) };
            // The query is deferred, so each enumeration of BrushResourceInfos reruns the
            // reflection and creates new BrushResourceInfo objects.
            this.brushResourceInfos = typeof(StandardBrushKeys).GetProperties()
                .Where((PropertyInfo p) => {
                    return p.GetMethod.IsStatic && p.PropertyType.Equals(typeof(ComponentResourceKey));
                })
                .Select(p => p.GetMethod.Invoke(null, null))
                .OfType<ComponentResourceKey>()
                .Select((ComponentResourceKey c) => new BrushResourceInfo(c, standardControlsDict.Contains(c) ? standardControlsDict[c] as Brush ?? Brushes.Transparent : Brushes.Transparent));
        }
        public IEnumerable<IBrushResourceInfo> BrushResourceInfos => this.brushResourceInfos;
    }
}
