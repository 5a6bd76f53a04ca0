namespace LightSwitchApplication.Implementation
{
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Server;
    using Microsoft.LightSwitch.Threading;

    /// <summary>
    /// The server application, made by the ApplicationFactory; it is also the module that the
    /// ModuleFactory hands the runtime.
    /// </summary>
    public sealed class Application : IServerApplication, IModule
    {
        public Application(IApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
        {
            Current = this;
        }

        public static Application Current { get; private set; }
    }
}
