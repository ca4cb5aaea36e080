/*
 * Wraps a COM bar-graph ActiveX control as a Windows Forms control. AxBarGraph is an AxHost that
 * creates the COM object from its CLSID and keeps its _BarGraph interface in ocx once AxHost calls
 * AttachInterfaces. Every property and method then forwards to that interface, and each one throws
 * InvalidActiveXStateException while ocx is still null. Events travel the other way: CreateSink
 * connects an AxBarGraphEventMulticaster to the control's __BarGraph connection point. The control
 * calls the multicaster, which wraps the arguments and calls the matching internal RaiseOn method
 * on AxBarGraph, and that method invokes the public .NET event. Mouse-move arguments travel in a
 * mutable __BarGraph_MouseMoveEvent whose fields are copied back to the control after the handlers
 * run.
 */
namespace AxTALTAREN_Graph
{


    /// <summary>
    /// The ClsidAttribute carries the same CLSID string that the constructor passes to AxHost.
    /// DefaultEvent makes RightClick the event the designer wires when the control is
    /// double-clicked. DesignTimeVisible lets the control be placed on a designer surface.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{b424ae81-0902-4cb9-825a-3aba509599c9}")]
    [System.ComponentModel.DefaultEvent("RightClick")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public class AxBarGraph : System.Windows.Forms.AxHost
    {

        /// <summary>
        /// Stays null until AttachInterfaces casts the hosted object successfully. Every forwarding
        /// member tests it first, so any call made before the ActiveX instance exists, or after a
        /// failed cast, throws instead of dereferencing null.
        /// </summary>
        private TALTAREN_Graph._BarGraph ocx;

        /// <summary>
        /// Holds the object the COM control calls back into, so it stays referenced for as long as
        /// the connection made in CreateSink is live.
        /// </summary>
        private AxBarGraphEventMulticaster eventMulticaster;

        /// <summary>
        /// Represents the connection between the control's __BarGraph source interface and the
        /// multicaster; DetachSink disconnects through it. It remains null if CreateSink fails.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Only hands the CLSID to AxHost, which creates the COM instance later. Nothing here can
        /// touch ocx, because the instance does not exist yet.
        /// </summary>
        public AxBarGraph() :
                base("b424ae81-0902-4cb9-825a-3aba509599c9")
        {
        }

        /// <summary>
        /// Hidden serialization keeps the Forms designer from writing assignments for this property
        /// into generated code. Its value is held by the ActiveX control itself.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(1745027089)]
        public virtual bool AllowZoom
        {
            // Every property getter in this class has this shape: it checks ocx, throws with the
            // property name and PropertyGet, and otherwise reads straight from the COM interface
            // with no caching. Each read is therefore a fresh cross-COM call.
            get
            {
                if ((this.ocx == null))
                {
                    // The exception records the member name and the kind of access, so a failure
                    // shows which call ran before the control was attached.
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AllowZoom", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AllowZoom;
            }
            // Setters mirror the getters but pass PropertySet. The value goes to the control
            // unchanged, with no range or consistency check on this side.
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AllowZoom", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AllowZoom = value;
            }
        }

        /// <summary>
        /// Nothing here ties BarMax to BarMin or to BarMaxLimit; any float, including one below
        /// BarMin, is forwarded as given.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(1745027088)]
        public virtual float BarMax
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarMax", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BarMax;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarMax", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BarMax = value;
            }
        }

        /// <summary>
        /// BarMin is forwarded independently of BarMax, so changing the two in either order reaches
        /// the control as two separate calls.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(1745027087)]
        public virtual float BarMin
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarMin", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BarMin;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarMin", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BarMin = value;
            }
        }

        /// <summary>
        /// ComAliasName records that the COM side holds this value as an unsigned 32-bit OLE color,
        /// while .NET code sees a System.Drawing.Color. The property reads and writes the control's
        /// own BackColor, which is separate from the BackColor that AxBarGraph inherits from
        /// Control.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(1745027086)]
        [System.Runtime.InteropServices.ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color CtlBackColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetColorFromOleColor turns the control's OLE color value back into a Color for
                // the caller.
                return GetColorFromOleColor(this.ocx.BackColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Converts to the OLE layout, which has red in the low byte. For example,
                // Color.FromArgb(255, 0, 0) becomes 0x000000FF. The alpha channel is not carried.
                this.ocx.BackColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// The limit properties are forwarded separately from BarMax and BarMin; no ordering
        /// between any of the four is enforced here.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(1745027085)]
        public virtual float BarMaxLimit
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarMaxLimit", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BarMaxLimit;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarMaxLimit", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BarMaxLimit = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(1745027084)]
        public virtual float BarMinLimit
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarMinLimit", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BarMinLimit;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarMinLimit", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BarMinLimit = value;
            }
        }

        /// <summary>
        /// Horizontal and vertical zoom steps are independent floats, each passed through as given.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(1745027083)]
        public virtual float MinHorizZoomStep
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MinHorizZoomStep", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MinHorizZoomStep;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MinHorizZoomStep", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MinHorizZoomStep = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(1745027082)]
        public virtual float MinVertZoomStep
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MinVertZoomStep", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MinVertZoomStep;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MinVertZoomStep", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MinVertZoomStep = value;
            }
        }

        /// <summary>
        /// Like the other bool properties, this maps directly to the COM property with no
        /// conversion.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(1745027081)]
        public virtual bool BarMultipleX
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarMultipleX", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BarMultipleX;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarMultipleX", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BarMultipleX = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(1745027080)]
        public virtual bool ScaleExact
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScaleExact", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScaleExact;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScaleExact", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScaleExact = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(1745027079)]
        public virtual bool ScalePadded
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScalePadded", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScalePadded;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScalePadded", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScalePadded = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(1745027078)]
        public virtual bool ShowAxes
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowAxes", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowAxes;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowAxes", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowAxes = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(1745027077)]
        public virtual bool ShowCurrentPtLine
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowCurrentPtLine", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowCurrentPtLine;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowCurrentPtLine", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowCurrentPtLine = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(1745027076)]
        public virtual bool ShowCurrentPtLine_X
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowCurrentPtLine_X", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowCurrentPtLine_X;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowCurrentPtLine_X", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowCurrentPtLine_X = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(1745027075)]
        public virtual bool ShowGridLines
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowGridLines", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowGridLines;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowGridLines", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowGridLines = value;
            }
        }

        /// <summary>
        /// Read and written directly on the control; this class never uses the value itself.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(1745027073)]
        public virtual bool UpIsPositive
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpIsPositive", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UpIsPositive;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpIsPositive", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UpIsPositive = value;
            }
        }

        /// <summary>
        /// BarYPrecision is a float on both sides and is forwarded without rounding.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(1745027072)]
        public virtual float BarYPrecision
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarYPrecision", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BarYPrecision;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarYPrecision", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BarYPrecision = value;
            }
        }

        /// <summary>
        /// Backing delegate for RightClick. It is null while no handler is attached, and
        /// RaiseOnRightClick tests for that before invoking.
        /// </summary>
        private System.EventHandler RightClickEvent;
        public event System.EventHandler RightClick
        {
            // MethodImplOptions.Synchronized locks on this instance. Adding or removing a handler
            // for any of these events is therefore serialised against the others on the same
            // control.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                RightClickEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                RightClickEvent -= value;
            }
        }

        /// <summary>
        /// Backing delegate for DataProcessStart; RaiseOnDataProcessStart fires it when the
        /// multicaster receives the control's DataProcessStart call.
        /// </summary>
        private System.EventHandler DataProcessStartEvent;
        public event System.EventHandler DataProcessStart
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                DataProcessStartEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                DataProcessStartEvent -= value;
            }
        }

        /// <summary>
        /// Backing delegate for DataProcessEnd, fired through RaiseOnDataProcessEnd.
        /// </summary>
        private System.EventHandler DataProcessEndEvent;
        public event System.EventHandler DataProcessEnd
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                DataProcessEndEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                DataProcessEndEvent -= value;
            }
        }

        /// <summary>
        /// Backing delegate for CurrentPointChanged, fired through RaiseOnCurrentPointChanged.
        /// </summary>
        private System.EventHandler CurrentPointChangedEvent;
        public event System.EventHandler CurrentPointChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                CurrentPointChangedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                CurrentPointChangedEvent -= value;
            }
        }

        /// <summary>
        /// Backing delegate for ScaleRefresh, fired through RaiseOnScaleRefresh.
        /// </summary>
        private System.EventHandler ScaleRefreshEvent;
        public event System.EventHandler ScaleRefresh
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                ScaleRefreshEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                ScaleRefreshEvent -= value;
            }
        }

        private __BarGraph_MouseMoveEventHandler MouseMoveEventEvent;
        /// <summary>
        /// Named MouseMoveEvent, so it stays separate from the MouseMove event that AxBarGraph
        /// inherits from Control. Its handlers receive a __BarGraph_MouseMoveEvent whose fields
        /// they may change.
        /// </summary>
        public event __BarGraph_MouseMoveEventHandler MouseMoveEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                MouseMoveEventEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                MouseMoveEventEvent -= value;
            }
        }

        /// <summary>
        /// pDraw is passed by reference, so if the control assigns a different DrawingClass, the
        /// caller's variable sees it. The four floats go through unchanged, in whatever units the
        /// control expects.
        /// </summary>
        public virtual void PrintGraph(ref TALTAREN_General40.DrawingClass pDraw, float left, float top, float width, float height)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintGraph", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrintGraph(ref pDraw, left, top, width, height);
        }

        /// <summary>
        /// The four bounds are object, so COM interop marshals each one as a VARIANT. Boxed values
        /// of any type, or null, reach the control without conversion here.
        /// </summary>
        public virtual void SetOverideScale(object rNewXAxisMin, object rNewXAxisMax, object rNewYAxisMin, object rNewYAxisMax)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetOverideScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOverideScale(rNewXAxisMin, rNewXAxisMax, rNewYAxisMin, rNewYAxisMax);
        }

        /// <summary>
        /// Declared virtual rather than override, so it hides Control.Refresh. A call through a
        /// Control or AxHost reference runs the Windows Forms repaint, and only a call typed as
        /// AxBarGraph reaches the ActiveX control's Refresh.
        /// </summary>
        public virtual void Refresh()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Refresh", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Refresh();
        }

        /// <summary>
        /// The argument order is minX, maxX, minY, maxY; this wrapper does not check that each
        /// minimum is below its maximum.
        /// </summary>
        public virtual void SetDisplayLimits(float parmMinX, float parmMaxX, float parmMinY, float parmMaxY)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDisplayLimits", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDisplayLimits(parmMinX, parmMaxX, parmMinY, parmMaxY);
        }

        /// <summary>
        /// The size is a 16-bit short and is passed to the control unchanged.
        /// </summary>
        public virtual void SetOverideFontSize(short iNewSize)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetOverideFontSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOverideFontSize(iNewSize);
        }

        /// <summary>
        /// The multiplier and offset are forwarded as a pair; SetYUnits does the same for the other
        /// axis.
        /// </summary>
        public virtual void SetXUnits(float rNewMultiplier, float rNewOffset)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetXUnits", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetXUnits(rNewMultiplier, rNewOffset);
        }

        public virtual void SetYUnits(float rNewMultiplier, float rNewOffset)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetYUnits", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetYUnits(rNewMultiplier, rNewOffset);
        }

        /// <summary>
        /// Forwards to the control's ZoomOut and does not change AllowZoom or the zoom-step
        /// properties.
        /// </summary>
        public virtual void ZoomOut()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomOut", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomOut();
        }

        /// <summary>
        /// All three arguments are by reference, so callers must pass variables, and any value the
        /// control writes into them comes back to the caller.
        /// </summary>
        public virtual float ScaleX(ref float wide, ref short mode_from, ref short mode_to)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScaleX", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ScaleX(ref wide, ref mode_from, ref mode_to);
        }

        /// <summary>
        /// Same pattern as ScaleX: the reference arguments are passed straight through, and the
        /// result is the control's float return value.
        /// </summary>
        public virtual float ScaleY(ref float high, ref short mode_from, ref short mode_to)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScaleY", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ScaleY(ref high, ref mode_from, ref mode_to);
        }

        public virtual void SetBarUnits(float vData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetBarUnits", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetBarUnits(vData);
        }

        /// <summary>
        /// The barHandle is a short. InitBar receives its handle by reference, so a value the
        /// control writes there reaches the caller.
        /// </summary>
        public virtual void ActivateBar(short barHandle)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ActivateBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ActivateBar(barHandle);
        }

        /// <summary>
        /// Note the order, max before min. Both go by reference and come back with whatever the
        /// control leaves in them.
        /// </summary>
        public virtual void SetBarScale(ref float max, ref float min)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetBarScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetBarScale(ref max, ref min);
        }

        /// <summary>
        /// Gives callers a five-argument form of the control's eight-parameter InitBar. It pads the
        /// three trailing parameters with zero values, calls through reflection, and copies the
        /// first five slots back into the caller's reference arguments. For example, whatever the
        /// control writes into slot 4 becomes the caller's barHandle; the results in the padding
        /// slots are discarded.
        /// </summary>
        public virtual void InitBar(ref float value, ref uint parmColor, ref uint parmcolorout, ref bool hide, ref short barHandle)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The array length must equal the interface method's eight parameters, or Invoke
            // throws TargetParameterCountException.
            object[] paramsArray = new object[8];
            paramsArray[0] = value;
            paramsArray[1] = parmColor;
            paramsArray[2] = parmcolorout;
            paramsArray[3] = hide;
            paramsArray[4] = barHandle;
            // The typed literals 0F and 0U make the boxed values match the float and uint
            // parameter types, so reflection can bind them without conversion.
            paramsArray[5] = 0F;
            paramsArray[6] = 0U;
            paramsArray[7] = 0U;
            // MethodInfo.Invoke writes by-reference results back into paramsArray. That write-back
            // is what makes the copy-back below carry the control's output.
            typeof(TALTAREN_Graph._BarGraph).GetMethod("InitBar").Invoke(this.ocx, paramsArray);
            // Each cast unboxes the slot using the same type that was stored in it, since
            // by-reference results are written back into the same slots.
            value = ((float)(paramsArray[0]));
            parmColor = ((uint)(paramsArray[1]));
            parmcolorout = ((uint)(paramsArray[2]));
            hide = ((bool)(paramsArray[3]));
            barHandle = ((short)(paramsArray[4]));
        }

        /// <summary>
        /// The full eight-argument form calls the interface directly, so every reference argument
        /// flows both ways without an array.
        /// </summary>
        public virtual void InitBar(ref float value, ref uint parmColor, ref uint parmcolorout, ref bool hide, ref short barHandle, ref float value2, ref uint parmcolor2, ref uint parmcolorout2)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitBar(ref value, ref parmColor, ref parmcolorout, ref hide, ref barHandle, ref value2, ref parmcolor2, ref parmcolorout2);
        }

        /// <summary>
        /// Takes no handle and simply forwards to the control's DeactivateBar.
        /// </summary>
        public virtual void DeactivateBar()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeactivateBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeactivateBar();
        }

        /// <summary>
        /// Four-argument form of AddSymbol. It supplies 0F as the size and copies sType, x, y and
        /// color back after the reflective call; the size the control leaves in slot 4 is dropped.
        /// </summary>
        public virtual void AddSymbol(ref short sType, ref float x, ref float y, ref int color)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSymbol", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Five slots, to match the five-parameter interface method.
            object[] paramsArray = new object[5];
            paramsArray[0] = sType;
            paramsArray[1] = x;
            paramsArray[2] = y;
            paramsArray[3] = color;
            paramsArray[4] = 0F;
            // As in InitBar, Invoke places the control's by-reference outputs back into
            // paramsArray before they are unboxed below.
            typeof(TALTAREN_Graph._BarGraph).GetMethod("AddSymbol").Invoke(this.ocx, paramsArray);
            sType = ((short)(paramsArray[0]));
            x = ((float)(paramsArray[1]));
            y = ((float)(paramsArray[2]));
            color = ((int)(paramsArray[3]));
        }

        /// <summary>
        /// Direct call: size is by reference too, so a value the control writes to it reaches the
        /// caller.
        /// </summary>
        public virtual void AddSymbol(ref short sType, ref float x, ref float y, ref int color, ref float size)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSymbol", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddSymbol(ref sType, ref x, ref y, ref color, ref size);
        }

        /// <summary>
        /// The index is passed by reference. The returned Symbol comes straight from the control,
        /// and this wrapper does not check the range of i.
        /// </summary>
        public virtual TALTAREN_Graph.Symbol get_Symbol(ref short i)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_Symbol", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_Symbol(ref i);
        }

        /// <summary>
        /// AxHost calls this to hook up events. It passes this.ocx, so it depends on
        /// AttachInterfaces having already set that field. Any exception is discarded, which leaves
        /// the control usable with no .NET events ever raised.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxBarGraphEventMulticaster(this);
                // The cookie finds the connection point for the __BarGraph source interface on the
                // control and registers the multicaster as its sink.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(TALTAREN_Graph.__BarGraph));
            }
            catch (System.Exception )
            {
            }
        }

        /// <summary>
        /// Disconnects the sink through the cookie. If CreateSink failed and cookie is null, the
        /// resulting exception is caught here, so detaching never throws.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }

        /// <summary>
        /// GetOcx returns the hosted COM object, and the cast asks it for _BarGraph. If that fails,
        /// the exception is dropped and ocx stays null, so every later member throws
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((TALTAREN_Graph._BarGraph)(this.GetOcx()));
            }
            catch (System.Exception )
            {

            }
        }

        /// <summary>
        /// Internal so that the multicaster can reach it; the null test avoids invoking an empty
        /// delegate when no handler is attached.
        /// </summary>
        internal void RaiseOnRightClick(object sender, System.EventArgs e)
        {
            if ((this.RightClickEvent != null))
            {
                this.RightClickEvent(sender, e);
            }
        }

        /// <summary>
        /// Invoked with the AxBarGraph as sender, as passed by the multicaster.
        /// </summary>
        internal void RaiseOnDataProcessStart(object sender, System.EventArgs e)
        {
            if ((this.DataProcessStartEvent != null))
            {
                this.DataProcessStartEvent(sender, e);
            }
        }

        /// <summary>
        /// Fires DataProcessEnd only when at least one handler is attached.
        /// </summary>
        internal void RaiseOnDataProcessEnd(object sender, System.EventArgs e)
        {
            if ((this.DataProcessEndEvent != null))
            {
                this.DataProcessEndEvent(sender, e);
            }
        }

        /// <summary>
        /// Fires CurrentPointChanged with the EventArgs the multicaster created.
        /// </summary>
        internal void RaiseOnCurrentPointChanged(object sender, System.EventArgs e)
        {
            if ((this.CurrentPointChangedEvent != null))
            {
                this.CurrentPointChangedEvent(sender, e);
            }
        }

        /// <summary>
        /// Fires ScaleRefresh only when a handler is attached; otherwise the call returns without
        /// effect.
        /// </summary>
        internal void RaiseOnScaleRefresh(object sender, System.EventArgs e)
        {
            if ((this.ScaleRefreshEvent != null))
            {
                this.ScaleRefreshEvent(sender, e);
            }
        }

        /// <summary>
        /// Handlers receive the same object that the multicaster reads back afterwards, so changes
        /// they make to its fields are not lost.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, __BarGraph_MouseMoveEvent e)
        {
            if ((this.MouseMoveEventEvent != null))
            {
                this.MouseMoveEventEvent(sender, e);
            }
        }
    }
}

namespace AxTALTAREN_Graph
{


    /// <summary>
    ///__BarGraph_MouseMoveEvent
    /// </summary>
    public class __BarGraph_MouseMoveEvent
    {

        /// <summary>
        /// The fields are public and writable because MouseMove copies them back into the control's
        /// reference arguments once the handlers return.
        /// </summary>
        public short button;

        public short shift;

        public float x;

        public float y;

        /// <summary>
        ///__BarGraph_MouseMoveEvent Constructor
        /// </summary>
        public __BarGraph_MouseMoveEvent(short button, short shift, float x, float y)
        {
            // The constructor stores the four values exactly as received from the control.
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so the control
    /// reaches this object only through __BarGraph.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxBarGraphEventMulticaster : TALTAREN_Graph.__BarGraph
    {

        /// <summary>
        /// Every callback is routed to this AxBarGraph, which is also used as the event sender.
        /// </summary>
        private AxBarGraph parent;

        public AxBarGraphEventMulticaster(AxBarGraph parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// A fresh EventArgs is built for each callback. The parent is passed as sender, so
        /// handlers see the AxBarGraph and not the multicaster.
        /// </summary>
        public virtual void RightClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnRightClick(this.parent, e);
        }

        /// <summary>
        /// Relays the control's DataProcessStart call to RaiseOnDataProcessStart on the parent.
        /// </summary>
        public virtual void DataProcessStart()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnDataProcessStart(this.parent, e);
        }

        /// <summary>
        /// Relays DataProcessEnd to the parent in the same way.
        /// </summary>
        public virtual void DataProcessEnd()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnDataProcessEnd(this.parent, e);
        }

        /// <summary>
        /// Relays CurrentPointChanged to the parent.
        /// </summary>
        public virtual void CurrentPointChanged()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnCurrentPointChanged(this.parent, e);
        }

        /// <summary>
        /// Relays ScaleRefresh to the parent.
        /// </summary>
        public virtual void ScaleRefresh()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnScaleRefresh(this.parent, e);
        }

        /// <summary>
        /// Packs the four reference arguments into an event object, raises MouseMoveEvent, and
        /// writes the fields back into the arguments. For example, if the control sends x = 10.5
        /// and a handler sets e.x = 0, the control's x becomes 0.
        /// </summary>
        public virtual void MouseMove(ref short button, ref short shift, ref float x, ref float y)
        {
            AxTALTAREN_Graph.__BarGraph_MouseMoveEvent e = new AxTALTAREN_Graph.__BarGraph_MouseMoveEvent(button, shift, x, y);
            this.parent.RaiseOnMouseMoveEvent(this.parent, e);
            // The copy-back runs after every handler has returned, so when several handlers change
            // the same field, the last assignment wins.
            button = e.button;
            shift = e.shift;
            x = e.x;
            y = e.y;
        }
    }
}
