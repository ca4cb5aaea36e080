/*
 * Holds the key code and shift state for key-down. The multicaster copies both back, so handler
 * edits reach the caller.
 */
namespace AxTALTAREN_Graph
{
  public class __GraphCtl_KeyDownEventEvent
  {
    
    public short keyCode;
    
    public short shift;
    
    public __GraphCtl_KeyDownEventEvent(short keyCode, short shift)
    {
      this.keyCode = keyCode;
      this.shift = shift;
    }
  }
}
