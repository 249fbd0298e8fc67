/*
 * Bridges four pulse inputs to a shared device-core object and reports its power state back as
 * signals. A push on power on, off, toggle or query builds a SET or GET POWER command and sends it
 * through MODULE. Replies come back through FMODULERECEIVEDEVENT, which drives the running and
 * sleeping feedback and the error string. LogosSplusInitialize wires the signals first,
 * LogosSimplSharpInitialize creates MODULE, and then FunctionMain waits for initialization, pauses
 * and calls INIT to register, hook the event and subscribe. _POWERSTATUS is the state shared
 * between replies and the toggle handler.
 */
using System;
using Crestron.SimplSharp;                          				// For Basic SIMPL#
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

using TelneDor;

namespace UserModule_ECLER_TP_NET_POWER_V1_0
{
    public class UserModuleClass_ECLER_TP_NET_POWER_V1_0 : SplusObject
    {
        
        /// <summary>
        /// Static, so one lock is shared by every instance of this class; here it only guards
        /// adding the handler to MODULE.ModuleReceived in INIT.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        /// <summary>
        /// These index constants tie each signal object to its slot in the lists filled in
        /// LogosSplusInitialize; inputs, outputs, string outputs and parameters are numbered
        /// separately.
        /// </summary>
        const uint POWER_ON__DigitalInput__ = 0;
        const uint POWER_OFF__DigitalInput__ = 1;
        const uint POWER_TOGGLE__DigitalInput__ = 2;
        const uint GET_POWER__DigitalInput__ = 3;
        const uint INITIALIZED_FB__DigitalOutput__ = 0;
        const uint RUNNING_FB__DigitalOutput__ = 1;
        const uint SLEEPING_FB__DigitalOutput__ = 2;
        const uint ERROR__DOLLAR____AnalogSerialOutput__ = 0;
        const uint CORENAME__Parameter__ = 10;
        
        Crestron.Logos.SplusObjects.DigitalInput POWER_ON;
        Crestron.Logos.SplusObjects.DigitalInput POWER_OFF;
        Crestron.Logos.SplusObjects.DigitalInput POWER_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput GET_POWER;
        Crestron.Logos.SplusObjects.DigitalOutput INITIALIZED_FB;
        Crestron.Logos.SplusObjects.DigitalOutput RUNNING_FB;
        Crestron.Logos.SplusObjects.DigitalOutput SLEEPING_FB;
        Crestron.Logos.SplusObjects.StringOutput ERROR__DOLLAR__;
        Crestron.Logos.SplusObjects.StringParameter CORENAME;
        
        /// <summary>
        /// Created in LogosSimplSharpInitialize; every outgoing command and every incoming reply
        /// goes through this one object.
        /// </summary>
        TelneDor.ModuleBase MODULE;
        
        /// <summary>
        /// Holds the name passed to RegisterModule in INIT: the symbol's reference name, or "POWER"
        /// when that is empty.
        /// </summary>
        CrestronString NAMEMODULE;
        
        /// <summary>
        /// Keeps a readable copy of the text last written to ERROR__DOLLAR__, so CLEARERROR can
        /// test it for emptiness without reading the output.
        /// </summary>
        CrestronString _ERROR__DOLLAR__;
        
        /// <summary>
        /// Set to 1 by a RUNNING reply and to 0 by a SLEEPING reply or at FunctionMain start;
        /// sending a command never changes it, so it tracks the last reported state, not the last
        /// request.
        /// </summary>
        ushort _POWERSTATUS = 0;
        
        SplusNVRAM _SplusNVRAM = null;
        
        
        /// <summary>
        /// Writes only when there is text, so the stream of status replies does not keep pushing an
        /// empty string to the output.
        /// </summary>
        void CLEARERROR (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 176;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (_ERROR__DOLLAR__  !=  "") )) ) 
                { 
                __context__.SourceCodeLine = 178;
                _ERROR__DOLLAR__  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 179;
                ERROR__DOLLAR__  .UpdateValue ( ""  ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// The copy is stored before the output is updated from it, so the copy and ERROR__DOLLAR__
        /// always hold the same text.
        /// </summary>
        void UPDATEERROR (  SplusExecutionContext __context__, CrestronString MSG ) 
            { 
            
            __context__.SourceCodeLine = 186;
            _ERROR__DOLLAR__  .UpdateValue ( MSG  ) ; 
            __context__.SourceCodeLine = 187;
            ERROR__DOLLAR__  .UpdateValue ( _ERROR__DOLLAR__  ) ; 
            
            
            }
            
        /// <summary>
        /// Called by MODULE for each reply and runs on its thread, so it gets its context from
        /// SplusSimplSharpDelegateThreadStartCode rather than from a signal event. An "ERROR" reply
        /// becomes the error text. A "DATA" reply for "POWER" with "RUNNING" or "SLEEPING" clears
        /// the error and sets state and feedback. Any other type, key or value is ignored and
        /// leaves state, feedback and error unchanged.
        /// </summary>
        public void FMODULERECEIVEDEVENT ( Object __sender__ , CommandEventArgs  ARGS )
        {
            ModuleBase TEMPMODULE = (ModuleBase)__sender__;
            CrestronString STRTEMP;
            // Scratch buffer for the formatted error message, ASCII with room for 255 characters.
            STRTEMP  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
            
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 197;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ARGS.Type == "ERROR"))  ) ) 
                { 
                __context__.SourceCodeLine = 199;
                // Param2 comes first and Param1 goes in parentheses: with Param1 "12" and Param2
                // "Timeout" the error text becomes "Timeout (12)".
                MakeString ( STRTEMP, "{0} ({1})", ARGS.Param2 , ARGS.Param1 ) ; 
                __context__.SourceCodeLine = 200;
                UPDATEERROR (  __context__ , STRTEMP) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 202;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( Functions.BoolToInt (ARGS.Type == "DATA"))  && Functions.TestForTrue  ( Functions.BoolToInt (ARGS.Param1 == "POWER"))  ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 204;
                    if ( Functions.TestForTrue  ( Functions.BoolToInt (ARGS.Param2 == "RUNNING"))  ) 
                        { 
                        __context__.SourceCodeLine = 206;
                        CLEARERROR (  __context__  ) ; 
                        __context__.SourceCodeLine = 207;
                        _POWERSTATUS = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 208;
                        // The outgoing state's output is lowered before the new one is raised, so
                        // RUNNING_FB and SLEEPING_FB are never high together.
                        SLEEPING_FB  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 209;
                        RUNNING_FB  .Value = (ushort) ( 1 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 211;
                        if ( Functions.TestForTrue  ( Functions.BoolToInt (ARGS.Param2 == "SLEEPING"))  ) 
                            { 
                            __context__.SourceCodeLine = 213;
                            CLEARERROR (  __context__  ) ; 
                            __context__.SourceCodeLine = 214;
                            _POWERSTATUS = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 215;
                            // Same ordering as the RUNNING branch, mirrored: RUNNING_FB drops
                            // before SLEEPING_FB rises.
                            RUNNING_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 216;
                            SLEEPING_FB  .Value = (ushort) ( 1 ) ; 
                            } 
                        
                        }
                    
                    }
                
                }
            
            
            }
            finally { ObjectFinallyHandler(); }
            return;
            
        }
        
    /// <summary>
    /// Must run after LogosSimplSharpInitialize has created MODULE; FunctionMain calls it once
    /// after its startup wait.
    /// </summary>
    void INIT (  SplusExecutionContext __context__ ) 
        { 
        
        __context__.SourceCodeLine = 223;
        NAMEMODULE  .UpdateValue ( this.GetSymbolReferenceName()  ) ; 
        __context__.SourceCodeLine = 224;
        if ( Functions.TestForTrue  ( Functions.BoolToInt (NAMEMODULE == "")  ) ) 
            { 
            __context__.SourceCodeLine = 225;
            NAMEMODULE  .UpdateValue ( "POWER"  ) ; 
            } 
        
        __context__.SourceCodeLine = 226;
        // The name must be settled before this call, since both NAMEMODULE and CORENAME are passed
        // in; the result, cast to ushort, becomes the INITIALIZED_FB level.
        INITIALIZED_FB  .Value = (ushort) ( MODULE.RegisterModule( NAMEMODULE .ToString() , CORENAME .ToString() )) ; 
        __context__.SourceCodeLine = 227;
        // The handler is attached under the shared lock and before the subscription is requested
        // below.
        try { g_criticalSection.Enter(); MODULE.ModuleReceived  += FMODULERECEIVEDEVENT; }
        finally { g_criticalSection.Leave(); }
        __context__.SourceCodeLine = 230;
        // Subscribes to the "POWER" key with the three remaining fields empty.
        MODULE.SubscribeCommand( "POWER" , "" , "" , "" ) ; 
        
        
        }
        
    /// <summary>
    /// Any nonzero VALUE sends SET POWER ON, zero sends OFF. The two commands differ only in the
    /// value string and the middle numeric argument. A fresh Command is built for each call.
    /// </summary>
    void POWER (  SplusExecutionContext __context__, ushort VALUE ) 
        { 
        TelneDor.Command CMD;
        CMD  = new TelneDor.Command();
        
        
        __context__.SourceCodeLine = 237;
        if ( Functions.TestForTrue  ( VALUE)  ) 
            {
            __context__.SourceCodeLine = 240;
            CMD.Create( "SET" , "POWER" , "ON" , "" , "" , (ushort) ( 1 ) , (ushort) ( 7000 ) , (ushort) ( 1 ) ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 244;
            CMD.Create( "SET" , "POWER" , "OFF" , "" , "" , (ushort) ( 1 ) , (ushort) ( 0 ) , (ushort) ( 1 ) ) ; 
            }
        
        __context__.SourceCodeLine = 246;
        MODULE.SendCommand( CMD ) ; 
        
        
        }
        
    /// <summary>
    /// Each rising edge sends one ON command; repeated pushes send repeated commands.
    /// </summary>
    object POWER_ON_OnPush_0 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 257;
            POWER (  __context__ , (ushort)( 1 )) ; 
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    
    /// <summary>
    /// Each rising edge sends one OFF command, independent of the current feedback.
    /// </summary>
    object POWER_OFF_OnPush_1 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 262;
            POWER (  __context__ , (ushort)( 0 )) ; 
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    
    /// <summary>
    /// Chooses the opposite of the last reported state. If the last reply was RUNNING, a push sends
    /// OFF. Because _POWERSTATUS only flips when the SLEEPING reply arrives, two quick pushes both
    /// send OFF rather than alternating.
    /// </summary>
    object POWER_TOGGLE_OnPush_2 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 267;
            if ( Functions.TestForTrue  ( _POWERSTATUS)  ) 
                { 
                __context__.SourceCodeLine = 269;
                POWER (  __context__ , (ushort)( 0 )) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 273;
                POWER (  __context__ , (ushort)( 1 )) ; 
                } 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    
    /// <summary>
    /// Sends a query only and leaves feedback alone; any answer is handled solely through
    /// FMODULERECEIVEDEVENT.
    /// </summary>
    object GET_POWER_OnPush_3 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            TelneDor.Command  CMD;
            
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            CMD  = new TelneDor.Command(); 
            
            __context__.SourceCodeLine = 281;
            // Unlike the SET commands built in POWER, this one has the value string empty and the
            // first and last numeric arguments set to 0.
            CMD.Create( "GET" , "POWER" , "" , "" , "" , (ushort) ( 0 ) , (ushort) ( 200 ) , (ushort) ( 0 ) ) ; 
            __context__.SourceCodeLine = 282;
            MODULE.SendCommand( CMD ) ; 
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    /// <summary>
    /// The order matters: state is reset, the module waits for system initialization, pauses
    /// briefly, and only then calls INIT to register and subscribe.
    /// </summary>
    public override object FunctionMain (  object __obj__ )
    {
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            __context__.SourceCodeLine = 308;
            _POWERSTATUS = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 310;
            WaitForInitializationComplete ( ) ; 
            __context__.SourceCodeLine = 316;
            Functions.Delay (  (int) ( 15 ) ) ; 
            __context__.SourceCodeLine = 317;
            INIT (  __context__ ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__;
    }
    
    /// <summary>
    /// Builds the string buffers, creates each signal at its index constant and adds it to the
    /// matching list, then attaches the four push handlers. This happens before MODULE exists.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        NAMEMODULE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
        _ERROR__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
        
        POWER_ON = new Crestron.Logos.SplusObjects.DigitalInput( POWER_ON__DigitalInput__, this );
        m_DigitalInputList.Add( POWER_ON__DigitalInput__, POWER_ON );
        
        POWER_OFF = new Crestron.Logos.SplusObjects.DigitalInput( POWER_OFF__DigitalInput__, this );
        m_DigitalInputList.Add( POWER_OFF__DigitalInput__, POWER_OFF );
        
        POWER_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( POWER_TOGGLE__DigitalInput__, this );
        m_DigitalInputList.Add( POWER_TOGGLE__DigitalInput__, POWER_TOGGLE );
        
        GET_POWER = new Crestron.Logos.SplusObjects.DigitalInput( GET_POWER__DigitalInput__, this );
        m_DigitalInputList.Add( GET_POWER__DigitalInput__, GET_POWER );
        
        INITIALIZED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( INITIALIZED_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( INITIALIZED_FB__DigitalOutput__, INITIALIZED_FB );
        
        RUNNING_FB = new Crestron.Logos.SplusObjects.DigitalOutput( RUNNING_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( RUNNING_FB__DigitalOutput__, RUNNING_FB );
        
        SLEEPING_FB = new Crestron.Logos.SplusObjects.DigitalOutput( SLEEPING_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( SLEEPING_FB__DigitalOutput__, SLEEPING_FB );
        
        ERROR__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( ERROR__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( ERROR__DOLLAR____AnalogSerialOutput__, ERROR__DOLLAR__ );
        
        CORENAME = new Crestron.Logos.SplusObjects.StringParameter( CORENAME__Parameter__, this );
        m_ParameterList.Add( CORENAME__Parameter__, CORENAME );
        
        
        // Handlers fire only on the push (rising) edge of each input; release is not handled.
        POWER_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( POWER_ON_OnPush_0, false ) );
        POWER_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( POWER_OFF_OnPush_1, false ) );
        POWER_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( POWER_TOGGLE_OnPush_2, false ) );
        GET_POWER.OnDigitalPush.Add( new InputChangeHandlerWrapper( GET_POWER_OnPush_3, false ) );
        
        // The NVRAM structure declares no fields, so nothing is persisted across restarts.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    /// <summary>
    /// MODULE has to exist before FunctionMain reaches INIT and before any push handler calls
    /// SendCommand.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        MODULE  = new TelneDor.ModuleBase();
        
        
    }
    
    public UserModuleClass_ECLER_TP_NET_POWER_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    /// <summary>
    /// Returns 1 for null and 0 otherwise, an integer instead of a bool.
    /// </summary>
    public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
        
    }
    
    /// <summary>
    /// Wraps CEvent so that Reset, Set and Wait return 1 for true and 0 for false instead of a
    /// bool.
    /// </summary>
    public class __CEvent__ : CEvent
    {
        public __CEvent__() {}
        public void Close() { base.Close(); }
        
        public int Reset() { return base.Reset() ? 1 : 0; }
        
        public int Set() { return base.Set() ? 1 : 0; }
        
        public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
        
    }
    
    /// <summary>
    /// Same pattern for CMutex: WaitForMutex returns 1 or 0 instead of a bool.
    /// </summary>
    public class __CMutex__ : CMutex
    {
        public __CMutex__() {}
        public void Close() { base.Close(); }
        
        public void ReleaseMutex() { base.ReleaseMutex(); }
        
        public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        
    }
    
}

}
