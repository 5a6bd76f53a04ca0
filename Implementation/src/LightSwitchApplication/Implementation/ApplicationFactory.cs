namespace LightSwitchApplication.Implementation
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Server;
    using Microsoft.LightSwitch.Threading;
    
    [System.ComponentModel.Composition.ExportAttribute(typeof(Microsoft.LightSwitch.ServerGenerated.IServerApplicationFactory))]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.ComponentModel.Composition.PartCreationPolicyAttribute(System.ComponentModel.Composition.CreationPolicy.Shared)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ApplicationFactory : Microsoft.LightSwitch.ServerGenerated.Implementation.ServerApplicationFactory
    {
        protected override IServerApplication CreateApplication(IApplicationDefinition applicationDefinition, Microsoft.LightSwitch.Threading.IDispatcher logicDispatcher)
        {
            return new LightSwitchApplication.Implementation.Application(applicationDefinition, logicDispatcher);
        }
    }
}
