/*
 * Exposes read-only admin HTTP endpoints for baby records under api/family/admin/babys. Each
 * action passes its input unchanged to the injected admin application service and returns that
 * service's result. The class-level Authorize attribute applies the Family.Admin.Babys policy to
 * every action.
 */
using QuaviNia.XTime.Family.Baby.Admin.Dtos;
using Volo.Abp.Application.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.Application.Services;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Authorization;

namespace QuaviNia.XTime.Family.Baby
{
    [RemoteService(Name = FamilyRemoteServiceConsts.RemoteServiceName)]
    [Area(FamilyRemoteServiceConsts.ModuleName)]
    [Authorize("Family.Admin.Babys")]
    [Route("api/family/admin/babys")]
    public class BabysAdminController : FamilyController
    {
        protected readonly IBabysAdminAppService _babysAdminAppService;
        public BabysAdminController(IBabysAdminAppService babysAdminAppService)
        {
            _babysAdminAppService = babysAdminAppService;
        }

        [HttpGet]
        [Route("{id}")]
        public virtual async Task<BabysDto> GetAsync(Guid id)
        {
            return await _babysAdminAppService.GetAsync(id).ConfigureAwait(false);
        }

        /// <summary>
        /// Served at api/family/admin/babys/page. The literal segment wins over the {id} template,
        /// so "page" is never parsed as an id.
        /// </summary>
        [HttpGet]
        [Route("page")]
        public virtual async Task<PagedResultDto<BabysPageDto>> GetPageAsync(BabysPageRequestDto input)
        {
            return await _babysAdminAppService.GetPageAsync(input).ConfigureAwait(false);
        }
    }
}
