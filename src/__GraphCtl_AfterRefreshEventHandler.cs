/*
 * Delegate signature for AfterRefresh handlers, receiving the sender and the event object.
 */
namespace AxTALTAREN_Graph
{
  public delegate void __GraphCtl_AfterRefreshEventHandler(object sender, __GraphCtl_AfterRefreshEvent e);
}
