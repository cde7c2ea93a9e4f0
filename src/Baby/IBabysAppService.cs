/*
 * Declares the public baby contract: admin-style lookups plus insertion. Its DTOs live in App.Dtos
 * and Dtos.App. They have the admin shapes but are distinct types, so one cannot be passed where
 * the other is expected.
 */
using System;
using System.Threading.Tasks;
using QuaviNia.XTime.Family.Baby.App.Dtos;
using QuaviNia.XTime.Family.Baby.Dtos.App;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace QuaviNia.XTime.Family.Baby
{
    public interface IBabysAppService : IApplicationService
    {
        Task<BabysDto> GetAsync(Guid id);

        Task<PagedResultDto<BabysPageDto>> GetPageAsync(BabysPageRequestDto input);

        Task<BabysCreateResponseDto> InsertAsync(BabysCreateDto input);
    }
}

namespace QuaviNia.XTime.Family.Baby.App.Dtos
{
    public class BabysDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public DateTime Birthday { get; set; }
    }

    /// <summary>
    /// Adds nothing to BabysDto, so page items carry the same fields as a single lookup.
    /// </summary>
    public class BabysPageDto : BabysDto
    {
    }

    public class BabysPageRequestDto : PagedResultRequestDto
    {
        public string Name { get; set; }
    }
}

namespace QuaviNia.XTime.Family.Baby.Dtos.App
{
    /// <summary>
    /// Has no Id, because InsertAsync assigns one and returns it in BabysCreateResponseDto.
    /// </summary>
    public class BabysCreateDto
    {
        public string Name { get; set; }
        public DateTime Birthday { get; set; }
    }

    public class BabysCreateResponseDto
    {
        public Guid Id { get; set; }
    }
}
