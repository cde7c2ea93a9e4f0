/*
 * Abstract base for this module's controllers that points their localized strings at
 * FamilyResource.
 */
using Localization.Resources.AbpUi;
using QuaviNia.XTime.Family.Localization;
using Volo.Abp.AspNetCore.Mvc;

namespace QuaviNia.XTime.Family;

/* Inherit your controllers from this class.
 */
public abstract class FamilyController : AbpControllerBase
{
    protected FamilyController()
    {
        LocalizationResource = typeof(FamilyResource);
    }
}
