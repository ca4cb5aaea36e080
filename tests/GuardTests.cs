/*
 * Checks that the bar and legend wrappers refuse every call with
 * AxHost.InvalidActiveXStateException when no control of their type is attached. The assembly
 * attribute below makes xUnit run this assembly's test classes one at a time.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxTALTAREN_Graph;
using TALTAREN_Graph;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GuardTests
{
    [Theory]
    [InlineData(typeof(AxBarGraph))]
    [InlineData(typeof(AxLineLegend))]
    public void EveryMemberThrowsWithNoControlAttached(Type wrapperType)
    {
        var wrapper = Activator.CreateInstance(wrapperType);
        var members = wrapperType.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
            .Where(m => !m.Name.StartsWith("add_") && !m.Name.StartsWith("remove_"));
        foreach (var member in members)
        {
            // By-ref parameters are filled by their element type: value types get their default
            // value and reference types get null.
            var args = member.GetParameters().Select(p => p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType)
                .Select(t => t.IsValueType ? Activator.CreateInstance(t) : null).ToArray();
            // Reflection wraps the exception the member throws, so the inner exception is checked.
            var thrown = Assert.Throws<TargetInvocationException>(() => member.Invoke(wrapper, args));
            Assert.IsType<AxHost.InvalidActiveXStateException>(thrown.InnerException);
        }
    }

    [Fact]
    public void AControlOfAnotherTypeLeavesTheWrapperUnattached()
    {
        var bar = new AxBarGraph();
        Stubs.ControlSite.Attach(bar, new LineLegendClass());
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => bar.Refresh());
    }
}
