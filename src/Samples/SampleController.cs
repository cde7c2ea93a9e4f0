using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.Application.Services;
using Volo.Abp.AspNetCore.Mvc;

namespace QuaviNia.XTime.Family.Samples;

/* This is your actual API controller.
 * It is auto wired to the ISampleAppService defined at the Application Layer.
 * https://docs.abp.io/en/abp/latest/API/Auto-API-Controllers
 *
 * Notice: It is not strongly necessary to inherit your API Controllers from the AbpController.
 * You can directly inherit from the standard ASP NET Core Controller, if you
 * need.
 */
[Area("family")]
[RemoteService(Name = FamilyRemoteServiceConsts.RemoteServiceName)]
[Route("api/Family/sample")]
public class SampleController : FamilyController, ISampleAppService
{
    private readonly ISampleAppService _sampleAppService;

    public SampleController(ISampleAppService sampleAppService)
    {
        _sampleAppService = sampleAppService;
    }

    /// <summary>
    /// Both endpoints return the same result; only the authorization requirement on the second one
    /// differs.
    /// </summary>
    [HttpGet]
    public async Task<SampleDto> GetAsync()
    {
        return await _sampleAppService.GetAsync().ConfigureAwait(false);
    }

    [HttpGet]
    [Route("authorized")]
    [Authorize]
    public async Task<SampleDto> GetAuthorizedAsync()
    {
        return await _sampleAppService.GetAsync().ConfigureAwait(false);
    }
}
