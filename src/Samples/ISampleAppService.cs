/*
 * Declares one parameterless application-service call that returns a SampleDto.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace QuaviNia.XTime.Family.Samples;

public interface ISampleAppService : IApplicationService
{
    Task<SampleDto> GetAsync();
}
