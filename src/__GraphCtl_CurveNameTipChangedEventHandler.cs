/*
 * Delegate signature for CurveNameTipChanged handlers, receiving the sender and the tip object.
 */
namespace AxTALTAREN_Graph
{
  public delegate void __GraphCtl_CurveNameTipChangedEventHandler(object sender, __GraphCtl_CurveNameTipChangedEvent e);
}
