using Syretec.Composition;

using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Syretec.General.UAC.Groups
{
    /// <summary>
    /// Singleton lookup of all registered group infos by group id.
    /// </summary>
    [ContainerRegistrationInfoClassAttribute]
    internal class GroupInfoDict : IUACGroupInfoDict
    {
        private readonly Dictionary<string, IUACGroupInfo> modules;

        [ContainerRegisterMethodAttribute]
        public static void Register(IGenericRegistrationContainer c)
            => c.RegisterSingletonWithInterface<IUACGroupInfoDict, GroupInfoDict>();

        /// <summary>
        /// ToDictionary throws when two groups share an ID. The field keeps the name "modules" even
        /// though it holds group infos.
        /// </summary>
        public GroupInfoDict(IEnumerable<IUACGroupInfo> modules)
        {
            this.modules = modules.ToDictionary(m => m.ID);
        }

        /// <summary>
        ///  Gets the <see cref="IUACGroupInfo"/> with the given <paramref name="id"/>
        /// </summary>
        /// <param name="id">Id of the <see cref="IUACGroupInfo"/></param>
        /// <returns>Coresponding <see cref="IUACGroupInfo"/></returns>
        public IUACGroupInfo this[string id] => this.modules[id];

        /// <summary>
        ///  Gets all group ids
        /// </summary>
        public IEnumerable<string> IDs => this.modules.Keys;

        /// <summary>
        ///  Gets all group infos
        /// </summary>
        public IEnumerable<IUACGroupInfo> ModuleInfos => this.modules.Values;

        /// <summary>
        /// Gets the amount of group infos in this container
        /// </summary>
        public int Count => this.modules.Count;

        /// <summary>
        /// Determines whether this container contains the group info with the specified <paramref name="key"/>
        /// </summary>
        /// <param name="key">Id of the group info to search for</param>
        /// <returns>True when found, otherwise false</returns>
        public bool ContainsID(string key)
            => this.modules.ContainsKey(key);

        public IEnumerator<KeyValuePair<string, IUACGroupInfo>> GetEnumerator()
            => this.modules.GetEnumerator();

        public bool TryGetValue(string key, out IUACGroupInfo value)
            => this.modules.TryGetValue(key, out value);

        IEnumerator IEnumerable.GetEnumerator()
            => this.modules.GetEnumerator();
    }
}
