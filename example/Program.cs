// The README's example: what a program using the library does with its three controls, here on the
// stand-in controls of stubs/, attached through Stubs.ControlSite as AxHost attaches the real ones on Windows.
using System;
using AxTALTAREN_Graph;
using TALTAREN_General40;
using TALTAREN_Graph;

static class Program
{
    [STAThread]
    static void Main()
    {
        // Only the bar and the legend get a control through ControlSite. The graph stays
        // unattached and is used below only for its events. barControl is kept so the bars and
        // print area it records can be read back.
        var bar = new AxBarGraph();
        var legend = new AxLineLegend();
        var graph = new AxGraphCtl();
        var barControl = new BarGraphClass();
        Stubs.ControlSite.Attach(bar, barControl);
        Stubs.ControlSite.Attach(legend, new LineLegendClass());

        bar.ShowGridLines = true;
        bar.BarYPrecision = 0.5f;
        legend.MaxItemTextRows = 2;
        Console.WriteLine($"ShowGridLines: {bar.ShowGridLines}");
        Console.WriteLine($"BarYPrecision: {bar.BarYPrecision}");
        Console.WriteLine($"MaxItemTextRows: {legend.MaxItemTextRows}");

        float max = 100, min = 0;
        // SetBarScale takes both bounds by ref, so they must be variables. BarGraphClass stores
        // them as given, so the next line prints 0 to 100.
        bar.SetBarScale(ref max, ref min);
        Console.WriteLine($"Bar scale: {bar.BarMin} to {bar.BarMax}");
        float value = 64, value2 = 12;
        uint green = 0x00FF00, black = 0, red = 0x0000FF, grey = 0x808080;
        bool hide = false;
        // BarGraphClass gives each new bar the handle Bars.Count + 1, so first becomes 1. This
        // short form stores zeros for the last three values, which is what BarGraphTests checks.
        short first = 0, second = 0;
        bar.InitBar(ref value, ref green, ref black, ref hide, ref first);
        Console.WriteLine($"Bar {first}: {string.Join(", ", barControl.Bars[first])}");
        // The eight-argument form gets the next handle, 2, and stores 12 and grey as the second
        // value and colour.
        bar.InitBar(ref value, ref red, ref black, ref hide, ref second, ref value2, ref grey, ref black);
        Console.WriteLine($"Bar {second}: {string.Join(", ", barControl.Bars[second])}");

        short circle = 2, cross = 4, index = 2;
        float x = 10, y = 20, size = 6;
        int blue = 0xFF0000;
        // The four-argument AddSymbol leaves Size at 0. Symbols are kept in call order and
        // get_Symbol counts from 1, so index 2 reads back the cross: type 4 at (10, 20), size 6.
        bar.AddSymbol(ref circle, ref x, ref y, ref blue);
        bar.AddSymbol(ref cross, ref x, ref y, ref blue, ref size);
        Symbol symbol = bar.get_Symbol(ref index);
        Console.WriteLine($"Symbol {index}: type {symbol.SType} at ({symbol.X}, {symbol.Y}), size {symbol.Size}");

        float inches = 3;
        short inch = 5, pixel = 3;
        // BarGraphClass's table counts 1440 twips to an inch and 15 to a pixel, so this prints 3 *
        // 1440 / 15 = 288.
        Console.WriteLine($"3 inches in pixels: {bar.ScaleX(ref inches, ref inch, ref pixel)}");

        var drawing = new DrawingClass();
        // The graph and the legend go onto one drawing side by side: the legend's area starts at x
        // 400, where the graph's 400-wide area ends.
        bar.PrintGraph(ref drawing, 0, 0, 400, 300);
        legend.PrintLegend(ref drawing, 400, 0, 120, 300);
        Console.WriteLine($"Graph printed into: {barControl.PrintArea}");

        bar.MouseMoveEvent += (sender, e) =>
        {
            Console.WriteLine($"MouseMoveEvent from {sender.GetType().Name}: button {e.button} at ({e.x}, {e.y})");
            // This edit goes back through MouseMove's ref argument, so mouseX reads 0 afterwards
            // and the line below prints (0, 66).
            e.x = 0;
        };
        short button = 1, shift = 0;
        float mouseX = 55, mouseY = 66;
        // The multicaster is built by hand because ControlSite never calls CreateSink.
        new AxBarGraphEventMulticaster(bar).MouseMove(ref button, ref shift, ref mouseX, ref mouseY);
        Console.WriteLine($"Back to the bar graph: ({mouseX}, {mouseY})");

        var chosen = new CurveClass();
        legend.SelectedCurve += (sender, e) =>
        {
            Console.WriteLine($"SelectedCurve from {sender.GetType().Name}");
            // The next call passes curve by ref, and the check after it prints whether this
            // replacement reached it.
            e.curve = chosen;
        };
        var curve = new CurveClass();
        new AxLineLegendEventMulticaster(legend).SelectedCurve(ref curve);
        Console.WriteLine($"Back to the legend: the handler's curve: {ReferenceEquals(curve, chosen)}");

        graph.MouseDownEvent += (sender, e) =>
        {
            Console.WriteLine($"MouseDownEvent from {sender.GetType().Name}: button {e.button} at ({e.x}, {e.y})");
            e.button = 2;
        };
        graph.CurveNameTipChanged += (sender, e) => Console.WriteLine($"CurveNameTipChanged: {e.newTip}");
        var graphSink = new AxGraphCtlEventMulticaster(graph);
        // graph has no control attached, yet its handlers still run through the multicaster.
        // mouseX is still 0 from the MouseMove handler, so this prints (0, 66) and button comes
        // back as 2.
        graphSink.MouseDown(ref button, ref shift, ref mouseX, ref mouseY);
        Console.WriteLine($"Back to the graph control: button {button}");
        // newTip is passed by value, so the handler can only read it.
        graphSink.CurveNameTipChanged("Pressure");
    }
}
