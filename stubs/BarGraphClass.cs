// Stand-in for the BarGraph ActiveX control, a renderer that can't be had here. It draws nothing: it keeps
// what a call hands it so that a caller can read it back, and computes only what it hands back.
namespace TALTAREN_Graph
{
    using System.Collections.Generic;
    using System.Drawing;

    public class BarGraphClass : _BarGraph
    {
        /// <summary>Twips in one unit of the VB scale modes: 1 twip, 2 point, 3 pixel, 5 inch, 6 millimetre, 7 centimetre.</summary>
        private static readonly Dictionary<short, double> TwipsPerUnit = new Dictionary<short, double>
        {
            { 1, 1 }, { 2, 20 }, { 3, 15 }, { 5, 1440 }, { 6, 1440 / 25.4 }, { 7, 1440 / 2.54 },
        };

        public bool AllowZoom { get; set; }
        public float BarMax { get; set; }
        public float BarMin { get; set; }
        public uint BackColor { get; set; }
        public float BarMaxLimit { get; set; }
        public float BarMinLimit { get; set; }
        public float MinHorizZoomStep { get; set; }
        public float MinVertZoomStep { get; set; }
        public bool BarMultipleX { get; set; }
        public bool ScaleExact { get; set; }
        public bool ScalePadded { get; set; }
        public bool ShowAxes { get; set; }
        public bool ShowCurrentPtLine { get; set; }
        public bool ShowCurrentPtLine_X { get; set; }
        public bool ShowGridLines { get; set; }
        public bool UpIsPositive { get; set; }
        public float BarYPrecision { get; set; }

        /// <summary>The bars by handle, each with the eight arguments of its InitBar.</summary>
        public readonly Dictionary<short, object[]> Bars = new Dictionary<short, object[]>();
        public short? ActiveBar;
        public readonly List<Symbol> Symbols = new List<Symbol>();
        public object[] OverideScale;
        public float[] DisplayLimits;
        public short OverideFontSize;
        public float[] XUnits;
        public float[] YUnits;
        public float BarUnits;
        public int RefreshCount;
        public int ZoomOutCount;
        public TALTAREN_General40.DrawingClass PrintedOn;
        public RectangleF PrintArea;

        public void PrintGraph(ref TALTAREN_General40.DrawingClass pDraw, float left, float top, float width, float height)
        {
            PrintedOn = pDraw;
            PrintArea = new RectangleF(left, top, width, height);
        }

        public void SetOverideScale(object rNewXAxisMin, object rNewXAxisMax, object rNewYAxisMin, object rNewYAxisMax)
        {
            OverideScale = new[] { rNewXAxisMin, rNewXAxisMax, rNewYAxisMin, rNewYAxisMax };
        }

        public void Refresh()
        {
            RefreshCount++;
        }

        public void SetDisplayLimits(float parmMinX, float parmMaxX, float parmMinY, float parmMaxY)
        {
            DisplayLimits = new[] { parmMinX, parmMaxX, parmMinY, parmMaxY };
        }

        public void SetOverideFontSize(short iNewSize)
        {
            OverideFontSize = iNewSize;
        }

        public void SetXUnits(float rNewMultiplier, float rNewOffset)
        {
            XUnits = new[] { rNewMultiplier, rNewOffset };
        }

        public void SetYUnits(float rNewMultiplier, float rNewOffset)
        {
            YUnits = new[] { rNewMultiplier, rNewOffset };
        }

        public void ZoomOut()
        {
            ZoomOutCount++;
        }

        public float ScaleX(ref float wide, ref short mode_from, ref short mode_to)
        {
            return (float)(wide * TwipsPerUnit[mode_from] / TwipsPerUnit[mode_to]);
        }

        public float ScaleY(ref float high, ref short mode_from, ref short mode_to)
        {
            return ScaleX(ref high, ref mode_from, ref mode_to);
        }

        public void SetBarUnits(float vData)
        {
            BarUnits = vData;
        }

        public void ActivateBar(short barHandle)
        {
            ActiveBar = barHandle;
        }

        public void SetBarScale(ref float max, ref float min)
        {
            BarMax = max;
            BarMin = min;
        }

        public void InitBar(ref float value, ref uint parmColor, ref uint parmcolorout, ref bool hide, ref short barHandle, ref float value2, ref uint parmcolor2, ref uint parmcolorout2)
        {
            barHandle = (short)(Bars.Count + 1);
            Bars[barHandle] = new object[] { value, parmColor, parmcolorout, hide, barHandle, value2, parmcolor2, parmcolorout2 };
        }

        public void DeactivateBar()
        {
            ActiveBar = null;
        }

        public void AddSymbol(ref short sType, ref float x, ref float y, ref int color, ref float size)
        {
            Symbols.Add(new Symbol { SType = sType, X = x, Y = y, Color = color, Size = size });
        }

        /// <summary>Counted from 1.</summary>
        public Symbol get_Symbol(ref short i)
        {
            return Symbols[i - 1];
        }
    }
}
