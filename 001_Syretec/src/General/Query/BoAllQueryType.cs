using Syretec.General.Communication;
using Syretec.General.Data;

namespace Syretec.General.Query
{
    /// <summary>
    /// Query bzw Query Type die alle Objecte eines BO Types liefert
    /// </summary>
    public abstract class BoAllQueryType<TBo> : BoListQueryType<TBo, NoData> where TBo : class, IBusinessObject
    {
        /// <summary>
        /// The query name is fixed to "All". NoData is the parameter because this query takes no
        /// input.
        /// </summary>
        protected BoAllQueryType(string boName) 
            : base (boName, "All")
        {
        }

        public BoListQuery<TBo, NoData> CreateQuery()
        {
            return new BoListQuery<TBo, NoData>(this, NoData.Instance);
        }
    }
}
