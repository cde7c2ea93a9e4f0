/*
 * Exposes HTTP endpoints for baby records under api/family/app/babys to any authenticated caller,
 * since the class-level Authorize names no policy. Callers can fetch one record, fetch a page or
 * create a record. Each action passes its input unchanged to the injected app service and returns
 * that service's result.
 */
using QuaviNia.XTime.Family.Baby.Dtos.App;
using System;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Authorization;
using QuaviNia.XTime.Family.Baby.App.Dtos;

namespace QuaviNia.XTime.Family.Baby
{
    [RemoteService(Name = FamilyRemoteServiceConsts.RemoteServiceName)]
    [Area(FamilyRemoteServiceConsts.ModuleName)]
    [Authorize]
    [Route("api/family/app/babys")]
    public class BabysAppController : FamilyController
    {
        protected readonly IBabysAppService _babysAppService;
        public BabysAppController(IBabysAppService babysAppService)
        {
            _babysAppService = babysAppService;
        }

        [HttpGet]
        [Route("{id}")]
        public virtual async Task<BabysDto> GetAsync(Guid id)
        {
            return await _babysAppService.GetAsync(id).ConfigureAwait(false);
        }

        [HttpGet]
        [Route("page")]
        public virtual async Task<PagedResultDto<BabysPageDto>> GetPageAsync(BabysPageRequestDto input)
        {
            return await _babysAppService.GetPageAsync(input).ConfigureAwait(false);
        }

        /// <summary>
        /// With no Route attribute, creation posts to the class route itself. It returns a
        /// create-response DTO rather than the BabysDto that GetAsync returns.
        /// </summary>
        [HttpPost]
        public virtual async Task<BabysCreateResponseDto> InsertAsync(BabysCreateDto input)
        {
            return await _babysAppService.InsertAsync(input).ConfigureAwait(false);
        }
    }
}
