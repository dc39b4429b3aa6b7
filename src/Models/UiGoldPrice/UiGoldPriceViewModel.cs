/*
 * Gives the gold-price view its own model type, adding nothing to ModuleViewModel.
 */
using GALREVAN.PortalMVC.Models;

namespace GALREVAN.PortalModules.UiGoldPrice.Models.UiGoldPrice
{
    public class UiGoldPriceViewModel : ModuleViewModel
    {
        public UiGoldPriceViewModel()
        {

        }
    }
}
