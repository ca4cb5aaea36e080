/*
 * Carries the new curve name tip. Changes to newTip never reach the original caller.
 */
namespace AxTALTAREN_Graph
{
  public class __GraphCtl_CurveNameTipChangedEvent
  {
    
    public string newTip;
    
    public __GraphCtl_CurveNameTipChangedEvent(string newTip)
    {
      this.newTip = newTip;
    }
  }
}
