/*
 * Hands the page managers the dialog's parameter and makes each page's view model and view by the
 * names the pages follow: page logic VMLPageX has view model VMPageX, which is shown by the view
 * VPageX, made with the view model as its one argument. DlgManagerVMStatic keeps the factory of
 * the dialog being started, so that views reach its language resources.
 */
using System;
using MVShared.MView;
using MVShared.MView.BaseClasses;
using DlgManagerNS.Shared.Model;

namespace DlgManagerNS.Shared.MView
{
    internal class ViewModelFactory : IVMFactory
    {
        private readonly DlgManagerParameter _parameter;

        public LanguageResourceManager LanguageResourceManager { get; } = new LanguageResourceManager();

        public ViewModelFactory(DlgManagerParameter parameter)
        {
            _parameter = parameter;
        }

        public object GetParameter()
        {
            return _parameter;
        }

        public VMPageBase CreateVM(VMLPageBase page)
        {
            return (VMPageBase)Activator.CreateInstance(PartnerType(page, "VMLPage", "VMPage"));
        }

        public object CreateView(VMPageBase vm)
        {
            return Activator.CreateInstance(PartnerType(vm, "VMPage", "VPage"), vm);
        }

        private static Type PartnerType(object instance, string prefix, string partnerPrefix)
        {
            Type type = instance.GetType();
            return type.Assembly.GetType(type.Namespace + "." + partnerPrefix + type.Name.Substring(prefix.Length), true);
        }
    }

    internal static class DlgManagerVMStatic
    {
        public static ViewModelFactory ViewModelFactory;
    }
}
