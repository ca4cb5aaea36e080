/*
 * Delegate signature for the line legend's selected-curve event, taking the sender and a
 * __LineLegend_SelectedCurveEvent.
 */
namespace AxTALTAREN_Graph
{
  public delegate void __LineLegend_SelectedCurveEventHandler(object sender, __LineLegend_SelectedCurveEvent e);
}
