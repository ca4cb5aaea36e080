/*
 * Delegate signature for mouse-up handlers, receiving the sender and the mouse event object.
 */
namespace AxTALTAREN_Graph
{
  public delegate void __GraphCtl_MouseUpEventHandler(object sender, __GraphCtl_MouseUpEvent e);
}
