/*
 * Renders the gold-price portal module. The incoming module string is processed by the inherited
 * base component, mapped into the gold-price model type, and passed to a view whose path is
 * resolved from the processed model and the UiGoldPrice folder and file names.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using GALREVAN.PortalModules.Base.Business;
using GALREVAN.PortalModules.UiGoldPrice.Models.UiGoldPrice;
using GALREVAN.Framework.Common;
using GALREVAN.PortalMng.Business;
using GALREVAN.PortalMVC.Configs;
using GALREVAN.PortalMVC.Models;
using Weikio.PluginFramework.Abstractions;

namespace GALREVAN.PortalModules.UiGoldPrice.Components
{
    public class UiGoldPriceViewComponent : BaseModuleComponent
    {
        public UiGoldPriceViewComponent(IServiceProvider serviceProvider,
                  IPluginCatalog pluginCatalog,
                  IPortalSettingService portalSettingService,
                  TenantSetting tenantSetting) : base(serviceProvider, pluginCatalog, portalSettingService, tenantSetting)
        {
        }

        public async override Task<IViewComponentResult> InvokeAsync(string moduleViewModel)
        {
            var viewModel = await Process(moduleViewModel);
            // The view expects a UiGoldPriceViewModel, while Process yields a plain
            // ModuleViewModel, so the result is mapped across.
            var uiGoldPriceViewModel = viewModel.AutoMap<ModuleViewModel, UiGoldPriceViewModel>();
            // The view path is resolved from the processed model.
            var viewName = GetViewPath(viewModel, "UiGoldPrice", "UiGoldPrice.cshtml");
            return View(viewName, uiGoldPriceViewModel);
        }
    }
}
