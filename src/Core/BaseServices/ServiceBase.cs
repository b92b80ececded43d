/*
 * Base for services that keep a typed repository in BaseDal; TEntity only ties the repository type
 * to its entity.
 */
using DORDEBEX_Core.BaseRepository;

namespace DORDEBEX_Core.BaseServices
{
    public class ServiceBase<TEntity, TRepository> where TRepository : IRepository<TEntity>
    {
        public ServiceBase(TRepository BaseDal)
        {
            this.BaseDal = BaseDal;
        }

        protected TRepository BaseDal { get; }
    }
}
