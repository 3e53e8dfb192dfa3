using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Syretec.Composition;

namespace Syretec.General.UAC.Modules
{

    /// <summary>
    /// Implementation of the <see cref="IUACModuleInfoDict"/> interface.
    /// </summary>
    [ContainerRegistrationInfoClassAttribute]
    internal class ModuleInfoDict : IUACModuleInfoDict
    {
        private readonly Dictionary<string, IUACModuleInfo> modules;

        [ContainerRegisterMethodAttribute]
        public static void Register(IGenericRegistrationContainer c)
            => c.RegisterSingletonWithInterface<IUACModuleInfoDict, ModuleInfoDict>();

        /// <summary>
        /// ToDictionary throws when two modules report the same ID. The module id must therefore be
        /// unique across every registered module.
        /// </summary>
        public ModuleInfoDict(IEnumerable<IUACModuleInfo> modules)
        {
            this.modules = modules.ToDictionary(m => m.ID);
        }

        /// <summary>
        ///  Gets the <see cref="IUACModuleInfo"/> with the given <paramref name="id"/>
        /// </summary>
        /// <param name="id">Id of the <see cref="IUACModuleInfo"/></param>
        /// <returns>Coresponding <see cref="IUACModuleInfo"/></returns>
        public IUACModuleInfo this[string id] => this.modules[id];

        /// <summary>
        ///  Gets all module ids
        /// </summary>
        public IEnumerable<string> IDs => this.modules.Keys;

        /// <summary>
        ///  Gets all module infos
        /// </summary>
        public IEnumerable<IUACModuleInfo> ModuleInfos => this.modules.Values;

        /// <summary>
        /// Gets the amount of module in this container
        /// </summary>
        public int Count => this.modules.Count;

        /// <summary>
        /// Determines whether this container contains the module with the specified <paramref name="key"/>
        /// </summary>
        /// <param name="key">Id of the module to search for</param>
        /// <returns>True when found, otherwise false</returns>
        public bool ContainsID(string key)
            => this.modules.ContainsKey(key);

        public IEnumerator<KeyValuePair<string, IUACModuleInfo>> GetEnumerator()
            => this.modules.GetEnumerator();

        public bool TryGetValue(string key, out IUACModuleInfo value)
            => this.modules.TryGetValue(key, out value);

        IEnumerator IEnumerable.GetEnumerator()
            => this.modules.GetEnumerator();
    }
}
