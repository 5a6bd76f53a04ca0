// The start's stand-in for the runtime's host: it joins the parts as the host would.
namespace Example
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition.Hosting;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.ExceptionServices;
    using System.Threading;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Client;
    using Microsoft.LightSwitch.Internal;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Server;
    using Microsoft.LightSwitch.ServerGenerated;
    using Microsoft.LightSwitch.Threading;

    /// <summary>
    /// The host's part, which the runtime would play: composes the server exports, loads the model,
    /// creates the server application and its modules, then creates and starts the client.
    /// </summary>
    public sealed class Host
    {
        /// <summary>
        /// Only public instance members declared on the runtime type itself. In DescribeScreen and
        /// Run this leaves out Name and Details, which ScreenObject declares. In CommandOf, the
        /// Commands property must be declared on the details object's own type, or the lookup gives
        /// null.
        /// </summary>
        private const BindingFlags Declared = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;

        public Host()
        {
            // One MEF container over the assembly that holds ApplicationDefinitionLoader supplies
            // every export below, and GetExportedValue throws unless exactly one export of the
            // asked contract is found.
            CompositionContainer container = new CompositionContainer(new AssemblyCatalog(typeof(ApplicationDefinitionLoader).Assembly));
            Definition = ApplicationDefinition.Load(container.GetExportedValue<IApplicationDefinitionLoaderService>().LoadModelFragments());
            ServerApplication = container.GetExportedValue<IServerApplicationFactory>().CreateApplication(Definition, new LogicDispatcher());
            TypeMapping = container.GetExportedValue<ITypeMappingProvider>();
            DataServiceFactory = container.GetExportedValue<IDataServiceFactory>();
            var moduleFactories = container.GetExports<IModuleFactory, IDictionary<string, object>>();
            // Maps each model module's name to the module that its factory gives. Single throws
            // when no factory, or more than one, carries that ModuleName. ToDictionary throws on a
            // module name met twice.
            Modules = Definition.Modules.ToDictionary(
                module => module.Name,
                module => moduleFactories.Single(factory => (string)factory.Metadata["ModuleName"] == module.Name).Value.GetModule(module));
            Client = new LightSwitchApplication.Application(Definition);
            // Start only queues the LoggedIn handler on the client's dispatcher and returns. With
            // the LogicDispatcher, which runs its queue in order, anything later sent through
            // OnLogic runs after it.
            Client.Start();
        }

        public IApplicationDefinition Definition { get; private set; }

        public IServerApplication ServerApplication { get; private set; }

        public ITypeMappingProvider TypeMapping { get; private set; }

        public IDataServiceFactory DataServiceFactory { get; private set; }

        public IDictionary<string, IModule> Modules { get; private set; }

        public LightSwitchApplication.Application Client { get; private set; }

        public IEnumerable<string> Navigation
        {
            get { return Definition.Modules.SelectMany(module => module.Screens); }
        }

        public IScreenObject ActiveScreen
        {
            get { return Client.Details.ActiveScreen; }
        }

        /// <summary>
        /// Does what a typed line asks: runs an application command, opens a navigation screen,
        /// runs a command of the active screen, or sets one of its properties ("Name value").
        /// </summary>
        public void Run(string line)
        {
            // Splits at the first run of spaces into at most two words, so "Name some text" keeps
            // "some text" whole. An empty line gives no words, and words[0] throws here on the
            // caller's thread, before anything is queued.
            string[] words = line.Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
            string name = words[0];
            OnLogic(() =>
            {
                // Application commands are tried first, so a one-word line naming one wins over a
                // screen, or a screen command, of the same name.
                IExecutable command = CommandOf(Client.Details, name);
                if (words.Length == 1 && command != null)
                {
                    command.Execute();
                    return;
                }
                if (words.Length == 1 && Navigation.Contains(name))
                {
                    Client.Details.OpenScreen(name);
                    return;
                }
                if (ActiveScreen == null)
                {
                    throw new InvalidOperationException("No screen is open for " + line + "; open one of: " + string.Join(", ", Navigation) + ".");
                }
                command = CommandOf(ActiveScreen.Details, name);
                PropertyInfo property = ActiveScreen.GetType().GetProperty(name, Declared);
                if (words.Length == 1 && command != null)
                {
                    command.Execute();
                }
                else if (words.Length == 2 && property != null)
                {
                    // Converts the text with the invariant culture, so "2.5" reads the same on any
                    // machine. Text that doesn't fit the property's type throws, and OnLogic
                    // passes that to the caller.
                    property.SetValue(ActiveScreen, Convert.ChangeType(words[1], property.PropertyType, CultureInfo.InvariantCulture), null);
                }
                else
                {
                    throw new ArgumentException(line + " names no command, screen or property here.");
                }
            });
        }

        /// <summary>
        /// Every property of the active screen, read from the screen.
        /// </summary>
        public string DescribeScreen()
        {
            string text = null;
            // Name=value pairs joined by spaces, all read inside one queued action so no other
            // queued action runs between the reads. ActiveScreen must not be null here.
            OnLogic(() => text = string.Join(" ", ActiveScreen.GetType().GetProperties(Declared).Select(property => property.Name + "=" + property.GetValue(ActiveScreen, null))));
            return text;
        }

        /// <summary>
        /// Runs the action on the client's logic thread and waits for it; what it throws is thrown here.
        /// </summary>
        public void OnLogic(Action action)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                Client.Details.Dispatcher.BeginInvoke(() =>
                {
                    try
                    {
                        action();
                    }
                    catch (Exception e)
                    {
                        // The exception is kept rather than let out to the dispatcher, and done is
                        // set after the catch, so the waiting caller is released whether or not
                        // the action throws.
                        error = e;
                    }
                    done.Set();
                });
                // Blocks until the action has run. Called from inside an action on a dispatcher
                // that runs one action at a time, it would wait on itself.
                done.Wait();
            }
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        private static IExecutable CommandOf(object details, string name)
        {
            object commands = details.GetType().GetProperty("Commands", Declared).GetValue(details, null);
            // Looks the name up among all public properties of the command set, inherited ones
            // included. A property whose value isn't an IExecutable makes the cast throw.
            PropertyInfo command = commands.GetType().GetProperty(name);
            return command == null ? null : (IExecutable)command.GetValue(commands, null);
        }
    }
}
