/*
 * Delegate signature for KeyDownEvent handlers, receiving the sender and the key event object.
 */
namespace AxTALTAREN_Graph
{
  public delegate void __GraphCtl_KeyDownEventEventHandler(object sender, __GraphCtl_KeyDownEventEvent e);
}
