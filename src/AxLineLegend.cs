/*
 * Hosts a COM legend control in Windows Forms through AxHost and exposes its properties, methods
 * and events as .NET members. AttachInterfaces casts the created control to the _LineLegend
 * interface and stores it in ocx. Every property and method forwards to ocx and throws
 * InvalidActiveXStateException while ocx is null. CreateSink registers an
 * AxLineLegendEventMulticaster with the control's connection point. The control calls that sink,
 * which calls the parent's Raise methods, and those fire the .NET events. Colour and font members
 * convert between OLE and .NET types on each access.
 */
namespace AxTALTAREN_Graph
{

	using System;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// The CLSID here and the string passed to the base constructor name the same COM class.
	/// DefaultEvent makes SelectedCurve the handler the designer creates when the control is
	/// double-clicked.
	/// </summary>
	[ClsidAttribute("{867B8C93-7487-4969-9320-979FAF9F25EC}"), DesignTimeVisible(true), DefaultEvent("SelectedCurve")]
	public class AxLineLegend : AxHost
	{

		/// <summary>
		/// Null until AttachInterfaces succeeds; every member tests it before forwarding.
		/// </summary>
		private TALTAREN_Graph._LineLegend ocx;

		/// <summary>
		/// Held in a field so the sink object stays referenced for as long as the connection it was
		/// registered with.
		/// </summary>
		private AxLineLegendEventMulticaster eventMulticaster;

		/// <summary>
		/// Needed by DetachSink to undo the registration; it stays null if CreateSink failed.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// The CLSID is given without braces; AxHost uses it to create the COM object.
		/// </summary>
		public AxLineLegend() : base("867B8C93-7487-4969-9320-979FAF9F25EC")
		{
		}


		/// <summary>
		/// Hidden serialization keeps the designer from writing this into generated code, where
		/// reading it before the control exists would throw.
		/// </summary>
		[DispId(1073938432), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool CompareData
		{
			get
			{
				if (this.ocx == null)
				{
					// The exception records the member name and the kind of access that was
					// attempted.
					throw new AxHost.InvalidActiveXStateException("CompareData", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return this.ocx.CompareData;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CompareData", AxHost.ActiveXInvokeKind.PropertySet);
				}

				this.ocx.CompareData = value;
			}
		}



		/// <summary>
		/// Browsable(false) keeps collection-valued properties out of the property grid.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1073938433)]
		public virtual TALTAREN_Graph.CurveCollection Curves
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Curves", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return this.ocx.Curves;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Curves", AxHost.ActiveXInvokeKind.PropertySet);
				}

				this.ocx.Curves = value;
			}
		}





		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1073938434), Browsable(false)]
		public virtual TALTAREN_Graph.CurveCollection FrozenCurves
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FrozenCurves", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return this.ocx.FrozenCurves;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FrozenCurves", AxHost.ActiveXInvokeKind.PropertySet);
				}

				this.ocx.FrozenCurves = value;
			}
		}





		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1073938435)]
		public virtual TALTAREN_Graph.LegendSymbolCollection Symbols
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Symbols", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return this.ocx.Symbols;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Symbols", AxHost.ActiveXInvokeKind.PropertySet);
				}

				this.ocx.Symbols = value;
			}
		}



		[DispId(1073938436), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int MaxItemTextRows
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MaxItemTextRows", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return this.ocx.MaxItemTextRows;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MaxItemTextRows", AxHost.ActiveXInvokeKind.PropertySet);
				}

				this.ocx.MaxItemTextRows = value;
			}
		}



		/// <summary>
		/// Named with a Ctl prefix because Control already defines BackColor; ComAliasName marks
		/// the COM value as an unsigned OLE_COLOR.
		/// </summary>
		[DispId(1745027080), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color CtlBackColor
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				// OLE_COLOR keeps red in its low byte, so a control value of 0x000000FF comes back
				// as pure red.
				return AxHost.GetColorFromOleColor(this.ocx.BackColor);
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertySet);
				}

				// The .NET colour is converted back to an OLE_COLOR before the control sees it, so
				// callers never handle the raw integer.
				this.ocx.BackColor = AxHost.GetOleColorFromColor(value);
			}
		}






		[DispId(1745027079), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TALTAREN_Graph.E_LegendStyle Style
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Style", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return this.ocx.Style;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Style", AxHost.ActiveXInvokeKind.PropertySet);
				}

				this.ocx.Style = value;
			}
		}



		/// <summary>
		/// Fonts cross the COM boundary as IFont, so each get builds a new Font from the control's
		/// font object.
		/// </summary>
		[DispId(1745027078), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("stdole.StdFont")]
		public virtual Font CtlFont
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlFont", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return AxHost.GetFontFromIFont(this.ocx.Font);
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlFont", AxHost.ActiveXInvokeKind.PropertySet);
				}

				// The control's property is typed as StdFont, so the IFont produced by the
				// conversion is cast to it.
				this.ocx.Font = (stdole.StdFont)AxHost.GetIFontFromFont(value);

			}
		}


		[DispId(1745027077), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("stdole.StdFont")]
		public virtual Font SymbolFont
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SymbolFont", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return AxHost.GetFontFromIFont(this.ocx.SymbolFont);
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SymbolFont", AxHost.ActiveXInvokeKind.PropertySet);
				}

				this.ocx.SymbolFont = (stdole.StdFont)AxHost.GetIFontFromFont(value);

			}
		}



		/// <summary>
		/// Read-only: there is no setter, so assignments to this property do not compile.
		/// </summary>
		[DispId(1745027076), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual float CurrentYPercent
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CurrentYPercent", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return this.ocx.CurrentYPercent;
			}
		}



		/// <summary>
		/// Prefixed to avoid clashing with Control.AutoSize, which this forwards nothing to.
		/// </summary>
		[DispId(1745027075), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool CtlAutoSize
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return this.ocx.AutoSize;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertySet);
				}

				this.ocx.AutoSize = value;
			}
		}



		[DispId(1745027074), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShowHidden
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowHidden", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return this.ocx.ShowHidden;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowHidden", AxHost.ActiveXInvokeKind.PropertySet);
				}

				this.ocx.ShowHidden = value;
			}
		}





		[DispId(1745027073), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public virtual TALTAREN_Graph.GraphDataClass Data
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Data", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return this.ocx.Data;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Data", AxHost.ActiveXInvokeKind.PropertySet);
				}

				this.ocx.Data = value;
			}
		}





		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027072)]
		public virtual TALTAREN_Graph.CurveClass SelectedObject
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SelectedObject", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return this.ocx.SelectedObject;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SelectedObject", AxHost.ActiveXInvokeKind.PropertySet);
				}

				this.ocx.SelectedObject = value;
			}
		}








		/// <summary>
		/// Raised only through RaiseOnSelectedCurve, which the event sink calls when the control
		/// fires its COM event.
		/// </summary>
		public event __LineLegend_SelectedCurveEventHandler SelectedCurve;

		public event EventHandler DblClick;

		public event EventHandler RightClick;

		/// <summary>
		/// Declared without override, so it hides Control.Refresh. A call made through a Control
		/// reference runs the base method, not the control's.
		/// </summary>
		public virtual void Refresh()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Refresh", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			this.ocx.Refresh();
		}

		public virtual void HideHandles()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("HideHandles", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			this.ocx.HideHandles();
		}

		/// <summary>
		/// Both values are passed by reference, so anything the control writes into them is visible
		/// to the caller afterwards.
		/// </summary>
		public virtual void ShowHandles(ref float prevB, ref float nextB)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ShowHandles", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			this.ocx.ShowHandles(ref prevB, ref nextB);
		}

		public virtual void SetDragLines()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetDragLines", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			this.ocx.SetDragLines();
		}

		/// <summary>
		/// The drawing object is passed by reference, as the control's signature requires, so the
		/// control may replace the caller's reference.
		/// </summary>
		public virtual void PrintLegend(ref TALTAREN_General40.DrawingClass pDraw, float left, float top, float width, float height)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("PrintLegend", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			this.ocx.PrintLegend(ref pDraw, left, top, width, height);
		}





		/// <summary>
		/// Relies on ocx already being set; if it is null or the connection fails, the exception is
		/// swallowed and no events reach the .NET side.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				this.eventMulticaster = new AxLineLegendEventMulticaster(this);
				// The cookie ties the sink to the control's __LineLegend outgoing interface until
				// Disconnect is called.
				this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(TALTAREN_Graph.__LineLegend));
			}
			catch (Exception)
			{
			}
		}



		/// <summary>
		/// Any failure, including a null cookie after a failed CreateSink, is ignored so teardown
		/// continues.
		/// </summary>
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
		/// If GetOcx returns null or the cast fails, ocx stays null and every forwarded member
		/// throws InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				this.ocx = (TALTAREN_Graph._LineLegend)this.GetOcx();
			}
			catch (Exception)
			{
			}
		}





		/// <summary>
		/// The null test skips the call when no handler is attached; the sender is always the
		/// AxLineLegend, not the sink.
		/// </summary>
		internal void RaiseOnSelectedCurve(object sender, __LineLegend_SelectedCurveEvent e)
		{
			if (this.SelectedCurve != null)
			{
				this.SelectedCurve(sender, e);
			}
		}

		internal void RaiseOnDblClick(object sender, EventArgs e)
		{
			if (this.DblClick != null)
			{
				this.DblClick(sender, e);
			}
		}

		internal void RaiseOnRightClick(object sender, EventArgs e)
		{
			if (this.RightClick != null)
			{
				this.RightClick(sender, e);
			}
		}
	}



	/// <summary>
	/// The curve is a public field, so a handler can replace it and the sink passes the new value
	/// back to the control.
	/// </summary>
	public class __LineLegend_SelectedCurveEvent
	{
		public TALTAREN_Graph.CurveClass curve;

		public __LineLegend_SelectedCurveEvent(TALTAREN_Graph.CurveClass curve)
		{
			this.curve = curve;
		}
	}



	/// <summary>
	/// ClassInterfaceType.None means COM sees only the __LineLegend interface, which the connection
	/// point calls into.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxLineLegendEventMulticaster : TALTAREN_Graph.__LineLegend
	{

		private AxLineLegend parent;

		public AxLineLegendEventMulticaster(AxLineLegend parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// The curve arrives by reference; after the handlers run, whatever they left in e.curve is
		/// written back to the control.
		/// </summary>
		public virtual void SelectedCurve(ref TALTAREN_Graph.CurveClass curve)
		{
			__LineLegend_SelectedCurveEvent e = new __LineLegend_SelectedCurveEvent(curve);
			this.parent.RaiseOnSelectedCurve(this.parent, e);
			curve = e.curve;
		}

		/// <summary>
		/// DblClick and RightClick carry no data from the control, so a fresh empty EventArgs is
		/// passed each time.
		/// </summary>
		public virtual void DblClick()
		{
			EventArgs e = new EventArgs();
			this.parent.RaiseOnDblClick(this.parent, e);
		}

		public virtual void RightClick()
		{
			EventArgs e = new EventArgs();
			this.parent.RaiseOnRightClick(this.parent, e);
		}
	}
}
