/*
 * Carries the newly selected object. The multicaster copies obj back, so a handler can substitute
 * it.
 */
namespace AxTALTAREN_Graph
{
  public class __GraphCtl_ObjectSelectionChangedEvent
  {
    
    public object obj;
    
    public __GraphCtl_ObjectSelectionChangedEvent(object obj)
    {
      this.obj = obj;
    }
  }
}
