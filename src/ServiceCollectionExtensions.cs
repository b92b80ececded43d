/*
 * Wires the record layer into DI: a SQLite RecordDbContext, one AutoMapper map, and every
 * IDependency class found by reflection.
 */
using System.Linq;
using DORDEBEX_Core;
using DORDEBEX_Model.Models;
using DORDEBEX_RecordRepository;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace CalviNo
{
    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection AddRecordServices(this IServiceCollection services, string connectionString)
        {
            // AddDbContext registers the context as scoped, so everything resolved in one scope
            // shares it and its pending changes.
            services.AddDbContext<RecordDbContext>(options => options.UseSqlite(connectionString));
            services.AddAutoMapper(cfg => cfg.CreateMap<Dt_StockInfoDetail, Dt_StockQuantityChangeRecord>());
            foreach (var type in typeof(IDependency).Assembly.GetTypes().Where(t => t.IsClass && typeof(IDependency).IsAssignableFrom(t)))
            {
                foreach (var serviceType in type.GetInterfaces())
                {
                    // Each interface is registered, IDependency and inherited IRepository<T>
                    // included, all with scoped lifetime.
                    services.AddScoped(serviceType, type);
                }
            }
            return services;
        }
    }
}
