/*
 * Delegate signature for BeforeDrawCurves handlers, receiving the sender and the event object.
 */
namespace AxTALTAREN_Graph
{
  public delegate void __GraphCtl_BeforeDrawCurvesEventHandler(object sender, __GraphCtl_BeforeDrawCurvesEvent e);
}
