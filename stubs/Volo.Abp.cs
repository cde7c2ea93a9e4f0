// Stand-in for the ABP packages NuGet does not serve here: only the members this module calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApplicationModels;
using Microsoft.AspNetCore.Mvc.ApplicationParts;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc
{
    public abstract class AbpControllerBase : ControllerBase
    {
        protected Type LocalizationResource { get; set; }
    }

    public class AbpAspNetCoreMvcModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context) =>
            context.Services.ExecutePreConfiguredActions(context.Services.AddControllers(o => o.Conventions.Add(new PostBodyConvention())));
    }

    // As ABP does for remote services, a POST takes its argument from the JSON body.
    public class PostBodyConvention : IActionModelConvention
    {
        public void Apply(ActionModel action)
        {
            if (action.Attributes.OfType<HttpPostAttribute>().Any())
                foreach (var p in action.Parameters) p.BindingInfo ??= new BindingInfo { BindingSource = BindingSource.Body };
        }
    }

    public static class MvcBuilderExtensions
    {
        public static void AddApplicationPartIfNotExists(this IMvcBuilder mvcBuilder, Assembly assembly)
        {
            if (!mvcBuilder.PartManager.ApplicationParts.OfType<AssemblyPart>().Any(p => p.Assembly == assembly))
                mvcBuilder.AddApplicationPart(assembly);
        }
    }
}

namespace Volo.Abp.Application.Dtos
{
    public class PagedResultDto<T>
    {
        public long TotalCount { get; set; }
        public IReadOnlyList<T> Items { get; set; }
    }

    public class PagedResultRequestDto
    {
        public int SkipCount { get; set; }
        /// <summary>
        /// ABP's PagedResultRequestDto rejects a SkipCount below zero and a MaxResultCount below
        /// one or above its maximum, which is 1000 by default. This stub checks no range, so here
        /// Skip treats a negative count as zero and Take returns nothing for zero or less.
        /// </summary>
        public int MaxResultCount { get; set; } = 10;
    }
}

namespace Volo.Abp.Application.Services
{
    public interface IApplicationService { }

    public abstract class ApplicationService : IApplicationService, ITransientDependency { }
}

namespace Volo.Abp.Localization
{
    public class AbpLocalizationOptions
    {
        public LocalizationResources Resources { get; } = new();
    }

    public class LocalizationResources : Dictionary<Type, LocalizationResource>
    {
        public LocalizationResource Get<TResource>() =>
            TryGetValue(typeof(TResource), out var resource) ? resource : this[typeof(TResource)] = new();
    }

    public class LocalizationResource : List<Type>
    {
        public void AddBaseTypes(params Type[] baseTypes) => AddRange(baseTypes);
    }
}

namespace Localization.Resources.AbpUi
{
    public class AbpUiResource { }
}
