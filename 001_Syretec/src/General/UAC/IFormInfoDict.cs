/*
 * Read-only lookup of form infos keyed by a long ID, with a second indexer that takes a string ID.
 */
using System;
using System.Collections.Generic;

namespace Syretec.General.UAC {
    public interface IFormInfoDict : IEnumerable<KeyValuePair<long, IFormInfo>> {
        IFormInfo this [String id] { get; }
        IFormInfo this [long id] { get; }
        IEnumerable<long> IDs { get; }
        IEnumerable<IFormInfo> FormInfos { get; }
        Int32 Count { get; }
        bool ContainsID (long key);
        bool TryGetValue (long key, out IFormInfo value);
    }
}
