/*
 * Tests the composition container: scanning an assembly for registration methods, singleton
 * sharing across interfaces and `Lazy<T>`, and named registrations.
 * `EvaluateContainerRegistrationInfoInAssembly` should run a static method only when both the
 * method and its own class carry the marker attributes. Each such method calls `RegisteredBy.Add`,
 * which stores an instance under its own name. The first test then reads these back to see which
 * methods ran. The types after the test class are the fixtures for that scan.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Syretec.Composition;
using Syretec.General.Messages;
using Syretec.General.Trace;

using Xunit;

namespace Syretec.Tests.Composition
{
    public class ContainerTests
    {
        /// <summary>
        /// Shared by every test and passed to each `GetObject` call.
        /// </summary>
        static readonly ApplicationEvent Evt = ApplicationEventFactory.Instance.NewEvent(nameof(ContainerTests));

        [Fact]
        public void EvaluateRunsEveryMarkedMethodOfMarkedClassesOfTheOneAssembly()
        {
            var c = new UnityContainerWrapper();

            // Only this test assembly is scanned, so only the marked fixtures below can add
            // `RegisteredBy` instances.
            ContainerHelper.EvaluateContainerRegistrationInfoInAssembly(typeof(ContainerTests).Assembly, c);

            // Sorting the names makes the comparison independent of the order in which the scan
            // found the methods.
            var ran = c.GetObject<IEnumerable<RegisteredBy>>(Evt).Select(r => r.Name).OrderBy(n => n);
            // Public and private marked methods both run, as does the marked nested class.
            // `MarkedFull`'s method also runs although its parameter is `IGenericContainer`.
            // `NotMarked`, `NotMarkedClass` and `DerivedFromMarked` do not appear.
            Assert.Equal(new[] { "Marked.Nested", "Marked.Private", "Marked.Public", "MarkedFull.Register" }, ran);
            // The registrations of Syretec.General, which the test assembly references, did not run.
            Assert.Empty(c.GetObject<IEnumerable<ITranslator>>(Evt));
        }

        [Fact]
        public void SingletonWithInterfaceIsOneInstanceAlsoThroughLazy()
        {
            var c = new UnityContainerWrapper();
            c.RegisterSingletonWithInterface<IService, Service>();
            c.RegisterSingletonWithInterface<IServiceUser, ServiceUser>();

            var service = c.GetObject<IService>(Evt);

            // A second resolve returns the first instance.
            Assert.Same(service, c.GetObject<IService>(Evt));
            // The `Lazy<IService>` injected into `ServiceUser` yields that same singleton when its
            // `Value` is read.
            Assert.Same(service, c.GetObject<IServiceUser>(Evt).Service.Value);
        }

        [Fact]
        public void InterfacesForSingletonServiceTypeShareTheServiceInstance()
        {
            var c = new UnityContainerWrapper();
            c.RegisterSingletonServiceType<Service>();
            // Both interfaces are mapped onto the one `Service` registration, so resolving any of
            // the three types yields the same object.
            c.RegisterInterface4SingletonServiceType<IService, Service>();
            c.RegisterInterface4SingletonServiceType<IOtherService, Service>();

            var service = c.GetObject<Service>(Evt);

            Assert.Same(service, c.GetObject<IService>(Evt));
            Assert.Same(service, c.GetObject<IOtherService>(Evt));
        }

        [Fact]
        public void NamedRegistrationsAreFoundByTheirNames()
        {
            var c = new UnityContainerWrapper();
            // Registers the `ITranslator` that the assertions below resolve.
            Reg_GeneralStandard.Register(c);
            c.RegisterResourceManager<ResourcesA>("A");
            c.RegisterResourceManager<ResourcesB>("B");
            // The same name again replaces the registration instead of adding one.
            c.RegisterResourceManager<ResourcesB>("A");

            var translator = c.GetObject<ITranslator>(Evt);

            // `KeyA` gives null because the resource manager named `"A"` is now a `ResourcesB`, so
            // no `ResourcesA` remains. A count of 2 shows the repeated name did not add a third
            // registration.
            Assert.Equal("Text B", translator.Translate("KeyB"));
            Assert.Null(translator.Translate("KeyA"));
            Assert.Equal(2, c.GetObject<IEnumerable<IResourceManager>>(Evt).Count());
        }

        /// <summary>
        /// `Service` implements both interfaces so one instance can stand behind both.
        /// </summary>
        public interface IService { }
        public interface IOtherService { }
        public class Service : IService, IOtherService { }

        /// <summary>
        /// The dependency is `Lazy`, so the service is resolved only when `Value` is first read.
        /// </summary>
        public interface IServiceUser
        {
            Lazy<IService> Service { get; }
        }

        public class ServiceUser : IServiceUser
        {
            public ServiceUser(Lazy<IService> service) => Service = service;
            public Lazy<IService> Service { get; }
        }

        /// <summary>
        /// Returns null for every key except its own. That is how a translation missing from every
        /// resource manager comes back as null.
        /// </summary>
        public class ResourcesA : IResourceManager
        {
            public string GetString(string key) => key == "KeyA" ? "Text A" : null;
        }

        public class ResourcesB : IResourceManager
        {
            public string GetString(string key) => key == "KeyB" ? "Text B" : null;
        }
    }

    /// <summary>
    /// Records that a registration method ran. `Add` registers the instance under its name, so each
    /// method adds a separate named registration.
    /// </summary>
    public class RegisteredBy
    {
        public RegisteredBy(string name) => Name = name;
        public string Name { get; }

        public static void Add(IGenericRegistrationContainer c, string name) => c.RegisterInstance(name, new RegisteredBy(name));
    }

    [ContainerRegistrationInfoClass]
    internal class Marked
    {
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c) => RegisteredBy.Add(c, "Marked.Public");

        [ContainerRegisterMethod]
        private static void RegisterPrivate(IGenericRegistrationContainer c) => RegisteredBy.Add(c, "Marked.Private");

        /// <summary>
        /// Has the right signature but no method attribute, so the scan skips it.
        /// </summary>
        public static void NotMarked(IGenericRegistrationContainer c) => RegisteredBy.Add(c, "Marked.NotMarked");

        [ContainerRegistrationInfoClass]
        internal class Nested
        {
            [ContainerRegisterMethod]
            public static void Register(IGenericRegistrationContainer c) => RegisteredBy.Add(c, "Marked.Nested");
        }
    }

    /// <summary>
    /// Its method takes `IGenericContainer`, which the language converts to
    /// `IGenericRegistrationContainer` for `RegisteredBy.Add`. The scan still invokes it.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class MarkedFull
    {
        [ContainerRegisterMethod]
        public static void Register(IGenericContainer c) => RegisteredBy.Add(c, "MarkedFull.Register");
    }

    /// <summary>
    /// A marked method in an unmarked class is not run.
    /// </summary>
    internal class NotMarkedClass
    {
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c) => RegisteredBy.Add(c, "NotMarkedClass");
    }

    /// <summary>
    /// Carries the attribute only through its base class, which is not inherited.
    /// </summary>
    internal class DerivedFromMarked : Marked
    {
        /// <summary>
        /// Hides `Marked.Register` with `new`. Its name is absent from the expected list.
        /// </summary>
        [ContainerRegisterMethod]
        public static new void Register(IGenericRegistrationContainer c) => RegisteredBy.Add(c, "DerivedFromMarked");
    }
}
