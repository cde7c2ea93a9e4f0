/*
 * Serves the public baby calls: the same lookups as the admin service plus insertion. It stores
 * into the singleton BabysRepository that the admin service reads from, so a baby inserted here
 * shows up there at once.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using QuaviNia.XTime.Family.Baby.App.Dtos;
using QuaviNia.XTime.Family.Baby.Dtos.App;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace QuaviNia.XTime.Family.Baby
{
    public class BabysAppService : ApplicationService, IBabysAppService
    {
        protected readonly BabysRepository _babysRepository;
        public BabysAppService(BabysRepository babysRepository)
        {
            _babysRepository = babysRepository;
        }

        public virtual Task<BabysDto> GetAsync(Guid id)
        {
            return Task.FromResult(_babysRepository.Babys.TryGetValue(id, out var b) ? new BabysDto { Id = b.Id, Name = b.Name, Birthday = b.Birthday } : null);
        }

        public virtual Task<PagedResultDto<BabysPageDto>> GetPageAsync(BabysPageRequestDto input)
        {
            // GetList matches names by case-sensitive substring and skips babys with a null Name
            // once a filter is given. It sorts by Name, so page boundaries follow that order.
            var babys = _babysRepository.GetList(input.Name);
            var items = babys.Skip(input.SkipCount).Take(input.MaxResultCount).Select(b => new BabysPageDto { Id = b.Id, Name = b.Name, Birthday = b.Birthday });
            return Task.FromResult(new PagedResultDto<BabysPageDto> { TotalCount = babys.Count, Items = items.ToList() });
        }

        public virtual Task<BabysCreateResponseDto> InsertAsync(BabysCreateDto input)
        {
            var baby = new Babys { Id = Guid.NewGuid(), Name = input.Name, Birthday = input.Birthday };
            // The key is always a fresh Guid, so each call adds a new entry. Nothing checks the
            // name or birthday, and a repeated name is stored as another baby.
            _babysRepository.Babys[baby.Id] = baby;
            return Task.FromResult(new BabysCreateResponseDto { Id = baby.Id });
        }
    }
}
