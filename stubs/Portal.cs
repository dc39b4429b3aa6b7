// Stand-in for the portal that loads the module: its start, types and plugin catalog.
using System.Text.Json;
using Microsoft.AspNetCore.Mvc;
using GALREVAN.PortalMng.Business;
using GALREVAN.PortalMVC.Configs;
using GALREVAN.PortalMVC.Models;
using Weikio.PluginFramework.Abstractions;

// Starts a web host with one GET route at "/" that renders the UiGoldPrice view component, passing
// the raw moduleViewModel query text, and registers singleton services for the component's
// constructor to receive.
var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllersWithViews().Services.AddSingleton<IPluginCatalog, PluginCatalog>()
    .AddSingleton<IPortalSettingService, PortalSettingService>().AddSingleton<TenantSetting>();
var app = builder.Build();
app.MapControllers();
app.Run();

public class PortalController : Controller
{
    [HttpGet("/")]
    public IActionResult Index(string moduleViewModel) => ViewComponent("UiGoldPrice", new { moduleViewModel });
}

namespace GALREVAN.PortalModules.Base.Business
{
    public abstract class BaseModuleComponent : ViewComponent
    {
        protected BaseModuleComponent(IServiceProvider serviceProvider, IPluginCatalog pluginCatalog,
            IPortalSettingService portalSettingService, TenantSetting tenantSetting)
        {
        }

        public abstract Task<IViewComponentResult> InvokeAsync(string moduleViewModel);

        protected Task<ModuleViewModel> Process(string moduleViewModel) => Task.FromResult(string.IsNullOrEmpty(moduleViewModel)
            ? new ModuleViewModel() : JsonSerializer.Deserialize<ModuleViewModel>(moduleViewModel));

        protected string GetViewPath(ModuleViewModel viewModel, string folder, string viewName) => $"~/Views/{folder}/{viewName}";
    }
}

namespace GALREVAN.PortalMVC.Models
{
    public class ModuleViewModel
    {
        public string Title { get; set; }
    }
}

namespace GALREVAN.Framework.Common
{
    public static class ObjectExtensions
    {
        public static TDest AutoMap<TSource, TDest>(this TSource source) =>
            JsonSerializer.Deserialize<TDest>(JsonSerializer.Serialize(source));
    }
}

namespace GALREVAN.PortalMng.Business
{
    public interface IPortalSettingService { }

    public class PortalSettingService : IPortalSettingService { }
}

namespace GALREVAN.PortalMVC.Configs
{
    public class TenantSetting { }
}

namespace Weikio.PluginFramework.Abstractions
{
    public interface IPluginCatalog { }

    public class PluginCatalog : IPluginCatalog { }
}
