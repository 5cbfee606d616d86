// Stand-ins for outside namespaces the code imports but takes nothing from: GNU.Gettext and
// GNU.Gettext.WinForms (GNU gettext for .NET, not served) and SshCommons (an SSH helper library
// that is not in the repo). Each holds only a marker, so that a using of it compiles.
// There is deliberately no namespace SshClient: it would hide Renci.SshNet.SshClient.

namespace GNU.Gettext { internal class NamespaceMarker { } }
namespace GNU.Gettext.WinForms { internal class NamespaceMarker { } }
namespace SshCommons { internal class NamespaceMarker { } }
