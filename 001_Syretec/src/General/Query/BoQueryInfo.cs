/*
 * Registered as the singleton IBoQueryInfoBase, it finds the id query type for a business object
 * name among all IBoIdQueryType implementations it receives.
 */
using Syretec.General.Communication;
using Syretec.General.Exceptions;
using Syretec.Composition;
using System.Collections.Generic;
using System.Linq;

namespace Syretec.General.Query
{
    [ContainerRegistrationInfoClass]
    internal class BoQueryInfo : IBoQueryInfoBase
    {
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterSingletonWithInterface<IBoQueryInfoBase, BoQueryInfo>();
        }


        private readonly Dictionary<string, IBoIdQueryType> idQueryTypes;

        public BoQueryInfo(IEnumerable<IBoIdQueryType> idQueryTypes)
        {
            // Two types with the same BoName make ToDictionary throw ArgumentException at
            // construction.
            this.idQueryTypes = idQueryTypes.ToDictionary(t => t.BoName);
        }

        public IBoIdQueryType GetIdQueryType(string boName)
        {
            // An unknown name throws KeyNotFoundException.
            return this.idQueryTypes[boName];
        }
    }
}
