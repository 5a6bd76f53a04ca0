// Stand-in for the runtime's server side, which can't be had here: the contracts and base classes
// that the server exports derive from, with only the members that they and their host call.
namespace Microsoft.LightSwitch.Server
{
    public interface IServerApplication
    {
    }
}

namespace Microsoft.LightSwitch.Internal
{
    using System;

    public interface ITypeMappingProvider
    {
        Type GetImplementationType(Type definitionType);
    }

    public interface IDataServiceFactory
    {
    }

    public interface IDataServiceImplementation
    {
    }
}

namespace Microsoft.LightSwitch.ServerGenerated
{
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Server;
    using Microsoft.LightSwitch.Threading;

    public interface IServerApplicationFactory
    {
        IServerApplication CreateApplication(IApplicationDefinition applicationDefinition, IDispatcher logicDispatcher);
    }
}

namespace Microsoft.LightSwitch.ServerGenerated.Implementation
{
    using System;
    using Microsoft.LightSwitch.Internal;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Server;
    using Microsoft.LightSwitch.Threading;

    public abstract class ServerApplicationFactory : IServerApplicationFactory
    {
        IServerApplication IServerApplicationFactory.CreateApplication(IApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
        {
            return CreateApplication(applicationDefinition, logicDispatcher);
        }

        protected abstract IServerApplication CreateApplication(IApplicationDefinition applicationDefinition, IDispatcher logicDispatcher);
    }

    public abstract class DataServiceFactory : IDataServiceFactory
    {
        protected virtual IDataService CreateDataService(Type dataServiceType)
        {
            return (IDataService)Activator.CreateInstance(dataServiceType);
        }

        protected virtual IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            throw new NotSupportedException("No data store stands behind " + typeof(TDataService).Name + " here.");
        }
    }
}

namespace Microsoft.LightSwitch.Framework.Base
{
    using System;
    using System.ComponentModel.Composition;
    using Microsoft.LightSwitch.Model;

    public abstract class ModuleFactory : IModuleFactory
    {
        public abstract IModule GetModule(IModuleDefinition moduleDefinition);
    }

    /// <summary>
    /// Names the module that a module factory makes; the host reads it as the export's metadata.
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ModuleFactoryAttribute : Attribute
    {
        public ModuleFactoryAttribute(string moduleName)
        {
            ModuleName = moduleName;
        }

        public string ModuleName { get; private set; }
    }
}
