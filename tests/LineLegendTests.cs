/*
 * Checks that the AxLineLegend wrapper passes property writes, reads and method calls through to
 * the LineLegendClass attached in the constructor. It also checks that events raised through
 * AxLineLegendEventMulticaster reach the legend's handlers with the legend as sender, and that a
 * SelectedCurve handler can replace the curve passed by reference.
 */
using System.Collections.Generic;
using AxTALTAREN_Graph;
using TALTAREN_Graph;
using Xunit;

public class LineLegendTests
{
    private readonly AxLineLegend legend = new AxLineLegend();
    private readonly LineLegendClass control = new LineLegendClass();

    /// <summary>
    /// xUnit creates a new instance for each fact, so every test gets its own freshly attached
    /// legend and control.
    /// </summary>
    public LineLegendTests()
    {
        Stubs.ControlSite.Attach(legend, control);
    }

    [Fact]
    public void SettingsAndMethodsReachTheControl()
    {
        var curves = new CurveCollection();
        var frozen = new CurveCollection();
        var symbols = new LegendSymbolCollection();
        var data = new GraphDataClass();
        var selected = new CurveClass();
        legend.CompareData = true;
        legend.Curves = curves;
        legend.FrozenCurves = frozen;
        legend.Symbols = symbols;
        legend.MaxItemTextRows = 3;
        legend.Style = (E_LegendStyle)2;
        // The wrapper's CtlAutoSize is expected to land on the control's AutoSize.
        legend.CtlAutoSize = true;
        legend.ShowHidden = true;
        legend.Data = data;
        legend.SelectedObject = selected;
        // This is set on the control, not the legend, so the second assertion proves reads go back
        // through the wrapper; that is why 37.5f appears only there.
        control.CurrentYPercent = 37.5f;

        Assert.Equal(new object[] { true, curves, frozen, symbols, 3, (E_LegendStyle)2, true, true, data, selected },
            new object[] { control.CompareData, control.Curves, control.FrozenCurves, control.Symbols, control.MaxItemTextRows, control.Style, control.AutoSize, control.ShowHidden, control.Data, control.SelectedObject });
        Assert.Equal(new object[] { true, curves, frozen, symbols, 3, (E_LegendStyle)2, true, true, data, selected, 37.5f },
            new object[] { legend.CompareData, legend.Curves, legend.FrozenCurves, legend.Symbols, legend.MaxItemTextRows, legend.Style, legend.CtlAutoSize, legend.ShowHidden, legend.Data, legend.SelectedObject, legend.CurrentYPercent });

        float prev = 0.25f, next = 0.75f;
        legend.Refresh();
        legend.HideHandles();
        // The control is expected to record these two values, in order, as HandleBounds.
        legend.ShowHandles(ref prev, ref next);
        legend.SetDragLines();
        Assert.Equal(new[] { 1, 1, 1 }, new[] { control.RefreshCount, control.HideHandlesCount, control.SetDragLinesCount });
        Assert.Equal(new[] { 0.25f, 0.75f }, control.HandleBounds);
    }

    [Fact]
    public void SelectedCurveHandlerMaySwapTheCurve()
    {
        var sink = new AxLineLegendEventMulticaster(legend);
        var picked = new CurveClass();
        var curve = picked;
        // With no handlers attached, raising events must not throw, and the ref curve keeps its
        // value.
        sink.SelectedCurve(ref curve);
        sink.DblClick();
        Assert.Same(picked, curve);

        var senders = new List<object>();
        var seen = new List<string>();
        var swapped = new CurveClass();
        // The handler sees the original curve and swaps it; the assertion below shows the swap
        // flows back through the ref argument.
        legend.SelectedCurve += (s, e) => { senders.Add(s); Assert.Same(picked, e.curve); e.curve = swapped; };
        legend.DblClick += (s, e) => { senders.Add(s); seen.Add("DblClick"); };
        legend.RightClick += (s, e) => { senders.Add(s); seen.Add("RightClick"); };
        sink.SelectedCurve(ref curve);
        sink.DblClick();
        sink.RightClick();

        Assert.Same(swapped, curve);
        Assert.Equal(new[] { "DblClick", "RightClick" }, seen);
        // One sender is expected for each of the three events raised.
        Assert.Equal(3, senders.Count);
        Assert.All(senders, s => Assert.Same(legend, s));
    }
}
