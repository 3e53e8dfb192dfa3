/*
 * Wraps one key-word ID so that lists can refer to existing key words.
 */
namespace Syretec.General.Communication
{
    public class KeyWordRefData : IKeyWordRefData
    {
        public KeyWordRefData(long keyWordID)
        {
            KeyWordID = keyWordID;
        }

        public long KeyWordID { get; }
    }
}
