/*
 * Hosts the GraphCtl ActiveX control in Windows Forms through AxHost and exposes its twelve
 * notifications as .NET events. AttachInterfaces keeps the created control in ocx. CreateSink,
 * which needs ocx set first, connects an AxGraphCtlEventMulticaster to the control's __GraphCtl
 * connection point, and DetachSink breaks that connection. Events whose __GraphCtl method has
 * parameters carry them in an argument object, through which handlers can change ref values.
 */
namespace AxTALTAREN_Graph
{
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;
  
  /// <summary>
  /// Wrapper of the GraphCtl ActiveX control. Its events come from the control through
  /// AxGraphCtlEventMulticaster, which re-raises each one here with this control as sender.
  /// </summary>
  // This CLSID must be the registered GraphCtl control's, and the same as the one passed to the base.
  [AxHost.Clsid("{5d0c6f0e-3f7a-4b8e-9c1d-2a6e8b4f7c31}"), DesignTimeVisible(true), DefaultEvent("RightClick")]
  public class AxGraphCtl : AxHost
  {
    /// <summary>
    /// Null until AttachInterfaces succeeds. It stays null when the created control is not a
    /// _GraphCtl, because the failed cast is swallowed.
    /// </summary>
    private TALTAREN_Graph._GraphCtl ocx;
    
    private AxGraphCtlEventMulticaster eventMulticaster;
    
    /// <summary>
    /// Set only by CreateSink. If that failed, this is null, and DetachSink's Disconnect throws a
    /// NullReferenceException that its catch swallows.
    /// </summary>
    private AxHost.ConnectionPointCookie cookie;
    
    public AxGraphCtl() : base("5d0c6f0e-3f7a-4b8e-9c1d-2a6e8b4f7c31")
    {
    }
    
    /// <summary>
    /// Events for the __GraphCtl methods that have no parameters use plain EventHandler; each of
    /// the others has its own argument type.
    /// </summary>
    public event EventHandler RightClick;
    
    public event EventHandler CurrentPointChanged;
    
    public event EventHandler ScaleRefresh;
    
    /// <summary>
    /// The Event suffix keeps these apart from Control's own MouseMove, MouseDown, MouseUp and KeyDown.
    /// </summary>
    public event __GraphCtl_MouseMoveEventHandler MouseMoveEvent;
    
    public event __GraphCtl_AfterRefreshEventHandler AfterRefresh;
    
    public event __GraphCtl_BeforeDrawCurvesEventHandler BeforeDrawCurves;
    
    public event __GraphCtl_MouseDownEventHandler MouseDownEvent;
    
    public event __GraphCtl_MouseUpEventHandler MouseUpEvent;
    
    public event __GraphCtl_ObjectSelectionChangedEventHandler ObjectSelectionChanged;
    
    public event EventHandler DblClick;
    
    public event __GraphCtl_KeyDownEventEventHandler KeyDownEvent;
    
    public event __GraphCtl_CurveNameTipChangedEventHandler CurveNameTipChanged;
    
    /// <summary>
    /// Any failure here is swallowed, so the control still runs but its notifications never reach
    /// this wrapper's handlers.
    /// </summary>
    protected override void CreateSink()
    {
      try
      {
        this.eventMulticaster = new AxGraphCtlEventMulticaster(this);
        // The third argument names the source interface that the control calls, which the
        // multicaster must implement for the connection to succeed.
        this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(TALTAREN_Graph.__GraphCtl));
      }
      catch (Exception)
      {
      }
    }
    
    protected override void DetachSink()
    {
      try
      {
        this.cookie.Disconnect();
      }
      catch (Exception)
      {
      }
    }
    
    /// <summary>
    /// GetOcx returns the object AxHost created for the CLSID, or the one ControlSite put into
    /// AxHost's instance field.
    /// </summary>
    protected override void AttachInterfaces()
    {
      try
      {
        this.ocx = (TALTAREN_Graph._GraphCtl)this.GetOcx();
      }
      catch (Exception)
      {
      }
    }
    
    /// <summary>
    /// Every RaiseOn method works the same way: with no handler attached it does nothing; otherwise
    /// it calls each handler in subscription order with the sender it was given.
    /// </summary>
    internal void RaiseOnRightClick(object sender, EventArgs e)
    {
      if (this.RightClick != null)
      {
        this.RightClick(sender, e);
      }
    }
    
    internal void RaiseOnCurrentPointChanged(object sender, EventArgs e)
    {
      if (this.CurrentPointChanged != null)
      {
        this.CurrentPointChanged(sender, e);
      }
    }
    
    internal void RaiseOnScaleRefresh(object sender, EventArgs e)
    {
      if (this.ScaleRefresh != null)
      {
        this.ScaleRefresh(sender, e);
      }
    }
    
    /// <summary>
    /// Handlers may change e's fields, and the caller reads them back into MouseMove's ref
    /// arguments, as GraphCtlTests checks.
    /// </summary>
    internal void RaiseOnMouseMoveEvent(object sender, __GraphCtl_MouseMoveEvent e)
    {
      if (this.MouseMoveEvent != null)
      {
        this.MouseMoveEvent(sender, e);
      }
    }
    
    internal void RaiseOnAfterRefresh(object sender, __GraphCtl_AfterRefreshEvent e)
    {
      if (this.AfterRefresh != null)
      {
        this.AfterRefresh(sender, e);
      }
    }
    
    internal void RaiseOnBeforeDrawCurves(object sender, __GraphCtl_BeforeDrawCurvesEvent e)
    {
      if (this.BeforeDrawCurves != null)
      {
        this.BeforeDrawCurves(sender, e);
      }
    }
    
    internal void RaiseOnMouseDownEvent(object sender, __GraphCtl_MouseDownEvent e)
    {
      if (this.MouseDownEvent != null)
      {
        this.MouseDownEvent(sender, e);
      }
    }
    
    internal void RaiseOnMouseUpEvent(object sender, __GraphCtl_MouseUpEvent e)
    {
      if (this.MouseUpEvent != null)
      {
        this.MouseUpEvent(sender, e);
      }
    }
    
    internal void RaiseOnObjectSelectionChanged(object sender, __GraphCtl_ObjectSelectionChangedEvent e)
    {
      if (this.ObjectSelectionChanged != null)
      {
        this.ObjectSelectionChanged(sender, e);
      }
    }
    
    internal void RaiseOnDblClick(object sender, EventArgs e)
    {
      if (this.DblClick != null)
      {
        this.DblClick(sender, e);
      }
    }
    
    internal void RaiseOnKeyDownEvent(object sender, __GraphCtl_KeyDownEventEvent e)
    {
      if (this.KeyDownEvent != null)
      {
        this.KeyDownEvent(sender, e);
      }
    }
    
    /// <summary>
    /// newTip reaches __GraphCtl by value, so a handler's change to e.newTip stays in e.
    /// </summary>
    internal void RaiseOnCurveNameTipChanged(object sender, __GraphCtl_CurveNameTipChangedEvent e)
    {
      if (this.CurveNameTipChanged != null)
      {
        this.CurveNameTipChanged(sender, e);
      }
    }
  }
}
