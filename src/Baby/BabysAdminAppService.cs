/*
 * Serves read-only lookups of babys for administration from the singleton BabysRepository, which
 * BabysAppService also writes into. Each stored baby is copied into a new DTO rather than returned
 * as the stored object.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using QuaviNia.XTime.Family.Baby.Admin.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace QuaviNia.XTime.Family.Baby
{
    public class BabysAdminAppService : ApplicationService, IBabysAdminAppService
    {
        protected readonly BabysRepository _babysRepository;
        public BabysAdminAppService(BabysRepository babysRepository)
        {
            _babysRepository = babysRepository;
        }

        public virtual Task<BabysDto> GetAsync(Guid id)
        {
            // An unknown id gives a completed task whose result is null, not an exception.
            return Task.FromResult(_babysRepository.Babys.TryGetValue(id, out var b) ? new BabysDto { Id = b.Id, Name = b.Name, Birthday = b.Birthday } : null);
        }

        public virtual Task<PagedResultDto<BabysPageDto>> GetPageAsync(BabysPageRequestDto input)
        {
            var babys = _babysRepository.GetList(input.Name);
            var items = babys.Skip(input.SkipCount).Take(input.MaxResultCount).Select(b => new BabysPageDto { Id = b.Id, Name = b.Name, Birthday = b.Birthday });
            // TotalCount counts every match before paging: with 25 matches, SkipCount 20 and
            // MaxResultCount 10, Items holds the last 5 and TotalCount is 25.
            return Task.FromResult(new PagedResultDto<BabysPageDto> { TotalCount = babys.Count, Items = items.ToList() });
        }
    }
}
