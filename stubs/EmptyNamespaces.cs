/*
 * Stand-in for the maker's namespaces that the dialogs import but of which they use nothing. A
 * namespace is only seen from another assembly through a type in it, so each holds one internal
 * marker class and nothing else.
 */
namespace MVShared.MView.DatabindingHelper { internal class NamespaceMarker { } }
namespace MInfraIS2IF { internal class NamespaceMarker { } }
namespace DlgMiscNS.View.Helper { internal class NamespaceMarker { } }
namespace DlgMiscNS.ViewModel { internal class NamespaceMarker { } }
namespace DlgMiscNS.ViewModel.Helper { internal class NamespaceMarker { } }
