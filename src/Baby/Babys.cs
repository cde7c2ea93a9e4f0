using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Volo.Abp.DependencyInjection;

namespace QuaviNia.XTime.Family.Baby
{
    public class Babys
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public DateTime Birthday { get; set; }
    }

    // Nothing names a database: babys are kept in memory for as long as the host runs.
    public class BabysRepository : ISingletonDependency
    {
        public ConcurrentDictionary<Guid, Babys> Babys { get; } = new();

        public List<Babys> GetList(string name)
        {
            return Babys.Values.Where(b => name == null || b.Name?.Contains(name) == true).OrderBy(b => b.Name).ToList();
        }
    }
}
