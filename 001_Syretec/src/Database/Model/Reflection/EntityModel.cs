/*
 * Lazily built registry of entity infos keyed by EntityName. Derived classes supply the entries by
 * overriding GetTypeList, and the dictionary is built on the first GetEntityInfo call.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Syretec.Database.Model.Reflection
{
    public class EntityModel : IEntityModel
    {
        public EntityModel()
        {
            isInitialized = false;
        }
        protected bool IsInitialized
        {
            get {return isInitialized;}
        }

        protected virtual List<IEntityInfo> GetTypeList()
        {
            return new List<IEntityInfo>();
        }

        protected void Init()
        {
            if(types == null)
                types = GetTypeList().ToDictionary(c => c.EntityName);
            isInitialized = true;
        }
        private bool isInitialized;
        private Dictionary<string,IEntityInfo> types;

        public IEntityInfo GetEntityInfo(string entityName)
        {
            if (!IsInitialized)
                Init();
            // An unknown entity name throws KeyNotFoundException.
            return types[entityName];
        }
        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture,"{0}",GetType().FullName);
        }
    }
}
