/*
 * Delegate signature for ObjectSelectionChanged handlers, receiving the sender and the selection
 * event object.
 */
namespace AxTALTAREN_Graph
{
  public delegate void __GraphCtl_ObjectSelectionChangedEventHandler(object sender, __GraphCtl_ObjectSelectionChangedEvent e);
}
