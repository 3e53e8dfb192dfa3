using System;

using Syretec.General.Communication;

namespace Syretec.General.Messages {
   /// <summary>
   /// Technische Interface für die Ermittlung des Parameter-Wertes
   /// </summary>
   internal interface IUMParam {
      /// <summary>
      /// Parameter kind, used together with CreateParameterValue to transfer the parameter.
      /// </summary>
      UserMessageParameterType Type { get; }
      UserMessageParameterValue CreateParameterValue ();
      /// <summary>
      /// The translator is passed so that values can be resolved in the target language.
      /// </summary>
      Object GetValue (ITranslator translator);
   }
}
