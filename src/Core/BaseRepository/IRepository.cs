/*
 * Add contract for one entity or a list, implemented by RepositoryBase.
 */
using System.Collections.Generic;

namespace DORDEBEX_Core.BaseRepository
{
    public interface IRepository<TEntity>
    {
        int AddData(TEntity entity);

        int AddData(List<TEntity> entities);
    }
}
