/*
 * Wraps each kind of user message parameter in a typed object: date, number, string, resource key,
 * list and nested message. Each object can render itself for display and convert to and from the
 * transport value types of the communication layer. Each class has a constructor taking the raw
 * value and a constructor that rebuilds it from an IUserMessageParameterValue.
 * CreateParameterValue converts in the reverse direction. GetValue produces the argument that
 * UserMessage passes to String.Format. List and nested-message parameters recurse through their
 * elements in both directions.
 */
using System;
using System.Globalization;
using System.Linq;
using Syretec.General.Communication;

namespace Syretec.General.Messages
{
    /// <summary>
    /// Holds the parameter kind and the raw value. By default GetValue returns the raw value
    /// unchanged and ignores the translator, leaving culture formatting to the caller's
    /// String.Format.
    /// </summary>
    internal abstract class UMParamBase<ParameterType> : IUMParam
    {
        private readonly UserMessageParameterType type;
        private readonly ParameterType parameter;

        public UMParamBase(UserMessageParameterType type, ParameterType parameter)
        {
            this.type = type;
            this.parameter = parameter;
        }

        protected ParameterType Parameter { get => this.parameter; }


        public UserMessageParameterType Type { get => this.type; }

        public virtual object GetValue(ITranslator translator)
        {
            return this.parameter;
        }

        public abstract UserMessageParameterValue CreateParameterValue();

        public override string ToString()
        {
            return Parameter.ToString();
        }
    }

    internal class UMParamDateTime : UMParamBase<DateTime>
    {
        public UMParamDateTime(DateTime parameter)
            : base(UserMessageParameterType.DateTime, parameter)
        {
        }

        public UMParamDateTime(IUserMessageParameterValue parameterValue)
            : this (parameterValue.DateTimeParameter.Value)
        {
        }

        public override UserMessageParameterValue CreateParameterValue()
        {
            return UserMessageParameterValue.CreateFromDateTime(this.Parameter);
        }
    }

    internal class UMParamDouble : UMParamBase<double>
    {
        public UMParamDouble(double parameter)
            : base(UserMessageParameterType.Double, parameter)
        {
        }

        public UMParamDouble(IUserMessageParameterValue parameter)
            : this(parameter.DoubleParameter.Value)
        {
        }

        public override UserMessageParameterValue CreateParameterValue()
        {
            return UserMessageParameterValue.CreateFromDouble(this.Parameter);
        }
    }

    internal class UMParamGenericResourceKey : UMParamBase<string>
    {
        public UMParamGenericResourceKey(string parameter)
            : base(UserMessageParameterType.GenericResourceKey, parameter)
        {
        }

        public UMParamGenericResourceKey(IUserMessageParameterValue value)
            : this (value.StringParameter)
        {
        }

        public override UserMessageParameterValue CreateParameterValue()
        {
            return UserMessageParameterValue.CreateFromGenericResourceKey(this.Parameter);
        }

        /// <summary>
        /// A resource key renders as its translated text. It is null when no translator is given,
        /// and also null when Translator finds the key in no resource manager; String.Format then
        /// shows an empty placeholder.
        /// </summary>
        public override object GetValue(ITranslator translator)
        {
            if (translator == null)
            {
                return null;
            }

            return translator.Translate(this.Parameter);
        }
    }

    internal class UMParamInt : UMParamBase<int>
    {
        public UMParamInt(int parameter)
            : base(UserMessageParameterType.Int, parameter)
        {
        }

        public UMParamInt(IUserMessageParameterValue parameter) 
            : this (parameter.IntParameter.Value)
        {
        }

        public override UserMessageParameterValue CreateParameterValue()
        {
            return UserMessageParameterValue.CreateFromInt(this.Parameter);
        }
    }

    internal class UMParamList : UMParamBase<UserMessageParameterList>
    {
        public UMParamList(UserMessageParameterList parameter)
            : base(UserMessageParameterType.List, parameter)
        {
        }


        /// <summary>
        /// Each transport element is turned back into a UserMessageParameter, keeping the separator
        /// and element format of the transport list.
        /// </summary>
        public UMParamList(IUserMessageParameterValue parameterValue)
            : this
                  (
                new UserMessageParameterList
                (
                    parameterValue.ListParameter.List.Select(p => UserMessageParameter.CreateFromValue(p)),
                    parameterValue.ListParameter.Separator,
                    parameterValue.ListParameter.ElementFormat
                )
                  )
        {
        }

        public override UserMessageParameterValue CreateParameterValue()
        {
            return UserMessageParameterValue.CreateFromList
                (
                    new UserMessageParameterListValue
                        (
                            this.Parameter.List.Select(p => p.CreateParameterValue()).ToList(),
                            this.Parameter.Separator,
                            this.Parameter.ElementFormat
                        )
                );
        }

        /// <summary>
        /// Each element's value is formatted with ElementFormatter under the invariant culture, and
        /// the results are joined with Separator. For example, a formatter of "[{0}]" with
        /// separator ", " over the values 1 and 2 gives "[1], [2]".
        /// </summary>
        public override object GetValue(ITranslator translator)
        {
            return String.Join(this.Parameter.Separator, this.Parameter.List.Select(p => String.Format(CultureInfo.InvariantCulture, this.Parameter.ElementFormatter, p.GetValue(translator))).ToArray());
        }
    }

    internal class UMParamString : UMParamBase<string>
    {
        public UMParamString(string parameter)
            : base(UserMessageParameterType.String, parameter)
        {
        }

        public UMParamString(IUserMessageParameterValue parameterValue)
            : this (parameterValue.StringParameter)
        {
        }

        public override UserMessageParameterValue CreateParameterValue()
        {
            return UserMessageParameterValue.CreateFromString(this.Parameter);
        }
    }

    internal class UMParamUserMessage : UMParamBase<UserMessage>
    {
        public UMParamUserMessage(UserMessage parameter)
            : base(UserMessageParameterType.UserMessage, parameter)
        {
        }

        /// <summary>
        /// The nested message is rebuilt as a GenericUserMessage from its format key and converted
        /// parameters, so its original message class is not restored, only its key and arguments.
        /// </summary>
        public UMParamUserMessage(IUserMessageParameterValue parameterValue)
            : this (new GenericUserMessage(parameterValue.UserMessageParameter.FormatKey, parameterValue.UserMessageParameter.Parameters.Select(c => UserMessageParameter.CreateFromValue(c)).ToArray()))
        {
        }

        public override UserMessageParameterValue CreateParameterValue()
        {
            // Converts the nested message's parameters the same way, so lists and messages inside
            // it are converted as well.
            return UserMessageParameterValue.CreateFromUserMessage
                (
                    new UserMessageValue
                        (
                            this.Parameter.FormatKey,
                            this.Parameter.Parameters.Select(p => p.CreateParameterValue())
                        )
                );
        }

        /// <summary>
        /// A nested message renders as its full text, produced with the same translator as the
        /// outer message.
        /// </summary>
        public override object GetValue(ITranslator translator)
        {
            return this.Parameter.GetMessageText(translator);
        }
    }
}
