/*
 * The hotspot settings page: OK writes the result and the entered password into the parameter,
 * cancel writes only the result.
 */
using DlgManagerNS.Shared.Model;
using MVShared.MView.BaseClasses;

namespace DlgManagerNS.Pages.PageDlgHotSpotSettings
{
    public class VMLPageDlgHotSpotSettings : VMLPageBase
    {
        public DlgHotSpotSettingsParameter param
        {
            get
            {
                return GetParam<DlgHotSpotSettingsParameter>();
            }
        }

        public override void OnOK()
        {
            param.Result = DlgHotSpotSettingsResult.OK;
            param.Password = GetVM<VMPageDlgHotSpotSettings>().Password;
            base.OnOK();
        }

        public override void OnCancel()
        {
            param.Result = DlgHotSpotSettingsResult.Cancel;
            base.OnCancel();
        }
    }
}
