/*
 * Declares the admin baby contract, which has lookups only. Its DTO types live in Admin.Dtos and
 * are separate classes from the public ones, even where their shapes match.
 */
using System;
using System.Threading.Tasks;
using QuaviNia.XTime.Family.Baby.Admin.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace QuaviNia.XTime.Family.Baby
{
    public interface IBabysAdminAppService : IApplicationService
    {
        Task<BabysDto> GetAsync(Guid id);

        Task<PagedResultDto<BabysPageDto>> GetPageAsync(BabysPageRequestDto input);
    }
}

namespace QuaviNia.XTime.Family.Baby.Admin.Dtos
{
    public class BabysDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public DateTime Birthday { get; set; }
    }

    public class BabysPageDto : BabysDto
    {
    }

    /// <summary>
    /// A null Name lists all babys. Paging comes from the inherited SkipCount and MaxResultCount.
    /// </summary>
    public class BabysPageRequestDto : PagedResultRequestDto
    {
        public string Name { get; set; }
    }
}
