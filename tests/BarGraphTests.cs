/*
 * xUnit tests that drive the AxBarGraph wrapper and check, through what BarGraphClass records,
 * that each setting and call reaches the attached control and that readings come back. xUnit
 * builds a new BarGraphTests for each test, so every test starts with a fresh wrapper and control,
 * joined in the constructor. Events are raised through an AxBarGraphEventMulticaster made by hand,
 * first without handlers and then with them.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using AxTALTAREN_Graph;
using TALTAREN_General40;
using TALTAREN_Graph;
using Xunit;

public class BarGraphTests
{
    private readonly AxBarGraph bar = new AxBarGraph();
    private readonly BarGraphClass control = new BarGraphClass();

    public BarGraphTests()
    {
        Stubs.ControlSite.Attach(bar, control);
    }

    [Fact]
    public void SettingsReachTheControlAndReadBack()
    {
        // BackColor is left out because it is a uint: the value set below is either true or 12.5f,
        // and setting a float into a uint property would throw.
        foreach (var name in typeof(_BarGraph).GetProperties().Select(p => p.Name).Where(n => n != "BackColor"))
        {
            var wrapped = typeof(AxBarGraph).GetProperty(name);
            var set = wrapped.PropertyType == typeof(bool) ? (object)true : 12.5f;
            wrapped.SetValue(bar, set);
            // Reading through the control rather than the wrapper shows that the setter forwarded
            // the value instead of keeping it.
            Assert.Equal(set, typeof(BarGraphClass).GetProperty(name).GetValue(control));
            Assert.Equal(set, wrapped.GetValue(bar));
            wrapped.SetValue(bar, wrapped.PropertyType == typeof(bool) ? (object)false : 0f);
        }
    }

    [Fact]
    public void BarsAreScaledBuiltAndActivated()
    {
        float max = 100, min = -10;
        bar.SetBarScale(ref max, ref min);
        bar.SetBarUnits(2.5f);
        Assert.Equal(new[] { 100f, -10f, 2.5f }, new[] { bar.BarMax, bar.BarMin, control.BarUnits });

        float value = 42, value2 = 7;
        uint color = 0xFF, colorOut = 0xFF00, color2 = 3, colorOut2 = 4;
        bool hide = true;
        short shortHandle = 0, fullHandle = 0;
        // The five-argument form stores zero for value2 and both second colours. BarGraphClass
        // hands out handles 1 and 2, but the test only needs them to differ.
        bar.InitBar(ref value, ref color, ref colorOut, ref hide, ref shortHandle);
        bar.InitBar(ref value, ref color, ref colorOut, ref hide, ref fullHandle, ref value2, ref color2, ref colorOut2);
        Assert.Equal(new object[] { 42f, 0xFFu, 0xFF00u, true, shortHandle, 0f, 0u, 0u }, control.Bars[shortHandle]);
        Assert.Equal(new object[] { 42f, 0xFFu, 0xFF00u, true, fullHandle, 7f, 3u, 4u }, control.Bars[fullHandle]);
        Assert.NotEqual(shortHandle, fullHandle);

        bar.ActivateBar(fullHandle);
        Assert.Equal(fullHandle, control.ActiveBar);
        bar.DeactivateBar();
        Assert.Null(control.ActiveBar);
    }

    [Fact]
    public void ScaleAndViewReachTheControl()
    {
        bar.SetDisplayLimits(0, 10, -1, 1);
        // OverideScale takes objects, so 0, 5 and -2 go in as boxed ints and 2.5 as a double. The
        // assertion below expects them unchanged, so it fails if the wrapper converts them.
        bar.SetOverideScale(0, 5, -2, 2.5);
        bar.SetOverideFontSize(12);
        bar.SetXUnits(2, 1);
        bar.SetYUnits(3, 0.5f);
        bar.ZoomOut();
        bar.Refresh();
        Assert.Equal(new[] { 0f, 10f, -1f, 1f }, control.DisplayLimits);
        Assert.Equal(new object[] { 0, 5, -2, 2.5 }, control.OverideScale);
        Assert.Equal(12, control.OverideFontSize);
        // The X multiplier and offset, then the Y multiplier and offset.
        Assert.Equal(new[] { 2f, 1f, 3f, 0.5f }, control.XUnits.Concat(control.YUnits));
        Assert.Equal(new[] { 1, 1 }, new[] { control.ZoomOutCount, control.RefreshCount });

        float wide = 2, high = 1440;
        short inch = 5, pixel = 3, twip = 1, point = 2;
        // 2 inches * 1440 / 15 twips per pixel gives 192; 1440 twips * 1 / 20 twips per point
        // gives 72.
        Assert.Equal(192f, bar.ScaleX(ref wide, ref inch, ref pixel));
        Assert.Equal(72f, bar.ScaleY(ref high, ref twip, ref point));
    }

    [Fact]
    public void SymbolsAreAddedAndReadBack()
    {
        short circle = 3, square = 1, first = 1, second = 2;
        float x = 1.5f, y = 2.5f, size = 4;
        int color = 255;
        // Without a size argument, the symbol's Size reads 0. get_Symbol counts from 1, so first
        // reads this symbol.
        bar.AddSymbol(ref circle, ref x, ref y, ref color);
        bar.AddSymbol(ref square, ref x, ref y, ref color, ref size);
        var shortForm = bar.get_Symbol(ref first);
        Assert.Equal(new object[] { (short)3, 1.5f, 2.5f, 255, 0f }, new object[] { shortForm.SType, shortForm.X, shortForm.Y, shortForm.Color, shortForm.Size });
        Assert.Equal(4f, bar.get_Symbol(ref second).Size);
    }

    [Fact]
    public void GraphAndLegendPrintOntoTheDrawing()
    {
        var legend = new AxLineLegend();
        var legendControl = new LineLegendClass();
        Stubs.ControlSite.Attach(legend, legendControl);
        var drawing = new DrawingClass();
        bar.PrintGraph(ref drawing, 1, 2, 300, 200);
        legend.PrintLegend(ref drawing, 301, 2, 100, 200);
        // The same drawing object reaches both controls, each with its own area.
        Assert.Same(drawing, control.PrintedOn);
        Assert.Same(drawing, legendControl.PrintedOn);
        Assert.Equal(new RectangleF(1, 2, 300, 200), control.PrintArea);
        Assert.Equal(new RectangleF(301, 2, 100, 200), legendControl.PrintArea);
    }

    [Fact]
    public void EventsReachHandlersAndMouseMoveEditsGoBack()
    {
        // ControlSite never calls CreateSink, so the test makes the sink itself.
        var sink = new AxBarGraphEventMulticaster(bar);
        short button = 1, shift = 0;
        float x = 3, y = 4;
        // With no handlers attached, these calls do nothing and the ref values stay as passed.
        sink.RightClick();
        sink.MouseMove(ref button, ref shift, ref x, ref y);
        Assert.Equal(new object[] { (short)1, 3f }, new object[] { button, x });

        var senders = new List<object>();
        var seen = new List<string>();
        bar.RightClick += (s, e) => { senders.Add(s); seen.Add("RightClick"); };
        bar.DataProcessStart += (s, e) => { senders.Add(s); seen.Add("DataProcessStart"); };
        bar.DataProcessEnd += (s, e) => { senders.Add(s); seen.Add("DataProcessEnd"); };
        bar.CurrentPointChanged += (s, e) => { senders.Add(s); seen.Add("CurrentPointChanged"); };
        bar.ScaleRefresh += (s, e) => { senders.Add(s); seen.Add("ScaleRefresh"); };
        // This handler changes all four fields, and the assertion below checks that they came back
        // through the ref arguments.
        bar.MouseMoveEvent += (s, e) => { senders.Add(s); e.button = 2; e.shift = 1; e.x = 30; e.y = 40; };
        sink.RightClick();
        sink.DataProcessStart();
        sink.DataProcessEnd();
        sink.CurrentPointChanged();
        sink.ScaleRefresh();
        sink.MouseMove(ref button, ref shift, ref x, ref y);

        Assert.Equal(new[] { "RightClick", "DataProcessStart", "DataProcessEnd", "CurrentPointChanged", "ScaleRefresh" }, seen);
        Assert.Equal(new object[] { (short)2, (short)1, 30f, 40f }, new object[] { button, shift, x, y });
        // The five named events plus MouseMove, which adds nothing to seen, give six senders.
        Assert.Equal(6, senders.Count);
        Assert.All(senders, s => Assert.Same(bar, s));
    }
}
