/*
 * Returns a new SampleDto holding the fixed value 42 on every call, as an already completed task.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace QuaviNia.XTime.Family.Samples;

public class SampleAppService : ApplicationService, ISampleAppService
{
    public Task<SampleDto> GetAsync()
    {
        return Task.FromResult(new SampleDto { Value = 42 });
    }
}
