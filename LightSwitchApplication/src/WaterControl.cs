namespace LightSwitchApplication
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;

    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework;
    using Microsoft.LightSwitch.Framework.Client;


    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed partial class WaterControl : Microsoft.LightSwitch.Framework.Client.ScreenObject<WaterControl, WaterControl.DetailsClass>, IWaterController
    {
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private WaterControl() : 
                base("LightSwitchApplication:WaterControl")
        {
            Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<WaterControl, WaterControl.DetailsClass>.Initialize(this);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static WaterControl CreateInstance()
        {
            return new WaterControl();
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private Application Application
        {
            get
            {
                return Application.Current;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private DataWorkspace DataWorkspace
        {
            get
            {
                return (DataWorkspace)((Microsoft.LightSwitch.Details.Client.IScreenDetails)Details).DataWorkspace;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public int MainTankLevel
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<WaterControl, WaterControl.DetailsClass>.GetValue<int>(this, WaterControl.DetailsClass.PropertySetProperties.MainTankLevel);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<WaterControl, WaterControl.DetailsClass>.SetValue<int>(this, WaterControl.DetailsClass.PropertySetProperties.MainTankLevel, value);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public int CityOneLevel
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<WaterControl, WaterControl.DetailsClass>.GetValue<int>(this, WaterControl.DetailsClass.PropertySetProperties.CityOneLevel);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<WaterControl, WaterControl.DetailsClass>.SetValue<int>(this, WaterControl.DetailsClass.PropertySetProperties.CityOneLevel, value);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public int CityTwoLevel
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<WaterControl, WaterControl.DetailsClass>.GetValue<int>(this, WaterControl.DetailsClass.PropertySetProperties.CityTwoLevel);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<WaterControl, WaterControl.DetailsClass>.SetValue<int>(this, WaterControl.DetailsClass.PropertySetProperties.CityTwoLevel, value);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public int Days
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<WaterControl, WaterControl.DetailsClass>.GetValue<int>(this, WaterControl.DetailsClass.PropertySetProperties.Days);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<WaterControl, WaterControl.DetailsClass>.SetValue<int>(this, WaterControl.DetailsClass.PropertySetProperties.Days, value);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public bool CityOneFlowOn
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<WaterControl, WaterControl.DetailsClass>.GetValue<bool>(this, WaterControl.DetailsClass.PropertySetProperties.CityOneFlowOn);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<WaterControl, WaterControl.DetailsClass>.SetValue<bool>(this, WaterControl.DetailsClass.PropertySetProperties.CityOneFlowOn, value);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public bool CityTwoFlowOn
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<WaterControl, WaterControl.DetailsClass>.GetValue<bool>(this, WaterControl.DetailsClass.PropertySetProperties.CityTwoFlowOn);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<WaterControl, WaterControl.DetailsClass>.SetValue<bool>(this, WaterControl.DetailsClass.PropertySetProperties.CityTwoFlowOn, value);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public string Status
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<WaterControl, WaterControl.DetailsClass>.GetValue<string>(this, WaterControl.DetailsClass.PropertySetProperties.Status);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<WaterControl, WaterControl.DetailsClass>.SetValue<string>(this, WaterControl.DetailsClass.PropertySetProperties.Status, value);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public void NewDay()
        {
            Details.Methods.NewDay.CreateInvocation(new object[0]).Execute();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        partial void WaterControl_Created();


        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<WaterControl, WaterControl.DetailsClass, WaterControl.DetailsClass.PropertySet, WaterControl.DetailsClass.CommandSet, WaterControl.DetailsClass.MethodSet>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<WaterControl, WaterControl.DetailsClass>.Entry __WaterControlEntry;

[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, int>.Data _MainTankLevel;

[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, int>.Data _CityOneLevel;

[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, int>.Data _CityTwoLevel;

[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, int>.Data _Days;

[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, bool>.Data _CityOneFlowOn;

[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, bool>.Data _CityTwoFlowOn;

[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, string>.Data _Status;

[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private Microsoft.LightSwitch.Details.Framework.Client.ScreenCommand<WaterControl, WaterControl.DetailsClass>.Data _NewDayCommand;

[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private Microsoft.LightSwitch.Details.Framework.Client.ScreenMethod<WaterControl, WaterControl.DetailsClass>.Data _NewDayMethod;

            static DetailsClass()
            {
__WaterControlEntry = 
                    new Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<WaterControl, WaterControl.DetailsClass>.Entry(
__WaterControl_InvokeInitializeDataWorkspace, 
                        __WaterControl_InvokeSavingEvent, 
                        __WaterControl_InvokeSavedEvent, 
                        __WaterControl_InvokeClosingEvent, 
                        __WaterControl_InvokeCreated,
                        __WaterControl_InvokeActivated,
                        __WaterControl_InvokeSaveErrorEvent);
Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, int>.Entry _PropertySet_MainTankLevel = WaterControl.DetailsClass.PropertySetProperties.MainTankLevel; Microsoft.LightSwitch.Details.Framework.Client.ScreenCommand<WaterControl, WaterControl.DetailsClass>.Entry _CommandSet_NewDay = WaterControl.DetailsClass.CommandSetProperties.NewDay; Microsoft.LightSwitch.Details.Framework.Client.ScreenMethod<WaterControl, WaterControl.DetailsClass>.Entry _MethodSet_NewDay = WaterControl.DetailsClass.MethodSetProperties.NewDay; 
}
        
            private static void __WaterControl_InvokeInitializeDataWorkspace(WaterControl s, System.Collections.Generic.List<Microsoft.LightSwitch.IDataService> saveChangesTo)
            {
            }
            
            private static bool __WaterControl_InvokeSavingEvent(WaterControl s)
            {
                return false;
            }
            
            private static void __WaterControl_InvokeSavedEvent(WaterControl s)
            {
            }
            
            private static bool __WaterControl_InvokeClosingEvent(WaterControl s)
            {
                return false;
            }
            
            private static void __WaterControl_InvokeCreated(WaterControl s)
            {
                s.WaterControl_Created();
            }
            
            private static void __WaterControl_InvokeActivated(WaterControl s)
            {
            }
            
            private static bool __WaterControl_InvokeSaveErrorEvent(WaterControl s, System.Exception ex)
            {
                return false;
            }

        public WaterControl.DetailsClass.PropertySet Properties
            {
                [System.Diagnostics.DebuggerNonUserCode]
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                get
                {
                    return base.Properties;
                }
            }
        
            public WaterControl.DetailsClass.CommandSet Commands
            {
                [System.Diagnostics.DebuggerNonUserCode]
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                get
                {
                    return base.Commands;
                }
            }
        
            public WaterControl.DetailsClass.MethodSet Methods
            {
                [System.Diagnostics.DebuggerNonUserCode]
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                get
                {
                    return base.Methods;
                }
            }
            
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCode]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Client.ScreenPropertySet<WaterControl, WaterControl.DetailsClass>
            {
                public Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, int> MainTankLevel
                {
                    get
                    {
                        return (Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, int>)(GetItem(WaterControl.DetailsClass.PropertySetProperties.MainTankLevel));
                    }
                }
                    
                public Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, int> CityOneLevel
                {
                    get
                    {
                        return (Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, int>)(GetItem(WaterControl.DetailsClass.PropertySetProperties.CityOneLevel));
                    }
                }
                    
                public Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, int> CityTwoLevel
                {
                    get
                    {
                        return (Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, int>)(GetItem(WaterControl.DetailsClass.PropertySetProperties.CityTwoLevel));
                    }
                }
                    
                public Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, int> Days
                {
                    get
                    {
                        return (Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, int>)(GetItem(WaterControl.DetailsClass.PropertySetProperties.Days));
                    }
                }
                    
                public Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, bool> CityOneFlowOn
                {
                    get
                    {
                        return (Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, bool>)(GetItem(WaterControl.DetailsClass.PropertySetProperties.CityOneFlowOn));
                    }
                }
                    
                public Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, bool> CityTwoFlowOn
                {
                    get
                    {
                        return (Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, bool>)(GetItem(WaterControl.DetailsClass.PropertySetProperties.CityTwoFlowOn));
                    }
                }
                    
                public Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, string> Status
                {
                    get
                    {
                        return (Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, string>)(GetItem(WaterControl.DetailsClass.PropertySetProperties.Status));
                    }
                }
            }
            
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCode]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
            internal sealed class PropertySetProperties
            {
                public static readonly 
                    Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, int>.Entry MainTankLevel = 
                        new Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, int>.Entry(
                            @"MainTankLevel", 
                            false, 
                            _MainTankLevel_Stub, 
                            _MainTankLevel_Validate, 
                            _MainTankLevel_OnValueChanged);
                
        
        private static void _MainTankLevel_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<WaterControl.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, int>.Data> c, WaterControl.DetailsClass d, object sf)
        {
            c(d, ref d._MainTankLevel, sf);
        }
        
        private static void _MainTankLevel_Validate(WaterControl s, Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
        {
        }

        private static void _MainTankLevel_OnValueChanged(WaterControl s)
        {
        }
                public static readonly 
                    Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, int>.Entry CityOneLevel = 
                        new Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, int>.Entry(
                            @"CityOneLevel", 
                            false, 
                            _CityOneLevel_Stub, 
                            _CityOneLevel_Validate, 
                            _CityOneLevel_OnValueChanged);
                
        
        private static void _CityOneLevel_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<WaterControl.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, int>.Data> c, WaterControl.DetailsClass d, object sf)
        {
            c(d, ref d._CityOneLevel, sf);
        }
        
        private static void _CityOneLevel_Validate(WaterControl s, Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
        {
        }

        private static void _CityOneLevel_OnValueChanged(WaterControl s)
        {
        }
                public static readonly 
                    Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, int>.Entry CityTwoLevel = 
                        new Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, int>.Entry(
                            @"CityTwoLevel", 
                            false, 
                            _CityTwoLevel_Stub, 
                            _CityTwoLevel_Validate, 
                            _CityTwoLevel_OnValueChanged);
                
        
        private static void _CityTwoLevel_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<WaterControl.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, int>.Data> c, WaterControl.DetailsClass d, object sf)
        {
            c(d, ref d._CityTwoLevel, sf);
        }
        
        private static void _CityTwoLevel_Validate(WaterControl s, Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
        {
        }

        private static void _CityTwoLevel_OnValueChanged(WaterControl s)
        {
        }
                public static readonly 
                    Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, int>.Entry Days = 
                        new Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, int>.Entry(
                            @"Days", 
                            false, 
                            _Days_Stub, 
                            _Days_Validate, 
                            _Days_OnValueChanged);
                
        
        private static void _Days_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<WaterControl.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, int>.Data> c, WaterControl.DetailsClass d, object sf)
        {
            c(d, ref d._Days, sf);
        }
        
        private static void _Days_Validate(WaterControl s, Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
        {
        }

        private static void _Days_OnValueChanged(WaterControl s)
        {
        }
                public static readonly 
                    Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, bool>.Entry CityOneFlowOn = 
                        new Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, bool>.Entry(
                            @"CityOneFlowOn", 
                            false, 
                            _CityOneFlowOn_Stub, 
                            _CityOneFlowOn_Validate, 
                            _CityOneFlowOn_OnValueChanged);
                
        
        private static void _CityOneFlowOn_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<WaterControl.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, bool>.Data> c, WaterControl.DetailsClass d, object sf)
        {
            c(d, ref d._CityOneFlowOn, sf);
        }
        
        private static void _CityOneFlowOn_Validate(WaterControl s, Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
        {
        }

        private static void _CityOneFlowOn_OnValueChanged(WaterControl s)
        {
        }
                public static readonly 
                    Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, bool>.Entry CityTwoFlowOn = 
                        new Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, bool>.Entry(
                            @"CityTwoFlowOn", 
                            false, 
                            _CityTwoFlowOn_Stub, 
                            _CityTwoFlowOn_Validate, 
                            _CityTwoFlowOn_OnValueChanged);
                
        
        private static void _CityTwoFlowOn_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<WaterControl.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, bool>.Data> c, WaterControl.DetailsClass d, object sf)
        {
            c(d, ref d._CityTwoFlowOn, sf);
        }
        
        private static void _CityTwoFlowOn_Validate(WaterControl s, Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
        {
        }

        private static void _CityTwoFlowOn_OnValueChanged(WaterControl s)
        {
        }
                public static readonly 
                    Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, string>.Entry Status = 
                        new Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, string>.Entry(
                            @"Status", 
                            false, 
                            _Status_Stub, 
                            _Status_Validate, 
                            _Status_OnValueChanged);
                
        
        private static void _Status_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<WaterControl.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<WaterControl, WaterControl.DetailsClass, string>.Data> c, WaterControl.DetailsClass d, object sf)
        {
            c(d, ref d._Status, sf);
        }
        
        private static void _Status_Validate(WaterControl s, Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
        {
        }

        private static void _Status_OnValueChanged(WaterControl s)
        {
        }
            }
            
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCode]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
            public sealed class CommandSet : Microsoft.LightSwitch.Details.Framework.Client.ScreenCommandSet<WaterControl, WaterControl.DetailsClass>
            {
                public Microsoft.LightSwitch.Details.Framework.Client.ScreenCommand<WaterControl, WaterControl.DetailsClass> NewDay
                {
                    get
                    {
                        return (Microsoft.LightSwitch.Details.Framework.Client.ScreenCommand<WaterControl, WaterControl.DetailsClass>)(GetItem(WaterControl.DetailsClass.CommandSetProperties.NewDay));
                    }
                }
            }
            
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCode]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
            internal sealed class CommandSetProperties
            {
                public static readonly 
                    Microsoft.LightSwitch.Details.Framework.Client.ScreenCommand<WaterControl, WaterControl.DetailsClass>.Entry NewDay = 
                        new Microsoft.LightSwitch.Details.Framework.Client.ScreenCommand<WaterControl, WaterControl.DetailsClass>.Entry(
                            @"NewDay", 
                            _NewDay_Stub, 
                            _NewDay_CreateExecutableObject);

        private static void _NewDay_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<WaterControl.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenCommand<WaterControl, WaterControl.DetailsClass>.Data> c, WaterControl.DetailsClass d, object sf)
        {
            c(d, ref d._NewDayCommand, sf);
        }

            private static Microsoft.LightSwitch.IExecutable _NewDay_CreateExecutableObject(WaterControl.DetailsClass d)
            {
                return d.Methods.NewDay.CreateInvocation(new object[0]);
            }
            }
            
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCode]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
            public sealed class MethodSet : Microsoft.LightSwitch.Details.Framework.Client.ScreenMethodSet<WaterControl, WaterControl.DetailsClass>
            {
                public Microsoft.LightSwitch.Details.Framework.Client.ScreenMethod<WaterControl, WaterControl.DetailsClass> NewDay
                {
                    get
                    {
                        return (Microsoft.LightSwitch.Details.Framework.Client.ScreenMethod<WaterControl, WaterControl.DetailsClass>)(GetItem(WaterControl.DetailsClass.MethodSetProperties.NewDay));
                    }
                }
            }
            
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCode]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
            internal sealed class MethodSetProperties
            {
                public static readonly 
                    Microsoft.LightSwitch.Details.Framework.Client.ScreenMethod<WaterControl, WaterControl.DetailsClass>.Entry NewDay = 
                        new Microsoft.LightSwitch.Details.Framework.Client.ScreenMethod<WaterControl, WaterControl.DetailsClass>.Entry(
                            @"NewDay", 
                            _NewDay_Stub, 
                            _NewDay_CanInvoke, 
                            _NewDay_InvokeMethod);

        private static void _NewDay_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<WaterControl.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenMethod<WaterControl, WaterControl.DetailsClass>.Data> c, WaterControl.DetailsClass d, object sf)
        {
            c(d, ref d._NewDayMethod, sf);
        }
                private static System.Exception _NewDay_CanInvoke(WaterControl.DetailsClass d, System.Collections.ObjectModel.ReadOnlyCollection<object> args, System.Exception ex)
                {
                    return null;
                }
                
                private static void _NewDay_InvokeMethod(WaterControl.DetailsClass d, System.Collections.ObjectModel.ReadOnlyCollection<object> args)
                {
                    d.Screen.NewDay_Execute();
                }
            }
        }
    }
}
