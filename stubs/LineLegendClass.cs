// Stand-in for the LineLegend ActiveX control, a renderer that can't be had here. It draws nothing: it keeps
// what a call hands it so that a caller can read it back.
namespace TALTAREN_Graph
{
    using System.Drawing;

    public class LineLegendClass : _LineLegend
    {
        public bool CompareData { get; set; }
        public CurveCollection Curves { get; set; }
        public CurveCollection FrozenCurves { get; set; }
        public LegendSymbolCollection Symbols { get; set; }
        public int MaxItemTextRows { get; set; }
        public uint BackColor { get; set; }
        public E_LegendStyle Style { get; set; }
        public stdole.StdFont Font { get; set; }
        public stdole.StdFont SymbolFont { get; set; }
        /// <summary>The control computes this as it draws; the stand-in holds the value it is given.</summary>
        public float CurrentYPercent { get; set; }
        public bool AutoSize { get; set; }
        public bool ShowHidden { get; set; }
        public GraphDataClass Data { get; set; }
        public CurveClass SelectedObject { get; set; }

        public int RefreshCount;
        public int HideHandlesCount;
        public int SetDragLinesCount;
        public float[] HandleBounds;
        public TALTAREN_General40.DrawingClass PrintedOn;
        public RectangleF PrintArea;

        public void Refresh()
        {
            RefreshCount++;
        }

        public void HideHandles()
        {
            HideHandlesCount++;
        }

        public void ShowHandles(ref float prevB, ref float nextB)
        {
            HandleBounds = new[] { prevB, nextB };
        }

        public void SetDragLines()
        {
            SetDragLinesCount++;
        }

        public void PrintLegend(ref TALTAREN_General40.DrawingClass pDraw, float left, float top, float width, float height)
        {
            PrintedOn = pDraw;
            PrintArea = new RectangleF(left, top, width, height);
        }
    }
}
