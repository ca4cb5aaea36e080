// Stand-in for the TALTAREN_Graph type library of the graph ActiveX controls, which can't be had here:
// only the interfaces and types that the wrappers in src/ use, with the members that they call.
namespace TALTAREN_Graph
{
    public interface _BarGraph
    {
        bool AllowZoom { get; set; }
        float BarMax { get; set; }
        float BarMin { get; set; }
        uint BackColor { get; set; }
        float BarMaxLimit { get; set; }
        float BarMinLimit { get; set; }
        float MinHorizZoomStep { get; set; }
        float MinVertZoomStep { get; set; }
        bool BarMultipleX { get; set; }
        bool ScaleExact { get; set; }
        bool ScalePadded { get; set; }
        bool ShowAxes { get; set; }
        bool ShowCurrentPtLine { get; set; }
        bool ShowCurrentPtLine_X { get; set; }
        bool ShowGridLines { get; set; }
        bool UpIsPositive { get; set; }
        float BarYPrecision { get; set; }
        void PrintGraph(ref TALTAREN_General40.DrawingClass pDraw, float left, float top, float width, float height);
        void SetOverideScale(object rNewXAxisMin, object rNewXAxisMax, object rNewYAxisMin, object rNewYAxisMax);
        void Refresh();
        void SetDisplayLimits(float parmMinX, float parmMaxX, float parmMinY, float parmMaxY);
        void SetOverideFontSize(short iNewSize);
        void SetXUnits(float rNewMultiplier, float rNewOffset);
        void SetYUnits(float rNewMultiplier, float rNewOffset);
        void ZoomOut();
        float ScaleX(ref float wide, ref short mode_from, ref short mode_to);
        float ScaleY(ref float high, ref short mode_from, ref short mode_to);
        void SetBarUnits(float vData);
        void ActivateBar(short barHandle);
        void SetBarScale(ref float max, ref float min);
        void InitBar(ref float value, ref uint parmColor, ref uint parmcolorout, ref bool hide, ref short barHandle, ref float value2, ref uint parmcolor2, ref uint parmcolorout2);
        void DeactivateBar();
        void AddSymbol(ref short sType, ref float x, ref float y, ref int color, ref float size);
        Symbol get_Symbol(ref short i);
    }

    public interface _LineLegend
    {
        bool CompareData { get; set; }
        CurveCollection Curves { get; set; }
        CurveCollection FrozenCurves { get; set; }
        LegendSymbolCollection Symbols { get; set; }
        int MaxItemTextRows { get; set; }
        uint BackColor { get; set; }
        E_LegendStyle Style { get; set; }
        stdole.StdFont Font { get; set; }
        stdole.StdFont SymbolFont { get; set; }
        float CurrentYPercent { get; }
        bool AutoSize { get; set; }
        bool ShowHidden { get; set; }
        GraphDataClass Data { get; set; }
        CurveClass SelectedObject { get; set; }
        void Refresh();
        void HideHandles();
        void ShowHandles(ref float prevB, ref float nextB);
        void SetDragLines();
        void PrintLegend(ref TALTAREN_General40.DrawingClass pDraw, float left, float top, float width, float height);
    }

    public interface _GraphCtl
    {
    }

    public interface __BarGraph
    {
        void RightClick();
        void DataProcessStart();
        void DataProcessEnd();
        void CurrentPointChanged();
        void ScaleRefresh();
        void MouseMove(ref short button, ref short shift, ref float x, ref float y);
    }

    public interface __LineLegend
    {
        void SelectedCurve(ref CurveClass curve);
        void DblClick();
        void RightClick();
    }

    public interface __GraphCtl
    {
        void RightClick();
        void CurrentPointChanged();
        void ScaleRefresh();
        void MouseMove(ref short button, ref short shift, ref float x, ref float y);
        void AfterRefresh(ref TALTAREN_General40.DrawingClass dC);
        void BeforeDrawCurves(ref TALTAREN_General40.DrawingClass dC);
        void MouseDown(ref short button, ref short shift, ref float x, ref float y);
        void MouseUp(ref short button, ref short shift, ref float x, ref float y);
        void ObjectSelectionChanged(ref object obj);
        void DblClick();
        void KeyDownEvent(ref short keyCode, ref short shift);
        void CurveNameTipChanged(string newTip);
    }

    public class CurveClass
    {
    }

    public class CurveCollection
    {
    }

    public class LegendSymbolCollection
    {
    }

    public class GraphDataClass
    {
    }

    public enum E_LegendStyle
    {
    }

    /// <summary>A symbol as AddSymbol placed it on the graph.</summary>
    public class Symbol
    {
        public short SType;
        public float X;
        public float Y;
        public int Color;
        public float Size;
    }
}

namespace TALTAREN_General40
{
    /// <summary>Stand-in for the drawing surface of the TALTAREN_General40 type library that the controls print onto.</summary>
    public class DrawingClass
    {
    }
}
