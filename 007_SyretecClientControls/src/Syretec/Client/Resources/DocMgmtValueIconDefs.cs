/*
 * Holds fixed icon definitions for values such as sender and receiver, each built once from 16 and
 * a StandardIconKeys key.
 */
using Syretec.Client.View;

namespace Syretec.Client.Resources
{
    static public class DocMgmtValueIconDefs
    {
        static public IIconDefinition Receiver { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.ReceiveMail));

        static public IIconDefinition Sender { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.SendMail));

        static public IIconDefinition Other { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Misc));

        /// <summary>
        /// Each read returns this same stored instance, never a new one.
        /// </summary>
        static public IIconDefinition HasConfiguration { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Evaluate));
    }
}
