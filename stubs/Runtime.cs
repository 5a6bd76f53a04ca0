// Stand-in for the model-driven runtime, which can't be had here: the core contracts, the model
// and the logic dispatcher, with only the members that the project and its host call.
namespace Microsoft.LightSwitch
{
    using Microsoft.LightSwitch.Model;

    public interface IExecutable
    {
        void Execute();
    }

    public interface IDataService
    {
    }

    public interface IModule
    {
    }

    public interface IModuleFactory
    {
        IModule GetModule(IModuleDefinition moduleDefinition);
    }
}

namespace Microsoft.LightSwitch.Model
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;

    public interface IApplicationDefinitionLoaderService
    {
        IEnumerable<Stream> LoadModelFragments();
    }

    public interface IApplicationDefinition
    {
        IEnumerable<IModuleDefinition> Modules { get; }
    }

    public interface IModuleDefinition
    {
        string Name { get; }

        IEnumerable<string> Screens { get; }
    }

    /// <summary>
    /// The model read from its fragments: each Module element, with the names of its Screen elements.
    /// </summary>
    public sealed class ApplicationDefinition : IApplicationDefinition
    {
        private readonly List<IModuleDefinition> modules = new List<IModuleDefinition>();

        public IEnumerable<IModuleDefinition> Modules
        {
            get { return modules; }
        }

        public static ApplicationDefinition Load(IEnumerable<Stream> fragments)
        {
            ApplicationDefinition definition = new ApplicationDefinition();
            foreach (Stream fragment in fragments)
            {
                using (fragment)
                {
                    foreach (XElement module in XDocument.Load(fragment).Descendants("Module"))
                    {
                        definition.modules.Add(new ModuleDefinition
                        {
                            Name = (string)module.Attribute("Name"),
                            Screens = module.Elements("Screen").Select(screen => (string)screen.Attribute("Name")).ToList()
                        });
                    }
                }
            }
            return definition;
        }

        private sealed class ModuleDefinition : IModuleDefinition
        {
            public string Name { get; set; }

            public IEnumerable<string> Screens { get; set; }
        }
    }
}

namespace Microsoft.LightSwitch.Threading
{
    using System;
    using System.Collections.Concurrent;
    using System.Threading;

    public interface IDispatcher
    {
        void BeginInvoke(Action action);
    }

    /// <summary>
    /// An application's logic dispatcher: BeginInvoke queues the action and returns, and one logic
    /// thread runs the queue in order.
    /// </summary>
    public sealed class LogicDispatcher : IDispatcher
    {
        private readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        public LogicDispatcher()
        {
            new Thread(Run) { IsBackground = true, Name = "Logic" }.Start();
        }

        public void BeginInvoke(Action action)
        {
            queue.Add(action);
        }

        private void Run()
        {
            foreach (Action action in queue.GetConsumingEnumerable())
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e.Message);
                }
            }
        }
    }
}
