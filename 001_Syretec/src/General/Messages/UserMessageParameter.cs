namespace Syretec.General.Messages
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;

    using Syretec.General.Communication;
    using Syretec.General.Exceptions;

    /// <summary>
    /// Stelle Platzhalter im User-Meldungstext dar. Konvertieren die übergebenen Werte in unterschiedliche Komponenten.
    /// </summary>
    [Serializable]
    public sealed class UserMessageParameter : ISerializable
    {
        /// <summary>
        /// Konvertierung für diverse Typen.
        /// </summary>
        /// <param name="parameter">Der zu konvertierenden Wert.</param>
        /// <returns>Liefert die um Komponente.</returns>
        public static implicit operator UserMessageParameter(string parameter)
        {
            // Every implicit conversion forwards to its named From method, so a caller that cannot
            // use operators gets the same result by calling that method directly.
            return FromString(parameter);
        }

        /// <summary>
        /// Konvertierung für diverse Typen.
        /// </summary>
        /// <param name="parameter">Der zu konvertierenden Wert.</param>
        /// <returns>Liefert die um Komponente.</returns>
        public static UserMessageParameter FromString(string parameter)
        {
            // A null string is passed through unchanged, because nothing here checks for it.
            return new UserMessageParameter(parameter);
        }

        /// <summary>
        /// Konvertierung für diverse Typen.
        /// </summary>
        /// <param name="parameter">Der zu konvertierenden Wert.</param>
        /// <returns>Liefert die um Komponente.</returns>
        public static implicit operator UserMessageParameter(DateTime parameter)
        {
            return FromDateTime(parameter);
        }

        /// <summary>
        /// Konvertierung für diverse Typen.
        /// </summary>
        /// <param name="parameter">Der zu konvertierenden Wert.</param>
        /// <returns>Liefert die um Komponente.</returns>
        public static UserMessageParameter FromDateTime(DateTime parameter)
        {
            return new UserMessageParameter(parameter);
        }

        /// <summary>
        /// Konvertierung für diverse Typen.
        /// </summary>
        /// <param name="parameter">Der zu konvertierenden Wert.</param>
        /// <returns>Liefert die um Komponente.</returns>
        public static implicit operator UserMessageParameter(int parameter)
        {
            return FromInt32(parameter);
        }

        /// <summary>
        /// Konvertierung für diverse Typen.
        /// </summary>
        /// <param name="parameter">Der zu konvertierenden Wert.</param>
        /// <returns>Liefert die um Komponente.</returns>
        public static UserMessageParameter FromInt32(int parameter)
        {
            return new UserMessageParameter(parameter);
        }

        /// <summary>
        /// Konvertierung für diverse Typen.
        /// </summary>
        /// <param name="parameter">Der zu konvertierenden Wert.</param>
        /// <returns>Liefert die um Komponente.</returns>
        public static implicit operator UserMessageParameter(double parameter)
        {
            return FromDouble(parameter);
        }

        /// <summary>
        /// Konvertierung für diverse Typen.
        /// </summary>
        /// <param name="parameter">Der zu konvertierenden Wert.</param>
        /// <returns>Liefert die um Komponente.</returns>
        public static UserMessageParameter FromDouble(double parameter)
        {
            return new UserMessageParameter(parameter);
        }

        /// <summary>
        /// Konvertierung für diverse Typen.
        /// </summary>
        /// <param name="parameter">Der zu konvertierenden Wert.</param>
        /// <returns>Liefert die um Komponente.</returns>
        public static implicit operator UserMessageParameter(UserMessage parameter)
        {
            return FromUserMessage(parameter);
        }

        /// <summary>
        /// Konvertierung für diverse Typen.
        /// </summary>
        /// <param name="parameter">Der zu konvertierenden Wert.</param>
        /// <returns>Liefert die um Komponente.</returns>
        public static UserMessageParameter FromUserMessage(UserMessage parameter)
        {
            return new UserMessageParameter(parameter);
        }

        /// <summary>
        /// Konvertierung für diverse Typen.
        /// </summary>
        /// <param name="parameter">Der zu konvertierenden Wert.</param>
        /// <returns>Liefert die um Komponente.</returns>
        public static implicit operator UserMessageParameter(UserMessageParameterList parameter)
        {
            return FromUserMessageParameterList(parameter);
        }

        /// <summary>
        /// Konvertierung für diverse Typen.
        /// </summary>
        /// <param name="parameter">Der zu konvertierenden Wert.</param>
        /// <returns>Liefert die um Komponente.</returns>
        public static UserMessageParameter FromUserMessageParameterList(UserMessageParameterList parameter)
        {
            return new UserMessageParameter(parameter);
        }

        /// <summary>
        /// Konvertierung für diverse Typen.
        /// </summary>
        /// <param name="parameter">Der zu konvertierenden Wert.</param>
        /// <returns>Liefert die um Komponente.</returns>
        public static implicit operator UserMessageParameter(UserMessageParameterGenericResourceKey parameter)
        {
            return FromUserMessageParameterGenericResourceKey(parameter);
        }

        /// <summary>
        /// Konvertierung für diverse Typen.
        /// </summary>
        /// <param name="parameter">Der zu konvertierenden Wert.</param>
        /// <returns>Liefert die um Komponente.</returns>
        public static UserMessageParameter FromUserMessageParameterGenericResourceKey(UserMessageParameterGenericResourceKey parameter)
        {
            return new UserMessageParameter(parameter);
        }

        /// <summary>
        /// Konvertierung für diverse Typen.
        /// </summary>
        /// <param name="parameter">Der zu konvertierenden Wert.</param>
        /// <returns>Liefert die um Komponente.</returns>
        public static implicit operator UserMessageParameter(UserMessageParameterValue parameter)
        {
            return FromUserMessageParameterValue(parameter);
        }

        /// <summary>
        /// Konvertierung für diverse Typen.
        /// </summary>
        /// <param name="parameter">Der zu konvertierenden Wert.</param>
        /// <returns>Liefert die um Komponente.</returns>
        public static UserMessageParameter FromUserMessageParameterValue(UserMessageParameterValue parameter)
        {
            // This is the only factory that goes through CreateFromValue, so a null value throws
            // ArgumentNullException instead of being wrapped.
            return CreateFromValue(parameter);
        }

        /// <summary>
        /// Erzeuge eine Instanz <see cref="UserMessageParameter"/> von einer existierenden Instanz.
        /// </summary>
        /// <param name="parameter">Die zu kopierende Instanz.</param>
        /// <returns>Liefert eine neue Instanz, generiert von der existierenden Instanz.</returns>
        public static UserMessageParameter CreateFromValue([SuppressMessage("SonarLint.CodeSmell" , "S4487:Unread \"private\" fields should be removed" , Justification = "Is it really read?")] IUserMessageParameterValue parameter)
        {
            // Null is rejected here because the switch below reads ParameterType.
            if (parameter == null)
            {
                throw new ArgumentNullException(nameof(parameter));
            }

            // Each case wraps the value in the matching parameter class. A new
            // UserMessageParameterType needs a case here, or it reaches the default branch and
            // throws.
            switch (parameter.ParameterType)
            {
                case UserMessageParameterType.String:
                    return new UserMessageParameter(new UMParamString(parameter));

                case UserMessageParameterType.DateTime:
                    return new UserMessageParameter(new UMParamDateTime(parameter));

                case UserMessageParameterType.Int32:
                    return new UserMessageParameter(new UMParamInt(parameter));

                case UserMessageParameterType.UserMessage:
                    return new UserMessageParameter(new UMParamUserMessage(parameter));

                case UserMessageParameterType.List:
                    return new UserMessageParameter(new UMParamList(parameter));

                case UserMessageParameterType.GenericResourceKey:
                    return new UserMessageParameter(new UMParamGenericResourceKey(parameter));

                case UserMessageParameterType.Double:
                    return new UserMessageParameter(new UMParamDouble(parameter));

                default:
                    // An unknown type raises a traced error exception and is never silently
                    // ignored.
                    throw ExceptionHelper.CreateErrorException(Tracer.Instance, System.Reflection.MethodBase.GetCurrentMethod(), "Unbehandelter parameter type {0}", parameter.ParameterType);
            }
        }

        /// <summary>
        /// This key is shared by GetObjectData and the deserialization constructor, so both must
        /// use the same name.
        /// </summary>
        private const string ParameterValueName = "ParameterValue";

        [SuppressMessage("SonarLint.CodeSmell" , "S4487:Unread \"private\" fields should be removed" , Justification = "Is it really read?")]
        private readonly IUMParam parameter;

        /// <summary>
        /// Deserialization reads back the UserMessageParameterValue written by GetObjectData and
        /// rebuilds the wrapper through the explicit conversion chain. The state travels as a
        /// value, not as the IUMParam instance itself.
        /// </summary>
        private UserMessageParameter(SerializationInfo info, StreamingContext context)
            : this((UserMessageParameter)(UserMessageParameterValue)info.GetValue(ParameterValueName, typeof(UserMessageParameterValue)))
        {
        }

        private UserMessageParameter(IUMParam parameter)
        {
            // The wrapper holds no other state, so every instance member delegates to this field.
            this.parameter = parameter;
        }

        /// <summary>
        /// Erzeuge eine Instanz <see cref="UserMessageParameter"/> von einer existierenden Instanz.
        /// </summary>
        /// <param name="ump">Die zu kopierende Instanz.</param>
        public UserMessageParameter(UserMessageParameter ump)
            : this(ump?.parameter)
        {
        }

        /// <summary>
        /// Erzeugt eine Instanz stellt einen Platzhalter im UserMessage-Text dar.
        /// </summary>
        /// <param name="parameter">Der Parameter der formatiert dargestellt wird.</param>
        public UserMessageParameter(string parameter)
            : this(new UMParamString(parameter))
        {
        }

        /// <summary>
        /// Erzeugt eine Instanz stellt einen Platzhalter im UserMessage-Text dar.
        /// </summary>
        /// <param name="parameter">Der Parameter der formatiert dargestellt wird.</param>
        public UserMessageParameter(DateTime parameter)
            : this(new UMParamDateTime(parameter))
        {
        }

        /// <summary>
        /// Erzeugt eine Instanz stellt einen Platzhalter im UserMessage-Text dar.
        /// </summary>
        /// <param name="parameter">Der Parameter der formatiert dargestellt wird.</param>
        public UserMessageParameter(int parameter)
            : this(new UMParamInt(parameter))
        {
        }

        /// <summary>
        /// Erzeugt eine Instanz stellt einen Platzhalter im UserMessage-Text dar.
        /// </summary>
        /// <param name="parameter">Der Parameter der formatiert dargestellt wird.</param>
        public UserMessageParameter(double parameter)
            : this(new UMParamDouble(parameter))
        {
        }

        /// <summary>
        /// Erzeugt eine Instanz stellt einen Platzhalter im UserMessage-Text dar.
        /// </summary>
        /// <param name="parameter">Der Parameter der formatiert dargestellt wird.</param>
        public UserMessageParameter(UserMessage parameter)
            : this(new UMParamUserMessage(parameter))
        {
        }

        /// <summary>
        /// Erzeugt eine Instanz stellt einen Platzhalter im UserMessage-Text dar.
        /// </summary>
        /// <param name="parameter">Der Parameter der formatiert dargestellt wird.</param>
        public UserMessageParameter(UserMessageParameterList parameter)
            : this(new UMParamList(parameter))
        {
        }

        /// <summary>
        /// Erzeugt eine Instanz stellt einen Platzhalter im UserMessage-Text dar.
        /// </summary>
        /// <param name="parameter">Der Parameter der formatiert dargestellt wird.</param>
        public UserMessageParameter(UserMessageParameterGenericResourceKey parameter)
            : this(new UMParamGenericResourceKey(parameter?.Key))
        {
        }

        /// <summary>
        /// Liefert den Werte abhängig vom Wert des Wertes.
        /// </summary>
        /// <param name="translator">Wenn der Sprachen Schlüssel anzugeben ist von Belang.</param>
        /// <returns>Liefert der Wert.</returns>
        public object GetValue(ITranslator translator = null)
        {
            // The translator is optional and is passed straight to the wrapped parameter, which
            // decides whether it needs one.
            return this.parameter.GetValue(translator);
        }

        /// <summary>
        /// Generieren den <see cref="UserMessageParameterValue"/>.
        /// </summary>
        /// <returns>Liefert der ordnungsgemäße Instanz.</returns>
        public UserMessageParameterValue CreateParameterValue()
        {
            // GetObjectData relies on this, so the output must stay readable by CreateFromValue.
            return this.parameter.CreateParameterValue();
        }

        /// <inheritdoc />
        public override string ToString()
        {
            // This returns the default type name and does not render the placeholder value.
            return base.ToString();
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Only the value form is stored, which keeps the serialized data independent of the
            // IUMParam implementation.
            info.AddValue(ParameterValueName, this.CreateParameterValue());
        }
    }
}
