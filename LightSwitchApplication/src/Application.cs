namespace LightSwitchApplication
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Client;
    using Microsoft.LightSwitch.Details;
    using Microsoft.LightSwitch.Details.Client;
    using Microsoft.LightSwitch.Details.Framework;
    using Microsoft.LightSwitch.Details.Framework.Base;
    using Microsoft.LightSwitch.Details.Framework.Client;
    using Microsoft.LightSwitch.Framework.Client;
    using Microsoft.LightSwitch.Model;
    
    
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class Application : ClientApplication<Application, Application.DetailsClass, DataWorkspace>
    {
        [DebuggerNonUserCode()]
        public Application(IApplicationDefinition applicationDefinition) : 
                base(applicationDefinition)
        {
            // Force initialization of shared details                
            ApplicationDetails<Application, DetailsClass>.Initialize(this);

        }
        [DebuggerNonUserCode()]
        public static new Application Current
        {
            get
            {
                return ((Application)(ClientApplication<Application, DetailsClass>.Current));
            }
        }
        
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [DebuggerNonUserCode()]
        public void ShowWaterControl()
        {
            this.Details.InvokeMethod(this.Details.Methods.ShowWaterControl);
        }
        
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [DebuggerNonUserCode()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed class DetailsClass : ClientApplicationDetails<Application, Application.DetailsClass, Application.DetailsClass.PropertySet, Application.DetailsClass.CommandSet, Application.DetailsClass.MethodSet>
        {
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static readonly ApplicationDetails<Application, DetailsClass>.Entry __ApplicationEntry;
            
            private ApplicationMethod<Application, DetailsClass>.Data _ShowWaterControlMethod;
            
            private ApplicationCommand<Application, DetailsClass>.Data _ShowWaterControlCommand;
            
            static DetailsClass()
            {
                __ApplicationEntry = new ClientApplicationDetails<Application, DetailsClass>.Entry(new System.Action<Application>(__Application_Initialized), new System.Action<Application>(__Application_LoggedIn));

                // Initialize members collections that require it
                ApplicationCommand<Application, DetailsClass>.Entry _CommandSet_ShowWaterControl = CommandSetProperties.ShowWaterControl;
                ApplicationMethod<Application, DetailsClass>.Entry _MethodSet_ShowWaterControl = MethodSetProperties.ShowWaterControl;
            }
            
            private static void __Application_Initialized(Application a)
            {
            }
            
            private static void __Application_LoggedIn(Application a)
            {
            }

            public DetailsClass()
            {
            }
            
            public new PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }
            
            public new CommandSet Commands
            {
                get
                {
                    return base.Commands;
                }
            }
            
            public new MethodSet Methods
            {
                get
                {
                    return base.Methods;
                }
            }
            
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string", Justification = "LightSwitch generated code.")]
            protected override IScreenObject CreateScreen(string screenName, params object[] args)
            {
                switch (screenName)
                {
                    case "WaterControl":
                        return WaterControl.CreateInstance();
                }

                return base.CreateScreen(screenName, args);
            }
            
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [DebuggerNonUserCode()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class PropertySet : ClientApplicationPropertySet<Application, Application.DetailsClass>
            {
                public PropertySet()
                {
                }
            }

            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [DebuggerNonUserCode()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class CommandSet : ClientApplicationCommandSet<Application, Application.DetailsClass>
            {
                [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "bool", Justification = "LightSwitch generated code.")]
                public ApplicationCommand<Application, Application.DetailsClass> ShowWaterControl
                {
                    get
                    {
                        return (ApplicationCommand<Application, Application.DetailsClass>)this.GetItem(Application.DetailsClass.CommandSetProperties.ShowWaterControl);
                    }
                }

                public CommandSet()
                {
                }
            }
            
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [DebuggerNonUserCode()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class MethodSet : ClientApplicationMethodSet<Application, Application.DetailsClass>
            {
                public ApplicationMethod<Application, Application.DetailsClass> ShowWaterControl
                {
                    get
                    {
                        return (ApplicationMethod<Application, Application.DetailsClass>)this.GetItem(Application.DetailsClass.MethodSetProperties.ShowWaterControl);
                    }
                }

                public MethodSet()
                {
                }
            }

            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [DebuggerNonUserCode()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal sealed class PropertySetProperties
            {
            }
            
            /// <summary>
            /// A wrapper for options to construct command entries from Microsoft.LightSwitch.Details.Framework.
            /// </summary>
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [DebuggerNonUserCode()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal sealed class CommandSetProperties
            {
                public static readonly ApplicationCommand<Application, DetailsClass>.Entry ShowWaterControl = new ApplicationCommand<Application, DetailsClass>.Entry("ShowWaterControl", _ShowWaterControl_Stub, _ShowWaterControl_CreateExecutableObject);

                private static void _ShowWaterControl_Stub(DetailsCallback<DetailsClass, ApplicationCommand<Application, DetailsClass>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._ShowWaterControlCommand, sf);
                }

                private static IExecutable _ShowWaterControl_CreateExecutableObject(DetailsClass d)
                {
                    return d.Methods.ShowWaterControl.CreateInvocation();
                }
            }
            
            /// <summary>
            /// A wrapper for options to construct method entries from Microsoft.LightSwitch.Details.Framework.
            /// </summary>
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [DebuggerNonUserCode()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal sealed class MethodSetProperties
            {
                public static readonly ApplicationMethod<Application, DetailsClass>.Entry ShowWaterControl = new ApplicationMethod<Application, DetailsClass>.Entry("ShowWaterControl", _ShowWaterControl_Stub, _ShowWaterControl_CanInvoke, _ShowWaterControl_InvokeMethod);

                private static void _ShowWaterControl_Stub(DetailsCallback<DetailsClass, ApplicationMethod<Application, DetailsClass>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._ShowWaterControlMethod, sf);
                }

                private static Exception _ShowWaterControl_CanInvoke(DetailsClass d, ReadOnlyCollection<object> args, Exception ex)
                {
                    return null;
                }

                private static void _ShowWaterControl_InvokeMethod(DetailsClass d, ReadOnlyCollection<object> args)
                {
                    d.ShowScreen("LightSwitchApplication:WaterControl", delegate()
                    {
                        return WaterControl.CreateInstance();
                    }, args);
                }
            }
        }
    }
}
