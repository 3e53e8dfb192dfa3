using Syretec.Composition;

using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Syretec.General.UAC.Forms
{

    /// <summary>
    /// Singleton lookup of all form infos keyed by numeric id.
    /// </summary>
    [ContainerRegistrationInfoClassAttribute]
    internal class FormInfoDict : IFormInfoDict
    {
        internal readonly Dictionary<long, IFormInfo> formInfoDict;

        [ContainerRegisterMethodAttribute]
        public static void Register(IGenericRegistrationContainer c)
            => c.RegisterSingletonWithInterface<IFormInfoDict, FormInfoDict>();

        /// <summary>
        /// ToDictionary throws on duplicate form ids, so each form's ID must be unique.
        /// </summary>
        public FormInfoDict(IEnumerable<IFormInfo> formInfos)
        {
            this.formInfoDict = formInfos.ToDictionary(k => k.ID);
        }

        /// <summary>
        ///  Gets the <see cref="IFormInfo"/> with the given <paramref name="id"/>
        /// </summary>
        /// <param name="id">Id of the <see cref="IFormInfo"/></param>
        /// <returns>Coresponding <see cref="IFormInfo"/></returns>
        public IFormInfo this[long id] => this.formInfoDict[id];

        /// <summary>
        ///  Gets the <see cref="IFormInfo"/> with the given <paramref name="id"/>
        /// </summary>
        /// <param name="id">Id of the <see cref="IFormInfo"/></param>
        /// <returns>Coresponding <see cref="IFormInfo"/></returns>
        public IFormInfo this[string id] => this[long.Parse(id, System.Globalization.CultureInfo.InvariantCulture)];

        /// <summary>
        ///  Gets all form ids
        /// </summary>
        public IEnumerable<long> IDs => this.formInfoDict.Keys;

        /// <summary>
        ///  Gets all form infos
        /// </summary>
        public IEnumerable<IFormInfo> FormInfos => this.formInfoDict.Values;

        /// <summary>
        /// Gets the amount of form infos in this container
        /// </summary>
        public int Count => this.formInfoDict.Count;

        /// <summary>
        /// Determines whether this container contains the form info with the specified <paramref name="key"/>
        /// </summary>
        /// <param name="key">Id of the form info to search for</param>
        /// <returns>True when found, otherwise false</returns>
        public bool ContainsID(long key)
            => this.formInfoDict.ContainsKey(key);

        public IEnumerator<KeyValuePair<long, IFormInfo>> GetEnumerator()
            => this.formInfoDict.GetEnumerator();

        public bool TryGetValue(long key, out IFormInfo value)
            => this.formInfoDict.TryGetValue(key, out value);

        IEnumerator IEnumerable.GetEnumerator()
            => this.formInfoDict.GetEnumerator();
    }
}
