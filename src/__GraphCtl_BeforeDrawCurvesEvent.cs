/*
 * Carries the DrawingClass for BeforeDrawCurves. A handler may replace dC, and the multicaster
 * returns it to the caller.
 */
namespace AxTALTAREN_Graph
{
  public class __GraphCtl_BeforeDrawCurvesEvent
  {
    
    public TALTAREN_General40.DrawingClass dC;
    
    public __GraphCtl_BeforeDrawCurvesEvent(TALTAREN_General40.DrawingClass dC)
    {
      this.dC = dC;
    }
  }
}
