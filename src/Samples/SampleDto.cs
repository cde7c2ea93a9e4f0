/*
 * Carries a single integer, the whole payload of the sample service.
 */
namespace QuaviNia.XTime.Family.Samples;

public class SampleDto
{
    public int Value { get; set; }
}
