namespace LightSwitchApplication.Implementation
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Framework.Base;

    /// <summary>
    /// Represents the factory for creating module types.
    /// </summary>
    [DebuggerNonUserCode()]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [ModuleFactoryAttribute("LightSwitchApplication")]
    [System.ComponentModel.Composition.Export(typeof(Microsoft.LightSwitch.IModuleFactory))]
    [System.ComponentModel.Composition.PartCreationPolicyAttribute(System.ComponentModel.Composition.CreationPolicy.Shared)]
    public sealed class ModuleFactory : Microsoft.LightSwitch.Framework.Base.ModuleFactory
    {
        public override Microsoft.LightSwitch.IModule GetModule(IModuleDefinition moduleDefinition)
        {
            return LightSwitchApplication.Implementation.Application.Current;
        }
    }
}
