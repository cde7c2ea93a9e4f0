/*
 * Declares an ABP module that adds no configuration of its own.
 */
using Volo.Abp.Modularity;

namespace QuaviNia.XTime.Family;

public class FamilyApplicationContractsModule : AbpModule
{
}
