/*
 * Implements the graph control's __GraphCtl event interface and forwards each incoming event to
 * the owning AxGraphCtl by calling that wrapper's matching Raise method, with the wrapper passed
 * as sender. Events without arguments get a new EventArgs. Events with arguments are packed into a
 * per-event object with public fields. After the Raise call returns, each by-ref argument is
 * copied back from those fields, so a value a handler writes into the event object reaches the
 * caller of the sink method.
 */
namespace AxTALTAREN_Graph
{
  using System;
  using System.Windows.Forms;
  using System.Runtime.InteropServices;
  
  /// <summary>
  /// ClassInterfaceType.None stops interop from generating a class interface, so COM callers see
  /// this class only through the interfaces it implements, here __GraphCtl.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]public class AxGraphCtlEventMulticaster : TALTAREN_Graph.__GraphCtl
  {
    /// <summary>
    /// The wrapper that receives every forwarded event and is passed as sender. It is set once in
    /// the constructor.
    /// </summary>
    private AxGraphCtl parent;
    
    public AxGraphCtlEventMulticaster(AxGraphCtl parent)
    {
      this.parent = parent;
    }
    
    /// <summary>
    /// The argument-less events (RightClick, CurrentPointChanged, ScaleRefresh, DblClick) all
    /// follow this shape: a new EventArgs for each call and no copy-back.
    /// </summary>
    public virtual void RightClick()
    {
      System.EventArgs e = new System.EventArgs();
      parent.RaiseOnRightClick(parent, e);
    }
    
    public virtual void CurrentPointChanged()
    {
      System.EventArgs e = new System.EventArgs();
      parent.RaiseOnCurrentPointChanged(parent, e);
    }
    
    public virtual void ScaleRefresh()
    {
      System.EventArgs e = new System.EventArgs();
      parent.RaiseOnScaleRefresh(parent, e);
    }
    
    public virtual void MouseMove(ref short button, ref short shift, ref float x, ref float y)
    {
      __GraphCtl_MouseMoveEvent e = new __GraphCtl_MouseMoveEvent(button, shift, x, y);
      parent.RaiseOnMouseMoveEvent(parent, e);
      // The copy-back must come after the Raise call so handler edits are seen. Example: the
      // caller passes x=10, a handler sets e.x=12, and the caller's x becomes 12.
      button = e.button;
      shift = e.shift;
      x = e.x;
      y = e.y;
    }
    
    public virtual void AfterRefresh(ref TALTAREN_General40.DrawingClass dC)
    {
      __GraphCtl_AfterRefreshEvent e = new __GraphCtl_AfterRefreshEvent(dC);
      parent.RaiseOnAfterRefresh(parent, e);
      // A handler may replace the DrawingClass, and that replacement is what the caller's dC
      // refers to afterwards.
      dC = e.dC;
    }
    
    public virtual void BeforeDrawCurves(ref TALTAREN_General40.DrawingClass dC)
    {
      __GraphCtl_BeforeDrawCurvesEvent e = new __GraphCtl_BeforeDrawCurvesEvent(dC);
      parent.RaiseOnBeforeDrawCurves(parent, e);
      dC = e.dC;
    }
    
    public virtual void MouseDown(ref short button, ref short shift, ref float x, ref float y)
    {
      __GraphCtl_MouseDownEvent e = new __GraphCtl_MouseDownEvent(button, shift, x, y);
      parent.RaiseOnMouseDownEvent(parent, e);
      button = e.button;
      shift = e.shift;
      x = e.x;
      y = e.y;
    }
    
    public virtual void MouseUp(ref short button, ref short shift, ref float x, ref float y)
    {
      __GraphCtl_MouseUpEvent e = new __GraphCtl_MouseUpEvent(button, shift, x, y);
      parent.RaiseOnMouseUpEvent(parent, e);
      button = e.button;
      shift = e.shift;
      x = e.x;
      y = e.y;
    }
    
    public virtual void ObjectSelectionChanged(ref object obj)
    {
      __GraphCtl_ObjectSelectionChangedEvent e = new __GraphCtl_ObjectSelectionChangedEvent(obj);
      parent.RaiseOnObjectSelectionChanged(parent, e);
      // The selected object can be replaced by a handler, and the caller's obj then points to the
      // replacement.
      obj = e.obj;
    }
    
    public virtual void DblClick()
    {
      System.EventArgs e = new System.EventArgs();
      parent.RaiseOnDblClick(parent, e);
    }
    
    public virtual void KeyDownEvent(ref short keyCode, ref short shift)
    {
      __GraphCtl_KeyDownEventEvent e = new __GraphCtl_KeyDownEventEvent(keyCode, shift);
      parent.RaiseOnKeyDownEvent(parent, e);
      keyCode = e.keyCode;
      shift = e.shift;
    }
    
    /// <summary>
    /// newTip is not by ref, so a change a handler makes to e.newTip is not returned to the caller.
    /// </summary>
    public virtual void CurveNameTipChanged(string newTip)
    {
      __GraphCtl_CurveNameTipChangedEvent e = new __GraphCtl_CurveNameTipChangedEvent(newTip);
      parent.RaiseOnCurveNameTipChanged(parent, e);
    }
  }
}
