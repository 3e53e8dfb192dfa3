using System;
using System.Reflection;

namespace Syretec.General.Trace
{
    /// <summary>
    ///   Identifies a type and method name (optional).
    /// </summary>

    public class TraceMethodRef
    {
        /// <summary>
        ///   Placeholder if the method name is unknown.
        /// </summary>
        public const string NO_METHOD_NAME = "NO-NAME";

        /// <summary>
        ///   Placeholder if the ID of the class is not known.
        /// </summary>
        public const string NO_ID = "NO-ID";

        /// <summary>
        /// All four fields are set once in the main constructor, and the overloads only forward to
        /// it.
        /// </summary>
        readonly string instanceTypeName;
        readonly string instanceId;
        readonly string methodTypeName;
        readonly string methodName;

        /// <summary>
        ///   Initialises an instance of the class with given values.
        /// </summary>
        /// <param name="instance">The instance of the class, may be <see langword="null" />.</param>
        /// <param name="type">The type of interest. May not be <see langword="null" />.</param>
        /// <param name="methodName">The method of interest.</param>

        public TraceMethodRef(object instance, Type type, string methodName)
        {
            // The MethodBase overloads pass method?.DeclaringType, so a null method reaches this
            // check and throws, rather than yielding NO_METHOD_NAME as their documentation says.
            if (type == null)
                throw new ArgumentNullException(nameof(type));

            this.methodTypeName = type.Name;
            // A null or empty name becomes NO_METHOD_NAME, so MethodName is never null or empty.
            this.methodName = string.IsNullOrEmpty(methodName) ? NO_METHOD_NAME : methodName;

            if (instance != null)
            {
                // The runtime type of the instance is used, so for a subclass it can differ from
                // the declaring type in methodTypeName.
                this.instanceTypeName = instance.GetType().Name;
            }
            else
            {
                this.instanceTypeName = methodTypeName;
            }

            // Only instances implementing ITraceableObject supply an ID; a null instance or any
            // other object gets NO_ID.
            if (instance is ITraceableObject traceable)
            {
                this.instanceId = traceable.TraceObjectID;
            }
            else
            {
                this.instanceId = NO_ID;
            }
        }

        /// <summary>
        ///   Initialises an instance of the class with <see langword="null" /> method name as <see cref="NO_METHOD_NAME" />, a <see langword="null" /> instance, and other values given.
        /// </summary>
        /// <param name="type">The type of interest. May not be <see langword="null" />.</param>

        public TraceMethodRef(Type type)
           : this(null, type, null)
        {
            /* Nothing to do. */
        }

        /// <summary>
        ///   Initialises an instance of the class with <see langword="null" /> method name as <see cref="NO_METHOD_NAME" />, and other values given.
        /// </summary>
        /// <param name="instance">The instance of the class, may be <see langword="null" />.</param>
        /// <param name="type">The type of interest. May not be <see langword="null" />.</param>

        public TraceMethodRef(object instance, Type type)
           : this(instance, type, null)
        {
            /* Nothing to do. */
        }

        /// <summary>
        ///   Initialises an instance of the class with a <see langword="null" /> instance, and given values.
        /// </summary>
        /// <param name="type">The type of interest. May not be <see langword="null" />.</param>
        /// <param name="methodName">The method of interest. May be <see langword="null" /> or empty in which case it is set to <see cref="NO_METHOD_NAME" />.</param>

        public TraceMethodRef(Type type, string methodName)
           : this(null, type, methodName)
        {
            /* Nothing to do. */
        }

        /// <summary>
        ///   Initialises an instance of the class with <see cref="TraceableObject" />/<see cref="ApplicationEvent" />/<see cref="TraceableApplicationEvent" />, a <see cref="MethodBase" />, and a <see langword="null" /> instance.
        /// </summary>
        /// <param name="instance">
        ///   The <see cref="TraceableObject" />/<see cref="ApplicationEvent" />/<see cref="TraceableApplicationEvent" />.
        ///   <see langword="null" /> <see cref="TraceableObject" />/<see cref="ApplicationEvent" />/<see cref="TraceableApplicationEvent" /> is revealed as <see cref="NO_ID" />.
        /// </param>
        /// <param name="method">
        ///   The <see cref="MethodBase" />. <see langword="null" /> <see cref="MethodBase" /> is revealed as <see cref="NO_METHOD_NAME" />.
        /// </param>

        public TraceMethodRef(object instance, MethodBase method)
           : this(instance, method?.DeclaringType, method?.Name)
        {
            /* Nothing to do. */
        }

        /// <summary>
        ///   Initialises an instance of the class with a the <see cref="DeclaringType" /> and the <see cref="Name" /> of  <see cref="MethodBase" />.
        /// </summary>
        /// <param name="method">
        ///   The <see cref="MethodBase" />. <see langword="null" /> <see cref="MethodBase" /> is revealed as <see cref="NO_METHOD_NAME" />.
        /// </param>

        public TraceMethodRef(MethodBase method)
           : this(null, method?.DeclaringType, method?.Name)
        {
            /* Nothing to do. */
        }

        /// <summary>
        ///   Gets the type of the instance on which we are reporting this method.
        /// </summary>
        /// <value>The name of the type.</value>

        public string InstanceTypeName => instanceTypeName;

        /// <summary>
        ///   Gets the ID of the instance on which we are  on which we are reporting this method.
        /// </summary>
        /// <value>
        ///   The string version of the ID of this methodRef instance.
        /// </value>

        public string InstanceID => instanceId;

        /// <summary>
        ///   Gets the type containing the method of interest.
        /// </summary>
        /// <value>The name of the type.</value>

        public string MethodTypeName => methodTypeName;

        /// <summary>
        ///   Gets the name of the method of interest.
        /// </summary>
        /// <value>The name of the method of interest.</value>

        public string MethodName => methodName;
    }
}
