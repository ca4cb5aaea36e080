/*
 * Holds button, shift, x and y for mouse-down. Every field is copied back to the caller after the
 * handlers run, so handlers can alter them.
 */
namespace AxTALTAREN_Graph
{
  public class __GraphCtl_MouseDownEvent
  {
    
    public short button;
    
    public short shift;
    
    public float x;
    
    public float y;
    
    public __GraphCtl_MouseDownEvent(short button, short shift, float x, float y)
    {
      this.button = button;
      this.shift = shift;
      this.x = x;
      this.y = y;
    }
  }
}
