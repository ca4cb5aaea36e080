/*
 * Delegate signature for handlers of the bar graph's mouse-move event, taking sender and event
 * object.
 */
namespace AxTALTAREN_Graph
{
  public delegate void __BarGraph_MouseMoveEventHandler(object sender, __BarGraph_MouseMoveEvent e);
}
