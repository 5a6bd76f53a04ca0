/*
 * Checks the host's start against the model file and the loader's failure when that file is
 * absent. The first test builds a Host and checks the server application, its module map, the
 * navigation and the type mapping.
 */
using System;
using System.IO;
using Example;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ServerTests
{
    [Fact]
    public void ServerStartsFromTheModel()
    {
        Host host = new Host();

        Assert.IsType<LightSwitchApplication.Implementation.Application>(host.ServerApplication);
        // Current is a static set by each Application constructor, so it holds the one made by
        // this test's Host.
        Assert.Same(LightSwitchApplication.Implementation.Application.Current, host.ServerApplication);
        Assert.Same(host.ServerApplication, host.Modules["LightSwitchApplication"]);
        Assert.Equal(new[] { "WaterControl" }, host.Navigation);
        Assert.Null(host.TypeMapping.GetImplementationType(typeof(LightSwitchApplication.Application)));
    }

    [Fact]
    public void LoaderThrowsWhenTheModelIsMissing()
    {
        string model = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bin", "ApplicationDefinition.lsml");
        // The model is moved back in finally even when the assertion fails, so later tests still
        // find it. Parallel runs are disabled, so no other test runs while it is gone.
        File.Move(model, model + ".away");
        try
        {
            Assert.Throws<FileNotFoundException>(() => new ApplicationDefinitionLoader().LoadModelFragments());
        }
        finally
        {
            File.Move(model + ".away", model);
        }
    }
}
