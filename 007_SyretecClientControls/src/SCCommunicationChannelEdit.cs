/*
 * Base control for editing a communication channel, with four template parts: a relation-type
 * combo, a channel-type combo, a name box and a definition box. SCOnApplyTemplate fetches each
 * part and hands it to an empty virtual bind hook, then binds SCChannelType to this control at the
 * path from SCGetCommunicationChannelTypePath. Subclasses supply the channel view model, the path
 * and the hook bodies. When the bound type changes and the channel's name is empty, the name is
 * filled with the translated name of the new type.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Syretec.Client;
using Syretec.Client.Controls;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.General.Communication;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    public class SCCommunicationChannelEdit : Control
    {
        private static readonly System.Type ThisClass = typeof(SCCommunicationChannelEdit);

        /// <summary>
        /// Its value comes only from the self-binding made at the end of SCOnApplyTemplate. Each
        /// change is routed into OnSCChannelTypeChanged.
        /// </summary>
        public static readonly DependencyProperty SCChannelTypeProperty = DependencyProperty.Register("SCChannelType", typeof(CommunicationChannelType),
                                                                                                                    ThisClass,
                                                                                                                    new FrameworkPropertyMetadata
                                                                                                                    {
                                                                                                                        PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<SCCommunicationChannelEdit, CommunicationChannelType>(sender, args,
                                                                                                                                            delegate (SCCommunicationChannelEdit c, ApplicationEvent evt, CommunicationChannelType oldVal, CommunicationChannelType newVal)
                                                                                                                                            {
                                                                                                                                                c.OnSCChannelTypeChanged(evt, oldVal, newVal);
                                                                                                                                            })
                                                                                                                    });

        public const string PART_ComboRelationType = "PART_ComboRelationType";
        public const string PART_ComboChannelType = "PART_ComboChannelType";
        public const string PART_TxtName = "PART_TxtName";
        public const string PART_TxtDefinition = "PART_TxtDefinition";

        static SCCommunicationChannelEdit()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
            SCControl.DisableErrorTemplate(ThisClass);
        }

        public CommunicationChannelType SCChannelType
        {
            get => (CommunicationChannelType)GetValue(SCChannelTypeProperty);
        }

        /// <summary>
        /// Returns null here, so the base class never fills in a name. OnSCChannelTypeChanged calls
        /// this up to three times and expects the same channel each time.
        /// </summary>
        protected virtual ICommunicationChannelViewModel SCGetCommunicationChannel ()
        {
            return null;
        }

        /// <summary>
        /// Only an empty or null name is replaced, so a name the user has already entered survives
        /// a type change. For example, with Name empty, choosing a new type sets Name to that
        /// type's translated descriptor name; with Name set, Name is left unchanged.
        /// </summary>
        protected virtual void OnSCChannelTypeChanged(ApplicationEvent evt, CommunicationChannelType oldChannel, CommunicationChannelType newChannel)
        {
            if (this.SCGetCommunicationChannel () != null)
            {
                // The default name is looked up in CommunicationChannelTypeMap by the new type and
                // translated with UIData.Translator.
                string defaultName = CommunicationChannelTypeMap.Instance.GetDescriptorByValue(newChannel).Name.GetMessageText(UIData.Translator);

                if (string.IsNullOrEmpty(this.SCGetCommunicationChannel ().Name))
                {
                    this.SCGetCommunicationChannel ().Name = defaultName;
                }

            }


        }

        /// <summary>
        /// Empty hooks, one per template part. A part missing from the template arrives here as
        /// null, because the cast of a null GetTemplateChild result is null.
        /// </summary>
        protected virtual void SCBindComboRelationType(ApplicationEvent evt, SCEntityComboBoxContainer comboRelationType)
        {
        }
        protected virtual void SCBindComboType(ApplicationEvent evt, SCCommunicationChannelTypeComboBox comboType)
        {
        }
        protected virtual void SCBindTextBoxName(ApplicationEvent evt, SCTextBox txtName)
        {
        }
        protected virtual void SCBindTextBoxDefinition(ApplicationEvent evt, SCTextBox txtDefinition)
        {
        }

        /// <summary>
        /// The empty default path binds SCChannelType to this control itself, so subclasses
        /// override it to point at the channel's type.
        /// </summary>
        protected virtual string SCGetCommunicationChannelTypePath()
        {
            return string.Empty;
        }

        protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
        {
            base.OnApplyTemplate();

            SCEntityComboBoxContainer comboRelationType = (SCEntityComboBoxContainer)base.GetTemplateChild(PART_ComboRelationType);
            this.SCBindComboRelationType(evt, comboRelationType);

            SCCommunicationChannelTypeComboBox comboType = (SCCommunicationChannelTypeComboBox)base.GetTemplateChild( PART_ComboChannelType);
            this.SCBindComboType(evt, comboType);

            SCTextBox txtName = (SCTextBox)base.GetTemplateChild(PART_TxtName);
            this.SCBindTextBoxName(evt, txtName);

            SCTextBox txtDefinition = (SCTextBox)base.GetTemplateChild(PART_TxtDefinition);
            this.SCBindTextBoxDefinition(evt, txtDefinition);

            // Source and target are both this control. The binding is made after the part hooks
            // have run.
            SCControl.SetBinding(this, SCChannelTypeProperty, this, this.SCGetCommunicationChannelTypePath());
        }
        /// <summary>
        /// Sealed so that template application always runs through SCControl.OnApplyTemplate, which
        /// is given SCOnApplyTemplate to run.
        /// </summary>
        public sealed override void OnApplyTemplate()
        {
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, this.SCOnApplyTemplate);

        }
    }
}
