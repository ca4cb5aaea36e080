/*
 * Carries the DrawingClass for AfterRefresh. The multicaster copies dC back after the handlers
 * run.
 */
namespace AxTALTAREN_Graph
{
  public class __GraphCtl_AfterRefreshEvent
  {
    
    public TALTAREN_General40.DrawingClass dC;
    
    public __GraphCtl_AfterRefreshEvent(TALTAREN_General40.DrawingClass dC)
    {
      this.dC = dC;
    }
  }
}
