/*
 * Writes entities through a shared EF Core DbContext and saves right after each add.
 */
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;

namespace DORDEBEX_Core.BaseRepository
{
    public class RepositoryBase<TEntity> : IRepository<TEntity> where TEntity : class
    {
        private readonly DbContext _context;

        public RepositoryBase(DbContext context)
        {
            _context = context;
        }

        public int AddData(TEntity entity)
        {
            _context.Add(entity);
            // SaveChanges writes every pending change in the context, not only this entity, and
            // returns the number of rows written.
            return _context.SaveChanges();
        }

        public int AddData(List<TEntity> entities)
        {
            _context.AddRange(entities);
            // One SaveChanges covers the whole list; an empty list adds no rows.
            return _context.SaveChanges();
        }
    }
}
