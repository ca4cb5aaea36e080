// Stand-in for the host's part that COM does on Windows, which Mono can't do: it attaches a stand-in
// control to a wrapper as AxHost would once it has created the ActiveX control from its CLSID.
namespace Stubs
{
    using System.Reflection;
    using System.Windows.Forms;

    public static class ControlSite
    {
        /// <summary>
        /// Puts ocx into AxHost's private field instance, which GetOcx returns, then invokes the
        /// wrapper's own AttachInterfaces. CreateSink is never called: under Mono it kills the process.
        /// </summary>
        public static void Attach(AxHost control, object ocx)
        {
            const BindingFlags NonPublic = BindingFlags.NonPublic | BindingFlags.Instance;
            typeof(AxHost).GetField("instance", NonPublic).SetValue(control, ocx);
            typeof(AxHost).GetMethod("AttachInterfaces", NonPublic).Invoke(control, null);
        }
    }
}
