/*
 * One xUnit test drives all twelve AxGraphCtl events through an AxGraphCtlEventMulticaster on a
 * wrapper with no control attached, first with no handlers and then with one handler per event. It
 * checks that each handler gets the wrapper as sender. It also checks that handler edits come back
 * through the ref arguments for value and reference types alike, while the by-value curve tip does
 * not.
 */
using System.Collections.Generic;
using AxTALTAREN_Graph;
using TALTAREN_General40;
using Xunit;

public class GraphCtlTests
{
    [Fact]
    public void EventsReachHandlersAndTheirEditsGoBackToTheControl()
    {
        var graph = new AxGraphCtl();
        var sink = new AxGraphCtlEventMulticaster(graph);
        short button = 1, shift = 0, keyCode = 65;
        float x = 3, y = 4;
        var drawing = new DrawingClass();
        object selected = "curve";

        // No handler attached: nothing happens and the values stay.
        sink.RightClick();
        sink.MouseMove(ref button, ref shift, ref x, ref y);
        sink.AfterRefresh(ref drawing);
        sink.KeyDownEvent(ref keyCode, ref shift);
        Assert.Equal(new object[] { (short)1, (short)0, 3f, 4f, (short)65 }, new object[] { button, shift, x, y, keyCode });

        var senders = new List<object>();
        var seen = new List<string>();
        var replacement = new DrawingClass();
        graph.RightClick += (s, e) => { senders.Add(s); seen.Add("RightClick"); };
        graph.CurrentPointChanged += (s, e) => { senders.Add(s); seen.Add("CurrentPointChanged"); };
        graph.ScaleRefresh += (s, e) => { senders.Add(s); seen.Add("ScaleRefresh"); };
        graph.DblClick += (s, e) => { senders.Add(s); seen.Add("DblClick"); };
        // Each handler changes only some fields, so each assertion below shows both the edits and
        // the values left from the call before. After MouseMove, button is 2 and x is 30, while
        // shift stays 0 and y stays 4.
        graph.MouseMoveEvent += (s, e) => { senders.Add(s); e.button = 2; e.x = 30; };
        graph.MouseDownEvent += (s, e) => { senders.Add(s); e.shift = 1; e.y = 40; };
        graph.MouseUpEvent += (s, e) => { senders.Add(s); e.button = 4; e.x = 50; };
        graph.KeyDownEvent += (s, e) => { senders.Add(s); e.keyCode = 66; e.shift = 2; };
        graph.AfterRefresh += (s, e) => { senders.Add(s); e.dC = replacement; };
        // Checks that this handler receives the drawing that AfterRefresh's handler put back, then
        // sets it to null, which must also come back.
        graph.BeforeDrawCurves += (s, e) => { senders.Add(s); Assert.Same(replacement, e.dC); e.dC = null; };
        graph.ObjectSelectionChanged += (s, e) => { senders.Add(s); Assert.Equal("curve", e.obj); e.obj = "other"; };
        graph.CurveNameTipChanged += (s, e) => { senders.Add(s); seen.Add(e.newTip); e.newTip = "edited"; };

        sink.RightClick();
        sink.CurrentPointChanged();
        sink.ScaleRefresh();
        sink.DblClick();
        sink.MouseMove(ref button, ref shift, ref x, ref y);
        Assert.Equal(new object[] { (short)2, (short)0, 30f, 4f }, new object[] { button, shift, x, y });
        sink.MouseDown(ref button, ref shift, ref x, ref y);
        Assert.Equal(new object[] { (short)2, (short)1, 30f, 40f }, new object[] { button, shift, x, y });
        sink.MouseUp(ref button, ref shift, ref x, ref y);
        Assert.Equal(new object[] { (short)4, (short)1, 50f, 40f }, new object[] { button, shift, x, y });
        // shift goes in as 1, left by MouseDown, and comes back as 2.
        sink.KeyDownEvent(ref keyCode, ref shift);
        Assert.Equal(new object[] { (short)66, (short)2 }, new object[] { keyCode, shift });
        sink.AfterRefresh(ref drawing);
        Assert.Same(replacement, drawing);
        sink.BeforeDrawCurves(ref drawing);
        Assert.Null(drawing);
        sink.ObjectSelectionChanged(ref selected);
        Assert.Equal("other", selected);
        string tip = "Curve 1";
        // CurveNameTipChanged takes the tip by value, so the handler's edit leaves tip as it was.
        sink.CurveNameTipChanged(tip);
        Assert.Equal("Curve 1", tip);

        Assert.Equal(new[] { "RightClick", "CurrentPointChanged", "ScaleRefresh", "DblClick", "Curve 1" }, seen);
        // Twelve handlers, each called once.
        Assert.Equal(12, senders.Count);
        Assert.All(senders, s => Assert.Same(graph, s));
    }
}
