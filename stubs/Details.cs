// Stand-in for the runtime's details machinery, which can't be had here: the generated code hands
// each entry its delegates, and the storage of each member lies in a Data field of the details
// instance that only the entry's stub reaches. Only the members that the project calls are here.
namespace Microsoft.LightSwitch.Details.Framework.Base
{
    using System;
    using System.Collections.ObjectModel;

    public delegate void DetailsCallback<TDetails, TData>(TDetails details, ref TData data, object state);

    public abstract class DetailsEntry<TDetails>
    {
        internal DetailsEntry(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        internal abstract object GetItem(TDetails details);
    }

    /// <summary>
    /// A kind of member: its Data field holds the member object of a details instance, made once.
    /// </summary>
    public abstract class DetailsMember<TDetails, TMember> where TMember : class
    {
        public struct Data
        {
            internal TMember Item;
        }

        public abstract class MemberEntry : DetailsEntry<TDetails>
        {
            private readonly Action<DetailsCallback<TDetails, Data>, TDetails, object> stub;

            internal MemberEntry(string name, Action<DetailsCallback<TDetails, Data>, TDetails, object> stub)
                : base(name)
            {
                this.stub = stub;
            }

            internal abstract TMember CreateItem(TDetails details);

            internal TMember ItemOf(TDetails details)
            {
                TMember item = null;
                stub((TDetails d, ref Data data, object state) => item = data.Item ?? (data.Item = CreateItem(d)), details, null);
                return item;
            }

            internal override object GetItem(TDetails details)
            {
                return ItemOf(details);
            }
        }
    }

    public abstract class DetailsMemberSet<TDetails>
    {
        internal TDetails Details;

        protected object GetItem(DetailsEntry<TDetails> entry)
        {
            return entry.GetItem(Details);
        }
    }

    /// <summary>
    /// A command: executing it executes the object that its entry creates.
    /// </summary>
    public abstract class DetailsCommand<TDetails, TCommand> : DetailsMember<TDetails, TCommand>, IExecutable
        where TCommand : DetailsCommand<TDetails, TCommand>, new()
    {
        internal Func<IExecutable> CreateExecutableObject;

        public void Execute()
        {
            CreateExecutableObject().Execute();
        }

        public sealed class Entry : MemberEntry
        {
            private readonly Func<TDetails, IExecutable> createExecutableObject;

            public Entry(string name, Action<DetailsCallback<TDetails, Data>, TDetails, object> stub, Func<TDetails, IExecutable> createExecutableObject)
                : base(name, stub)
            {
                this.createExecutableObject = createExecutableObject;
            }

            internal override TCommand CreateItem(TDetails details)
            {
                return new TCommand { CreateExecutableObject = () => createExecutableObject(details) };
            }
        }
    }

    /// <summary>
    /// A method: an invocation asks CanInvoke, throws the exception that it returns, else invokes.
    /// </summary>
    public abstract class DetailsMethod<TOwner, TDetails, TMethod> : DetailsMember<TDetails, TMethod>
        where TMethod : DetailsMethod<TOwner, TDetails, TMethod>, new()
    {
        internal Action<ReadOnlyCollection<object>> Invoke;

        public MethodInvocation<TOwner, TDetails> CreateInvocation(params object[] args)
        {
            return new MethodInvocation<TOwner, TDetails>(() => Invoke(new ReadOnlyCollection<object>(args)));
        }

        public sealed class Entry : MemberEntry
        {
            private readonly Func<TDetails, ReadOnlyCollection<object>, Exception, Exception> canInvoke;
            private readonly Action<TDetails, ReadOnlyCollection<object>> invoke;

            public Entry(string name, Action<DetailsCallback<TDetails, Data>, TDetails, object> stub, Func<TDetails, ReadOnlyCollection<object>, Exception, Exception> canInvoke, Action<TDetails, ReadOnlyCollection<object>> invoke)
                : base(name, stub)
            {
                this.canInvoke = canInvoke;
                this.invoke = invoke;
            }

            internal override TMethod CreateItem(TDetails details)
            {
                return new TMethod
                {
                    Invoke = args =>
                    {
                        Exception error = canInvoke(details, args, new InvalidOperationException(Name + " can't be invoked now."));
                        if (error != null)
                        {
                            throw error;
                        }
                        invoke(details, args);
                    }
                };
            }
        }
    }

    public sealed class MethodInvocation<TOwner, TDetails> : IExecutable
    {
        private readonly Action execute;

        internal MethodInvocation(Action execute)
        {
            this.execute = execute;
        }

        public void Execute()
        {
            execute();
        }
    }
}

namespace Microsoft.LightSwitch.Client
{
    using Microsoft.LightSwitch.Details.Client;

    public interface IScreenObject
    {
        string Name { get; }

        IScreenDetails Details { get; }
    }
}

namespace Microsoft.LightSwitch.Details.Client
{
    public interface IScreenDetails
    {
        object DataWorkspace { get; }
    }
}

namespace Microsoft.LightSwitch.Framework.Client
{
    using Microsoft.LightSwitch.Client;
    using Microsoft.LightSwitch.Details.Client;
    using Microsoft.LightSwitch.Details.Framework.Client;
    using Microsoft.LightSwitch.Model;

    public abstract class ScreenObject<S, D> : IScreenObject where D : IScreenDetails
    {
        protected ScreenObject(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public D Details { get; internal set; }

        IScreenDetails IScreenObject.Details
        {
            get { return Details; }
        }
    }

    public sealed class ScreenValidationResultsBuilder
    {
    }

    public abstract class ClientApplication<A, D>
        where A : ClientApplication<A, D>
        where D : ApplicationDetails<A, D>, new()
    {
        protected ClientApplication(IApplicationDefinition applicationDefinition)
        {
            Current = (A)this;
        }

        public static A Current { get; private set; }

        public D Details { get; internal set; }

        /// <summary>
        /// Starts the application for its user: there is no sign-in, so it is logged in at once.
        /// </summary>
        public void Start()
        {
            Details.Raise(entry => entry.LoggedIn);
        }

        internal abstract object CreateDataWorkspace();
    }

    public abstract class ClientApplication<A, D, W> : ClientApplication<A, D>
        where A : ClientApplication<A, D>
        where D : ApplicationDetails<A, D>, new()
        where W : new()
    {
        protected ClientApplication(IApplicationDefinition applicationDefinition)
            : base(applicationDefinition)
        {
        }

        internal override object CreateDataWorkspace()
        {
            return new W();
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Client
{
    using System;
    using System.Collections.Generic;
    using Microsoft.LightSwitch.Client;
    using Microsoft.LightSwitch.Details.Client;
    using Microsoft.LightSwitch.Details.Framework.Base;
    using Microsoft.LightSwitch.Framework.Client;
    using Microsoft.LightSwitch.Threading;

    internal interface IScreenLifetime
    {
        void Created(IDispatcher dispatcher, object dataWorkspace);

        void Activated();
    }

    public class ScreenDetails<S, D> : IScreenDetails, IScreenLifetime
        where S : ScreenObject<S, D>
        where D : ScreenDetails<S, D>, new()
    {
        private static Entry entry;

        public S Screen { get; private set; }

        public IDispatcher Dispatcher { get; private set; }

        public object DataWorkspace { get; private set; }

        public static void Initialize(S screen)
        {
            screen.Details = new D { Screen = screen };
        }

        public static T GetValue<T>(S screen, ScreenLocalProperty<S, D, T>.Entry entry)
        {
            return entry.ItemOf(screen.Details).Value;
        }

        public static void SetValue<T>(S screen, ScreenLocalProperty<S, D, T>.Entry entry, T value)
        {
            entry.ItemOf(screen.Details).Value = value;
            entry.OnValueChanged(screen);
        }

        void IScreenLifetime.Created(IDispatcher dispatcher, object dataWorkspace)
        {
            Dispatcher = dispatcher;
            DataWorkspace = dataWorkspace;
            entry.created(Screen);
        }

        void IScreenLifetime.Activated()
        {
            entry.activated(Screen);
        }

        public sealed class Entry
        {
            internal readonly Action<S> created;
            internal readonly Action<S> activated;

            /// <summary>
            /// This stub keeps only created and activated and never calls initializeDataWorkspace,
            /// saving, saved, closing or saveError. In LightSwitch, a screen's
            /// InitializeDataWorkspace handler runs as the screen is created, and its saving and
            /// closing handlers run on save and close.
            /// </summary>
            public Entry(Action<S, List<IDataService>> initializeDataWorkspace, Func<S, bool> saving, Action<S> saved, Func<S, bool> closing, Action<S> created, Action<S> activated, Func<S, Exception, bool> saveError)
            {
                this.created = created;
                this.activated = activated;
                ScreenDetails<S, D>.entry = this;
            }
        }
    }

    public class ScreenDetails<S, D, P, C, M> : ScreenDetails<S, D>
        where S : ScreenObject<S, D>
        where D : ScreenDetails<S, D, P, C, M>, new()
        where P : ScreenPropertySet<S, D>, new()
        where C : ScreenCommandSet<S, D>, new()
        where M : ScreenMethodSet<S, D>, new()
    {
        protected ScreenDetails()
        {
            Properties = new P { Details = (D)this };
            Commands = new C { Details = (D)this };
            Methods = new M { Details = (D)this };
        }

        public P Properties { get; private set; }

        public C Commands { get; private set; }

        public M Methods { get; private set; }
    }

    public class ScreenPropertySet<S, D> : DetailsMemberSet<D>
    {
    }

    public class ScreenCommandSet<S, D> : DetailsMemberSet<D>
    {
    }

    public class ScreenMethodSet<S, D> : DetailsMemberSet<D>
    {
    }

    /// <summary>
    /// A screen property: the object holds the value; setting it runs the value-changed handler.
    /// </summary>
    public sealed class ScreenLocalProperty<S, D, T> : DetailsMember<D, ScreenLocalProperty<S, D, T>>
    {
        internal T Value;

        public sealed class Entry : MemberEntry
        {
            internal readonly Action<S> OnValueChanged;

            /// <summary>
            /// This stub never calls validate, unlike LightSwitch, which runs a screen property's
            /// validate method to collect its validation results.
            /// </summary>
            public Entry(string name, bool isReadOnly, Action<DetailsCallback<D, Data>, D, object> stub, Action<S, ScreenValidationResultsBuilder> validate, Action<S> onValueChanged)
                : base(name, stub)
            {
                OnValueChanged = onValueChanged;
            }

            internal override ScreenLocalProperty<S, D, T> CreateItem(D details)
            {
                return new ScreenLocalProperty<S, D, T>();
            }
        }
    }

    public sealed class ScreenCommand<S, D> : DetailsCommand<D, ScreenCommand<S, D>>
    {
    }

    public sealed class ScreenMethod<S, D> : DetailsMethod<S, D, ScreenMethod<S, D>>
    {
    }

    public sealed class ApplicationCommand<A, D> : DetailsCommand<D, ApplicationCommand<A, D>>
    {
    }

    public sealed class ApplicationMethod<A, D> : DetailsMethod<A, D, ApplicationMethod<A, D>>
    {
    }

    /// <summary>
    /// An application's details: made by Initialize, with the application's one logic dispatcher.
    /// </summary>
    public class ApplicationDetails<A, D>
        where A : ClientApplication<A, D>
        where D : ApplicationDetails<A, D>, new()
    {
        private static Entry entry;

        public A Application { get; private set; }

        public IDispatcher Dispatcher { get; private set; }

        public static void Initialize(A application)
        {
            application.Details = new D { Application = application, Dispatcher = new LogicDispatcher() };
            application.Details.Raise(e => e.Initialized);
        }

        internal void Raise(Func<Entry, Action<A>> handler)
        {
            Dispatcher.BeginInvoke(() => handler(entry)(Application));
        }

        public sealed class Entry
        {
            internal readonly Action<A> Initialized;
            internal readonly Action<A> LoggedIn;

            public Entry(Action<A> initialized, Action<A> loggedIn)
            {
                Initialized = initialized;
                LoggedIn = loggedIn;
                ApplicationDetails<A, D>.entry = this;
            }
        }
    }

    /// <summary>
    /// A client application's details: its screens, the active one, and its methods.
    /// </summary>
    public class ClientApplicationDetails<A, D> : ApplicationDetails<A, D>
        where A : ClientApplication<A, D>
        where D : ClientApplicationDetails<A, D>, new()
    {
        private readonly List<IScreenObject> screens = new List<IScreenObject>();

        public IScreenObject ActiveScreen { get; private set; }

        public void ShowScreen(string screenName, Func<IScreenObject> factory, IEnumerable<object> args)
        {
            IScreenObject screen = screens.Find(open => open.Name == screenName || open.Name.EndsWith(":" + screenName));
            if (screen == null)
            {
                screen = factory();
                screens.Add(screen);
                ((IScreenLifetime)screen.Details).Created(Dispatcher, Application.CreateDataWorkspace());
            }
            ActiveScreen = screen;
            ((IScreenLifetime)screen.Details).Activated();
        }

        /// <summary>
        /// Opens a screen of the navigation by its name, as the navigation does.
        /// </summary>
        public void OpenScreen(string screenName, params object[] args)
        {
            ShowScreen(screenName, () => CreateScreen(screenName, args), args);
        }

        public void InvokeMethod(ApplicationMethod<A, D> method, params object[] args)
        {
            method.CreateInvocation(args).Execute();
        }

        protected virtual IScreenObject CreateScreen(string screenName, params object[] args)
        {
            throw new ArgumentException("There is no screen named " + screenName + ".", "screenName");
        }
    }

    public class ClientApplicationDetails<A, D, P, C, M> : ClientApplicationDetails<A, D>
        where A : ClientApplication<A, D>
        where D : ClientApplicationDetails<A, D, P, C, M>, new()
        where P : ClientApplicationPropertySet<A, D>, new()
        where C : ClientApplicationCommandSet<A, D>, new()
        where M : ClientApplicationMethodSet<A, D>, new()
    {
        protected ClientApplicationDetails()
        {
            Properties = new P { Details = (D)this };
            Commands = new C { Details = (D)this };
            Methods = new M { Details = (D)this };
        }

        public P Properties { get; private set; }

        public C Commands { get; private set; }

        public M Methods { get; private set; }
    }

    public class ClientApplicationPropertySet<A, D> : DetailsMemberSet<D>
    {
    }

    public class ClientApplicationCommandSet<A, D> : DetailsMemberSet<D>
    {
    }

    public class ClientApplicationMethodSet<A, D> : DetailsMemberSet<D>
    {
    }
}
