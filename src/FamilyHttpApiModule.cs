/*
 * Adds this assembly's controllers to MVC and lets the Family localization resource fall back to
 * the ABP UI texts. It depends on the contracts module and ABP's MVC module.
 */
using Localization.Resources.AbpUi;
using QuaviNia.XTime.Family.Localization;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Microsoft.Extensions.DependencyInjection;

namespace QuaviNia.XTime.Family;

[DependsOn(
    typeof(FamilyApplicationContractsModule),
    typeof(AbpAspNetCoreMvcModule))]
public class FamilyHttpApiModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            // This runs in PreConfigure so it is registered before MVC's application parts are
            // built. The IfNotExists check keeps the assembly from being added twice.
            mvcBuilder.AddApplicationPartIfNotExists(typeof(FamilyHttpApiModule).Assembly);
        });
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpLocalizationOptions>(options =>
        {
            // Keys missing from FamilyResource are looked up in AbpUiResource.
            options.Resources
                .Get<FamilyResource>()
                .AddBaseTypes(typeof(AbpUiResource));
        });
    }
}
